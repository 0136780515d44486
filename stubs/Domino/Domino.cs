// Stand-in for the Lotus Notes back-end classes (Interop.Domino), which need Lotus Notes:
// it reads the stand-in database format (XML) described in the README.

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace Domino
{
    // Every class is a COM object, because the caller calls Marshal.ReleaseComObject on them.
    [ComImport, Guid("340D9CCB-47CC-4453-9E6A-2A5ACEBF941F")]
    public class NotesComObject
    {
    }

    public abstract class NotesObject : NotesComObject
    {
        protected NotesObject(XmlElement element = null)
        {
            Element = element;
        }

        internal XmlElement Element { get; }

        protected static IntPtr CreateInner(IntPtr outer)
        {
            return Marshal.GetIUnknownForObject(new object());
        }
    }

    public interface NotesSession
    {
        void Initialize(string password);
        NotesDatabase GetDatabase(string server, string path, bool createOnFail);
        NotesDXLExporter CreateDXLExporter();
    }

    public class NotesSessionClass : NotesObject, NotesSession
    {
        static NotesSessionClass()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(CreateInner);
        }

        public NotesSessionClass()
        {
        }

        public void Initialize(string password)
        {
        }

        public NotesDatabase GetDatabase(string server, string path, bool createOnFail)
        {
            if (!File.Exists(path))
                return null;
            XmlDocument xml = new XmlDocument();
            try
            {
                xml.Load(path);
            }
            catch (XmlException)
            {
                return null;
            }
            if (xml.DocumentElement == null || xml.DocumentElement.Name != "database")
                return null;
            return new NotesDatabase(xml.DocumentElement);
        }

        public NotesDXLExporter CreateDXLExporter()
        {
            return new NotesDXLExporter();
        }
    }

    public class NotesDatabase : NotesObject
    {
        static NotesDatabase()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(CreateInner);
        }

        internal NotesDatabase(XmlElement element)
            : base(element)
        {
        }

        public string ReplicaID
        {
            get { return Element.GetAttribute("replicaid"); }
        }

        public object Views
        {
            get
            {
                List<object> views = new List<object>();
                foreach (XmlNode node in Element.ChildNodes)
                {
                    if (node.Name == "view" || node.Name == "folder")
                        views.Add(new NotesView((XmlElement)node));
                }
                return views.ToArray();
            }
        }

        public NotesView GetView(string name)
        {
            foreach (XmlNode node in Element.ChildNodes)
            {
                if ((node.Name == "view" || node.Name == "folder") && ((XmlElement)node).GetAttribute("name") == name)
                    return new NotesView((XmlElement)node);
            }
            return null;
        }

        public NotesDocument GetDocumentByID(string noteId)
        {
            foreach (XmlElement document in Element.GetElementsByTagName("document"))
            {
                if (document.GetAttribute("noteid") == noteId)
                    return new NotesDocument(document);
            }
            return null;
        }
    }

    public class NotesView : NotesObject
    {
        static NotesView()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(CreateInner);
        }

        internal NotesView(XmlElement element)
            : base(element)
        {
        }

        public string Name
        {
            get { return Element.GetAttribute("name"); }
        }

        public bool IsFolder
        {
            get { return Element.Name == "folder"; }
        }

        public NotesViewEntryCollection AllEntries
        {
            get { return new NotesViewEntryCollection(Documents().Count); }
        }

        public NotesDocument GetFirstDocument()
        {
            List<XmlElement> documents = Documents();
            return documents.Count > 0 ? new NotesDocument(documents[0]) : null;
        }

        public NotesDocument GetNextDocument(NotesDocument doc)
        {
            List<XmlElement> documents = Documents();
            string noteId = doc.NoteID;
            for (int i = 0; i < documents.Count - 1; i++)
            {
                if (documents[i].GetAttribute("noteid") == noteId)
                    return new NotesDocument(documents[i + 1]);
            }
            return null;
        }

        private List<XmlElement> Documents()
        {
            List<XmlElement> documents = new List<XmlElement>();
            foreach (XmlNode node in Element.ChildNodes)
            {
                if (node.Name == "document")
                    documents.Add((XmlElement)node);
            }
            return documents;
        }
    }

    public class NotesViewEntryCollection : NotesObject
    {
        static NotesViewEntryCollection()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(CreateInner);
        }

        internal NotesViewEntryCollection(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }

    public class NotesDocument : NotesObject
    {
        static NotesDocument()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(CreateInner);
        }

        internal NotesDocument(XmlElement element)
            : base(element)
        {
        }

        public string NoteID
        {
            get { return Element.GetAttribute("noteid"); }
        }

        public bool IsDeleted
        {
            get { return false; }
        }

        public bool IsValid
        {
            get { return true; }
        }

        public string Key
        {
            get { return ""; }
        }

        public object Created
        {
            get
            {
                string created = Element.GetAttribute("created");
                if (created == "")
                    return DateTime.MinValue;
                return XmlConvert.ToDateTime(created, XmlDateTimeSerializationMode.Unspecified);
            }
        }

        public int Size
        {
            get { return Encoding.UTF8.GetByteCount(Element.OuterXml); }
        }

        public object Items
        {
            get
            {
                List<object> items = new List<object>();
                foreach (XmlNode node in Element.ChildNodes)
                {
                    if (node.Name == "item")
                        items.Add(new NotesItem((XmlElement)node));
                }
                return items.ToArray();
            }
        }

        public bool HasItem(string name)
        {
            return FindItem(name) != null;
        }

        public object GetItemValue(string name)
        {
            XmlElement item = FindItem(name);
            if (item == null)
                return new object[] { "" };
            return NotesItem.ReadValues(item);
        }

        public NotesEmbeddedObject GetAttachment(string fileName)
        {
            foreach (XmlNode item in Element.ChildNodes)
            {
                if (item.Name != "item")
                    continue;
                foreach (XmlNode file in item.ChildNodes)
                {
                    if (file.Name == "file" && ((XmlElement)file).GetAttribute("name") == fileName)
                        return new NotesEmbeddedObject((XmlElement)file);
                }
            }
            return null;
        }

        private XmlElement FindItem(string name)
        {
            foreach (XmlNode node in Element.ChildNodes)
            {
                if (node.Name == "item" && string.Equals(((XmlElement)node).GetAttribute("name"), name, StringComparison.OrdinalIgnoreCase))
                    return (XmlElement)node;
            }
            return null;
        }
    }

    public class NotesItem : NotesObject
    {
        static NotesItem()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(CreateInner);
        }

        internal NotesItem(XmlElement element)
            : base(element)
        {
        }

        public string Name
        {
            get { return Element.GetAttribute("name"); }
        }

        public object Values
        {
            get { return ReadValues(Element); }
        }

        // The values of an <item>; other children (gif, jpeg) are not values.
        internal static object[] ReadValues(XmlElement item)
        {
            List<object> values = new List<object>();
            foreach (XmlNode node in item.ChildNodes)
            {
                switch (node.Name)
                {
                    case "text":
                        values.Add(node.InnerText);
                        break;
                    case "datetime":
                        values.Add(XmlConvert.ToDateTime(node.InnerText, XmlDateTimeSerializationMode.Unspecified));
                        break;
                    case "number":
                        values.Add(XmlConvert.ToDouble(node.InnerText));
                        break;
                    case "file":
                        values.Add(((XmlElement)node).GetAttribute("name"));
                        break;
                }
            }
            if (values.Count == 0)
                values.Add("");
            return values.ToArray();
        }
    }

    public class NotesEmbeddedObject : NotesObject
    {
        static NotesEmbeddedObject()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(CreateInner);
        }

        internal NotesEmbeddedObject(XmlElement element)
            : base(element)
        {
        }

        public void ExtractFile(string path)
        {
            File.WriteAllBytes(path, Convert.FromBase64String(Element.InnerText));
        }
    }

    public class NotesDXLExporter : NotesObject
    {
        static NotesDXLExporter()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(CreateInner);
        }

        internal NotesDXLExporter()
        {
        }

        public bool ConvertNotesbitmapsToGIF { get; set; }

        public bool OutputDOCTYPE { get; set; }

        public string Export(object document)
        {
            return ((NotesDocument)document).Element.OuterXml;
        }
    }
}
