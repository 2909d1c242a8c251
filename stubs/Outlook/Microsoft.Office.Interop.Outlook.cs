// Stand-in for Outlook's interop assembly (Outlook itself is a host program that no
// package serves). It holds only the members that PdfWindow.SendMail and PdfSaver.SendMail
// call. Display shows what would be sent on standard output instead of opening a mail window.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }

    public enum OlAttachmentType { olByValue = 1, olByReference = 4, olEmbeddeditem = 5, olOLE = 6 }

    public interface Application
    {
        object CreateItem(OlItemType ItemType);
    }

    public class ApplicationClass : Application
    {
        public object CreateItem(OlItemType ItemType)
        {
            return new MailItemClass();
        }
    }

    public interface MailItem
    {
        string Subject { get; set; }
        OlBodyFormat BodyFormat { get; set; }
        Attachments Attachments { get; }
        void Display(object Modal);
    }

    public class Attachments
    {
        internal readonly List<string> Files = new List<string>();

        public object Add(object Source, object Type, object Position, object DisplayName)
        {
            Files.Add(Source + " (" + DisplayName + ")");
            return Source;
        }
    }

    internal class MailItemClass : MailItem
    {
        private readonly Attachments attachments = new Attachments();

        public string Subject { get; set; }
        public OlBodyFormat BodyFormat { get; set; }
        public Attachments Attachments { get { return attachments; } }

        public void Display(object Modal)
        {
            Console.WriteLine("Mail: " + Subject);
            Console.WriteLine("Format: " + BodyFormat);
            foreach (string file in attachments.Files)
                Console.WriteLine("Attachment: " + file);
        }
    }
}
