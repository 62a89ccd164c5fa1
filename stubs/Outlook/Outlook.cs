/*
 * Stand-in for Outlook's object model, which no registry serves and which can't run here. It holds
 * only the members that the attachment extractor calls. AddStore reads the file as a zip archive
 * whose entries are <folder>/<subfolder...>/<mail subject>/<attachment file>: the store's root
 * folder is named after the file, each folder path becomes nested folders, each subject a mail
 * item in its folder, and each file one of that mail's attachments. Such a file is made with any
 * zip tool, for example: cd mailbox && zip -r ../mailbox.pst Inbox
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        private readonly NameSpace m_session = new NameSpace();

        /// <summary>
        /// The type argument is ignored here, and any string returns the same NameSpace. Outlook
        /// supports only "MAPI".
        /// </summary>
        public NameSpace GetNamespace(string type)
        {
            return m_session;
        }
    }

    public class NameSpace
    {
        private readonly Folders m_folders = new Folders();

        public Folders Folders
        {
            get { return m_folders; }
        }

        /// <summary>
        /// A missing file makes ZipFile.OpenRead throw here. Outlook's AddStore instead creates a
        /// new PST at that path.
        /// </summary>
        public void AddStore(object store)
        {
            string path = (string)store;
            MAPIFolder root = new MAPIFolder(Path.GetFileNameWithoutExtension(path));
            using (ZipArchive archive = ZipFile.OpenRead(path))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string[] parts = entry.FullName.Split('/');
                    if (parts.Length < 3 || entry.Name.Length == 0)
                        continue;
                    MAPIFolder folder = root;
                    for (int i = 0; i < parts.Length - 2; i++)
                    {
                        string name = parts[i];
                        folder = folder.Folders.FindOrAdd(f => f.Name == name, () => new MAPIFolder(name));
                    }
                    string subject = parts[parts.Length - 2];
                    MailItem mail = (MailItem)folder.Items.FindOrAdd(m => ((MailItem)m).Subject == subject, () => new MailItem(subject));
                    MemoryStream data = new MemoryStream();
                    using (Stream stream = entry.Open())
                        stream.CopyTo(data);
                    mail.Attachments.Add(new Attachment(entry.Name, data.ToArray()));
                }
            }
            m_folders.Add(root);
        }

        public void RemoveStore(MAPIFolder folder)
        {
            m_folders.Remove(folder);
        }
    }

    // Outlook's collections count their items from 1.
    public class OutlookCollection<T> : IEnumerable where T : class
    {
        protected readonly List<T> m_items = new List<T>();

        public int Count
        {
            get { return m_items.Count; }
        }

        public T this[int index]
        {
            get { return m_items[index - 1]; }
        }

        internal void Add(T item)
        {
            m_items.Add(item);
        }

        internal T FindOrAdd(Predicate<T> match, Func<T> create)
        {
            T item = m_items.Find(match);
            if (item == null)
                m_items.Add(item = create());
            return item;
        }

        internal void Remove(T item)
        {
            m_items.Remove(item);
        }

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }
    }

    public class Folders : OutlookCollection<MAPIFolder>
    {
    }

    public class Items : OutlookCollection<object>
    {
    }

    public class Attachments : OutlookCollection<Attachment>
    {
    }

    public class MAPIFolder
    {
        private readonly string m_name;
        private readonly Folders m_folders = new Folders();
        private readonly Items m_items = new Items();

        internal MAPIFolder(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
        }

        public Folders Folders
        {
            get { return m_folders; }
        }

        public Items Items
        {
            get { return m_items; }
        }
    }

    public class MailItem
    {
        private readonly string m_subject;
        private readonly Attachments m_attachments = new Attachments();

        internal MailItem(string subject)
        {
            m_subject = subject;
        }

        public string Subject
        {
            get { return m_subject; }
        }

        public Attachments Attachments
        {
            get { return m_attachments; }
        }
    }

    public class Attachment
    {
        private readonly string m_fileName;
        private readonly byte[] m_data;

        internal Attachment(string fileName, byte[] data)
        {
            m_fileName = fileName;
            m_data = data;
        }

        public string FileName
        {
            get { return m_fileName; }
        }

        public void SaveAsFile(string path)
        {
            File.WriteAllBytes(path, m_data);
        }
    }
}
