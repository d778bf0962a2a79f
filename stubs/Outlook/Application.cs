// Stand-in for the Outlook application object (Microsoft.Office.Interop.Outlook.Application and the
// session, mail item, attachments and attachment objects it hands out). Outlook is a host program;
// this plain stand-in lets the mail path run without it: Display writes the message (subject and
// attachment list) and copies of its attachments into a new folder under the outbox folder
// (SAM3_OUTBOX, else "outlook_outbox" in the temp folder) and returns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        public _NameSpace GetNamespace(string Type)
        {
            if (Type != "MAPI") throw new COMException("Espacio de nombres no soportado: " + Type);
            return new MapiSession();
        }

        public object CreateItem(OlItemType ItemType)
        {
            if (ItemType != OlItemType.olMailItem) throw new COMException("Tipo de elemento no soportado: " + ItemType);
            return new MailItem();
        }
    }

    public interface Attachment
    {
    }

    internal class MapiSession : _NameSpace
    {
        public void Logon(object Profile, object Password, object ShowDialog, object NewSession) { }
    }

    internal class FileAttachment : Attachment
    {
        public FileAttachment(string path) { PathName = path; }
        public string PathName { get; }
    }

    internal class MailAttachments : Attachments
    {
        internal readonly List<FileAttachment> items = new List<FileAttachment>();

        public Attachment Add(object Source, object Type, object Position, object DisplayName)
        {
            string path = Source as string;
            if (path == null || !File.Exists(path)) throw new COMException("No se encuentra el archivo adjunto: " + Source);
            var a = new FileAttachment(Path.GetFullPath(path));
            items.Add(a);
            return a;
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    internal class MailItem : _MailItem
    {
        readonly MailAttachments attachments = new MailAttachments();

        public Attachments Attachments { get { return attachments; } }
        public string Subject { get; set; }

        public void Display(object Modal)
        {
            string root = Environment.GetEnvironmentVariable("SAM3_OUTBOX");
            if (string.IsNullOrEmpty(root)) root = Path.Combine(Path.GetTempPath(), "outlook_outbox");
            string dir = Path.Combine(root, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff"));
            Directory.CreateDirectory(dir);
            var lines = new List<string> { "Subject: " + Subject };
            foreach (FileAttachment a in attachments.items)
            {
                string name = Path.GetFileName(a.PathName);
                File.Copy(a.PathName, Path.Combine(dir, name), true);
                lines.Add("Attachment: " + name);
            }
            File.WriteAllLines(Path.Combine(dir, "message.txt"), lines);
        }
    }
}
