/*
 * Builds the database as an XML tree in memory: each View or Folder call appends a view or folder
 * element holding documents, and Save writes the tree to a path after creating its folder.
 * Document, Mail, Item and Attachment are static helpers that build those elements, so a test
 * nests calls to describe a whole database in one expression. TestFolder gives each test its own
 * folder under the temp folder and resolves paths in it through PathOf.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace NSFConverter.Tests
{
    /// <summary>
    /// Writes a database in the stand-in Notes format (stubs/Domino), with the mail, contact,
    /// meeting, task and journal documents that the tests convert
    /// </summary>
    sealed class NsfFile
    {
        /// <summary>
        /// Base64 image data that test bodies place in gif elements.
        /// </summary>
        public const string Gif = "R0lGODlhAQABAIAAAP///wAAACH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==";
        /// <summary>
        /// The DeliveredDate of every Mail, which the conversion tests compare message dates
        /// against.
        /// </summary>
        public static readonly DateTime Delivered = new DateTime(2011, 5, 4, 10, 0, 0);

        private readonly XElement m_Database;

        public NsfFile(string replicaId)
        {
            m_Database = new XElement("database", new XAttribute("replicaid", replicaId));
        }

        /// <summary>A database with a document in each category: the one the conversion jobs use</summary>
        public static NsfFile Sample(string replicaId)
        {
            // One document per category, eight in all: two inbox mails, one sent mail, one mail in
            // a nested folder, and a person, an appointment, a task and a journal entry.
            return new NsfFile(replicaId)
                .View("($Inbox)",
                    Mail("8F6", "Quarterly figures", Attachment("figures.txt", "hello"), Item("Body", "See attached.")),
                    Mail("8F7", "Logo", Item("CopyTo", "dee@acme.example"),
                        new XElement("item", new XAttribute("name", "Body"), new XElement("text", "Our logo:"),
                            new XElement("gif", new XAttribute("originalformat", "notesbitmap"), Gif))))
                .View("($Sent)", Mail("900", "Re: figures"))
                .Folder("Projects\\Alpha", Mail("910", "Alpha kickoff"))
                .View("($People)", Document("920", Item("Form", "Person"), Item("FullName", "Bob Smith"), Item("InternetAddress", "bob@acme.example")))
                .View("($Meetings)", Document("930", Item("Form", "Appointment"), Item("Subject", "Planning meeting"), Item("STARTDATETIME", new DateTime(2011, 6, 1, 14, 0, 0))))
                .View("($ToDo)", Document("940", Item("Form", "Task"), Item("Subject", "Send report")))
                .View("($Journal)", Document("950", Item("Form", "JournalEntry"), Item("Subject", "Diary"), Item("Body", "Dear diary")));
        }

        /// <summary>
        /// Returns this so calls chain; calling it twice with one name adds two view elements.
        /// </summary>
        public NsfFile View(string name, params XElement[] documents)
        {
            m_Database.Add(new XElement("view", new XAttribute("name", name), documents));
            return this;
        }

        public NsfFile Folder(string name, params XElement[] documents)
        {
            m_Database.Add(new XElement("folder", new XAttribute("name", name), documents));
            return this;
        }

        public string Save(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            m_Database.Save(path);
            return path;
        }

        public static XElement Document(string noteId, params XElement[] items)
        {
            // Every document gets the same created timestamp.
            return new XElement("document", new XAttribute("noteid", noteId), new XAttribute("created", "2011-05-04T09:58:00"), items);
        }

        public static XElement Mail(string noteId, string subject, params XElement[] items)
        {
            // The Memo form and the common headers come first, and the caller's items are appended
            // after them.
            XElement[] mail = { Item("Form", "Memo"), Item("Subject", subject), Item("From", "ann@acme.example"),
                Item("SendTo", "bob@acme.example", "cy@acme.example"), Item("DeliveredDate", Delivered) };
            return Document(noteId, mail.Concat(items).ToArray());
        }

        public static XElement Item(string name, params object[] values)
        {
            XElement item = new XElement("item", new XAttribute("name", name));
            foreach (object value in values)
                item.Add(value is DateTime ? new XElement("datetime", ((DateTime)value).ToString("s")) : new XElement("text", value));
            return item;
        }

        public static XElement Attachment(string fileName, string content)
        {
            // The content is stored as UTF-8 bytes in base64, which ConversionTests' text helper
            // decodes back.
            return new XElement("item", new XAttribute("name", "$FILE"),
                new XElement("file", new XAttribute("name", fileName), Convert.ToBase64String(Encoding.UTF8.GetBytes(content))));
        }
    }
}

namespace NSFConverter.Tests
{
    /// <summary>A fresh folder under the temp folder, removed after the test</summary>
    public class TestFolder : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's folder apart from the others.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "nsfconverter-" + Guid.NewGuid().ToString("N"));

        public TestFolder()
        {
            Directory.CreateDirectory(Root);
        }

        public string PathOf(string relativePath)
        {
            return Path.Combine(Root, relativePath);
        }

        public virtual void Dispose()
        {
            // The recursive delete removes everything the test wrote there, converted output
            // included.
            Directory.Delete(Root, true);
        }
    }
}
