using System;
using System.Drawing;
using System.Windows.Forms;

namespace PdfScanManager
{
    /// <summary>
    /// The thumbnail of one page with its page label. A click raises pictureSwitched, then
    /// pictureSelected, with the box as sender; ToString() gives the box's index, which the
    /// handlers parse.
    /// </summary>
    public partial class PreviewBox : UserControl
    {
        public Image originalImage;
        public int index;
        public int originPageNumber;
        public int initialRotation;
        public int displayedRotation;
        public bool skipPage;

        public event EventHandler pictureSwitched;
        public event EventHandler pictureSelected;

        public PreviewBox(Form owner)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the rendered page from path as the thumbnail. The picture box scales it down;
        /// the image keeps the page's size, which the large view's cross is drawn to.
        /// </summary>
        public void setPreviewPicture(string path)
        {
            SetThumbnail(new Bitmap(path));
        }

        /// <summary>
        /// Redraws the thumbnail from originalImage with displayedRotation and, for a page marked
        /// for deletion, the same red cross as the large view.
        /// </summary>
        public void updatePicture()
        {
            var image = new Bitmap(originalImage);
            image.RotateFlip(PdfMetadata.DegreesToRotation(displayedRotation));
            if (skipPage)
            {
                using (var g = Graphics.FromImage(image))
                using (var pen = new Pen(Color.FromArgb(222, 180, 80, 80), 50))
                {
                    g.DrawLine(pen, 50, 50, image.Width - 50, image.Height - 50);
                    g.DrawLine(pen, 50, image.Height - 50, image.Width - 50, 50);
                }
            }
            SetThumbnail(image);
        }

        public void SetBackground(bool current)
        {
            BackColor = current ? Color.Orange : Color.DimGray;
        }

        public void SetActivation(bool active)
        {
            BorderStyle = active ? BorderStyle.FixedSingle : BorderStyle.None;
        }

        public override string ToString()
        {
            return index.ToString();
        }

        private void SetThumbnail(Image thumbnail)
        {
            Image old = pictureBox.Image;
            pictureBox.Image = thumbnail;
            if (old != null)
                old.Dispose();
        }

        private void PreviewBox_Click(object sender, EventArgs e)
        {
            if (pictureSwitched != null)
                pictureSwitched(this, e);
            if (pictureSelected != null)
                pictureSelected(this, e);
        }
    }
}
