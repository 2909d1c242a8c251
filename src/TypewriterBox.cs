using System.Drawing;
using System.Windows.Forms;

namespace PdfScanManager
{
    /// <summary>
    /// The text box that the Typewriter button puts over the page.
    /// </summary>
    public class TypewriterBox : TextBox
    {
        public TypewriterBox()
        {
            Multiline = true;
            BorderStyle = BorderStyle.FixedSingle;
            Font = new Font("Courier New", 11F);
            Location = new Point(20, 20);
            Size = new Size(220, 60);
        }
    }
}
