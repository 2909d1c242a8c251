using System;
using System.Windows.Forms;

namespace PdfScanManager
{
    /// <summary>
    /// A small note that shows itself at once. It closes after the given milliseconds; with -1
    /// it stays until Close() is called.
    /// </summary>
    public partial class InfoBubble : Form
    {
        public InfoBubble(string text, int milliseconds)
        {
            InitializeComponent();
            labelText.Text = text;
            if (milliseconds > 0)
            {
                timerClose.Interval = milliseconds;
                timerClose.Start();
            }
            Show();
            Refresh();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Stop();
            Close();
        }
    }
}
