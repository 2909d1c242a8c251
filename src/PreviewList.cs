using System.Collections.Generic;

namespace PdfScanManager
{
    /// <summary>
    /// The preview boxes of a document. The order of Items is the output page order.
    /// </summary>
    public class PreviewList
    {
        public List<PreviewBox> Items = new List<PreviewBox>();

        public void Add(PreviewBox box)
        {
            Items.Add(box);
        }
    }
}
