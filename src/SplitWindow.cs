using System;
using System.Windows.Forms;

namespace PdfScanManager
{
    /// <summary>
    /// Asks for a page range (1-based) and hands it to the owning PdfWindow, which writes it into
    /// a new PDF. The dialog stays open, so several parts can be split off in turn.
    /// </summary>
    public partial class SplitWindow : Form
    {
        public SplitWindow(PreviewList pages)
        {
            InitializeComponent();
            numericUpDownVon.Maximum = numericUpDownBis.Maximum = pages.Items.Count;
            numericUpDownBis.Value = pages.Items.Count;
        }

        private void numericUpDownVon_ValueChanged(object sender, EventArgs e)
        {
            // The last page may not lie before the first; raising the minimum raises the value.
            numericUpDownBis.Minimum = numericUpDownVon.Value;
        }

        private void checkBoxBisEnde_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownBis.Enabled = !checkBoxBisEnde.Checked;
        }

        private void buttonSplit_Click(object sender, EventArgs e)
        {
            // 9999 tells CreateSplittedDocument to split up to the last page.
            ((PdfWindow)Owner).CreateSplittedDocument((int)numericUpDownVon.Value,
                checkBoxBisEnde.Checked ? 9999 : (int)numericUpDownBis.Value);
        }
    }
}
