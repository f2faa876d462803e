// Stand-in for Microsoft.Office.Interop.Outlook: Application.CreateItem makes a mail draft that keeps
// a copy of each attached file. There is no mail program here, so Display shows nothing.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType
    {
        olMailItem = 0
    }

    public class Application
    {
        public MailItem CreateItem(OlItemType ItemType)
        {
            return new MailItem();
        }
    }

    public class MailItem
    {
        private readonly Attachments attachments = new Attachments();

        public Attachments Attachments { get { return attachments; } }

        public void Display(object Modal)
        {
        }
    }

    // Each attachment is a copy of the file's bytes, so the file may be deleted once attached.
    public class Attachments
    {
        private readonly List<KeyValuePair<string, byte[]>> items = new List<KeyValuePair<string, byte[]>>();

        public void Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            string path = (string)Source;
            items.Add(new KeyValuePair<string, byte[]>(Path.GetFileName(path), File.ReadAllBytes(path)));
        }
    }
}
