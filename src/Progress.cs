using System;
using System.Windows.Forms;

namespace PdfScanManager
{
    /// <summary>
    /// Shown while a PDF is read and its previews are rendered: the file name above, the current
    /// step below. The cancel button sets quit, which the PDF window checks between steps.
    /// </summary>
    public partial class Progress : Form
    {
        public volatile bool quit;

        private delegate void SetTextCallback(string text);

        public Progress()
        {
            InitializeComponent();
            if (MainForm.resMan != null)
                buttonAbbrechen.Text = MainForm.resMan.GetString("cancel");
        }

        public void SetUpperText(string text)
        {
            labelProgressUpper.Text = text;
            Refresh();
        }

        public void SetLowerText(string text)
        {
            labelProgressLower.Text = text;
            Refresh();
        }

        /// <summary>
        /// Called from the BackgroundWorker thread as well; Invoke runs the update on the
        /// window's own thread and waits for it.
        /// </summary>
        public void SetProgressText(string text)
        {
            if (labelProgressLower.InvokeRequired)
            {
                Invoke(new SetTextCallback(SetProgressText), new object[] { text });
            }
            else
            {
                labelProgressLower.Text = text;
                Refresh();
            }
        }

        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            quit = true;
            buttonAbbrechen.Enabled = false;
        }
    }
}
