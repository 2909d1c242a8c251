using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace PdfScanManager
{
    /// <summary>
    /// Joins several PDFs in the listed order with pdftk into one file, which is then queued in
    /// the main form. Both callers only construct it, so it shows itself.
    /// </summary>
    public partial class AppendDialog : Form
    {
        private MainForm mf;

        public AppendDialog(string pdfPath, MainForm mf)
        {
            this.mf = mf;
            InitializeComponent();
            buttonAdd.Text = MainForm.resMan.GetString("add");
            buttonRemove.Text = MainForm.resMan.GetString("entfernen");
            if (pdfPath != "")
                listBoxPdfs.Items.Add(pdfPath);
            Show();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                listBoxPdfs.Items.AddRange(openFileDialog1.FileNames);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        private void MoveSelected(int step)
        {
            int i = listBoxPdfs.SelectedIndex;
            if (i < 0 || i + step < 0 || i + step >= listBoxPdfs.Items.Count)
                return;
            object item = listBoxPdfs.Items[i];
            listBoxPdfs.Items.RemoveAt(i);
            listBoxPdfs.Items.Insert(i + step, item);
            listBoxPdfs.SelectedIndex = i + step;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listBoxPdfs.SelectedIndex >= 0)
                listBoxPdfs.Items.RemoveAt(listBoxPdfs.SelectedIndex);
        }

        private void buttonJoin_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                JoinPdfs(saveFileDialog1.FileName);
        }

        /// <summary>
        /// Runs pdftk "a.pdf" "b.pdf" cat output "target.pdf", queues the result and closes.
        /// </summary>
        private void JoinPdfs(string target)
        {
            var param = new StringBuilder();
            foreach (string pdf in listBoxPdfs.Items)
                param.Append("\"" + pdf + "\" ");
            param.Append("cat output \"" + target + "\"");

            var pdftk = new Process();
            pdftk.StartInfo.FileName = Application.StartupPath + "\\pdftk.exe";
            pdftk.StartInfo.CreateNoWindow = true;
            pdftk.StartInfo.UseShellExecute = false;
            pdftk.StartInfo.Arguments = param.ToString();
            pdftk.Start();
            pdftk.WaitForExit();
            if (pdftk.ExitCode != 0)
            {
                MessageBox.Show(this, "Error pdftk " + pdftk.ExitCode, "PdfScanManager");
                return;
            }
            mf.addFileToQueue(target);
            Close();
        }
    }
}
