using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PdfScanManager
{
    /// <summary>
    /// Lets the user choose a keyword from the lines of the keyword file, and today's date when a
    /// date format is given. selectedSchlagwort stays "" unless an entry is chosen.
    /// </summary>
    public partial class Schlagworte : Form
    {
        public string selectedSchlagwort = "";

        public Schlagworte(string file) : this(file, "", MainForm.resMan.GetString("Schlagworte"))
        {
        }

        public Schlagworte(string file, string dateFormat, string title)
        {
            InitializeComponent();
            Text = title;
            buttonCancel.Text = MainForm.resMan.GetString("cancel");
            if (!string.IsNullOrEmpty(dateFormat))
                listBoxSchlagworte.Items.Add(DateTime.Now.ToString(dateFormat));
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                if (line.Trim() != "")
                    listBoxSchlagworte.Items.Add(line);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listBoxSchlagworte.SelectedItem == null)
                return;
            selectedSchlagwort = listBoxSchlagworte.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
