/*
 * Each test builds a database with NsfFile and saves it under its own temporary folder. It runs
 * the database through convert, then checks the .eml files that appear below out/<name>_NSF
 * through written and eml. convert stores the count the reader last reported in m_LastCount, so a
 * count assertion must come after the convert call it belongs to. A test that converts twice
 * deletes the out folder in between, because written lists every .eml below the database's folder.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using MimeKit;
using PrinoVex;
using Xunit;
using static NSFConverter.Tests.NsfFile;

namespace NSFConverter.Tests
{
    /// <summary>
    /// NSFReader.Convert as MainForm's conversion thread calls it, on databases the tests write
    /// </summary>
    public class ConversionTests : TestFolder
    {
        /// <summary>
        /// Every category switch at once; a test that passes fewer, such as "-C" alone, expects
        /// only that category's folders in the output.
        /// </summary>
        private static readonly string[] AllCategories = { "-M", "-A", "-C", "-T", "-J" };
        /// <summary>
        /// Each GetCountEvent overwrites this, so it holds the count from the last event raised
        /// during the latest convert, and stays 0 if none was raised.
        /// </summary>
        private int m_LastCount;

        /// <summary>
        /// A fresh reader per call, always writing EML into out; considerFolder chooses per-view
        /// subfolders or one flat folder, and the reader's success flag is returned.
        /// </summary>
        private bool convert(string nsfPath, bool considerFolder, params string[] migrationOption)
        {
            NSFReader reader = new NSFReader();
            reader.GetCountEvent += (path, count) => m_LastCount = count;
            return reader.Convert(nsfPath, PathOf("out"), FileTextReader.EmailFormat.EML, new ArrayList(migrationOption), considerFolder);
        }

        /// <summary>The .eml files written for a database, relative to its folder, with '/' between folders</summary>
        private string[] written(string name)
        {
            // Converting mount/mail1.nsf writes to out/mail1_NSF, so name is the database file
            // name without its extension.
            string folder = PathOf("out/" + name + "_NSF");
            // Cutting folder.Length + 1 characters drops the folder and its separator, and ordinal
            // ordering keeps the expected arrays independent of culture.
            return Directory.GetFiles(folder, "*.eml", SearchOption.AllDirectories)
                .Select(f => f.Substring(folder.Length + 1)).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        private MimeMessage eml(string relativePath)
        {
            // relativePath starts below out, so it must include the <name>_NSF folder.
            return MimeMessage.Load(PathOf("out/" + relativePath));
        }

        [Fact]
        public void ConvertsEachCategoryToEmlInPerViewFolders()
        {
            // The replica id becomes the prefix of every exported file name, as <replica id>_<note
            // id>.eml.
            string nsf = Sample("85257A1B0060D2E4").Save(PathOf("mount/mail1.nsf"));

            // With considerFolder true each view gets its own folder, and folders go under Other
            // Folders, where the backslash in Projects\Alpha becomes a nested folder.
            Assert.True(convert(nsf, true, AllCategories));

            Assert.Equal(new[]
            {
                "Inbox/85257A1B0060D2E4_8F6.eml", "Inbox/85257A1B0060D2E4_8F7.eml", "Journal/85257A1B0060D2E4_950.eml",
                "Meetings/85257A1B0060D2E4_930.eml", "Other Folders/Projects/Alpha/85257A1B0060D2E4_910.eml",
                "People/85257A1B0060D2E4_920.eml", "Sent/85257A1B0060D2E4_900.eml", "ToDo/85257A1B0060D2E4_940.eml"
            }, written("mail1"));
            // Sample holds eight documents, and the last reported count matches them.
            Assert.Equal(8, m_LastCount);

            MimeMessage mail = eml("mail1_NSF/Inbox/85257A1B0060D2E4_8F6.eml");
            Assert.Equal("ann@acme.example", mail.From.Mailboxes.Single().Address);
            Assert.Equal(new[] { "bob@acme.example", "cy@acme.example" }, mail.To.Mailboxes.Select(m => m.Address));
            Assert.Equal("Quarterly figures", mail.Subject);
            // The message Date is a DateTimeOffset; its local time must equal the DeliveredDate
            // item that Mail writes.
            Assert.Equal(Delivered, mail.Date.LocalDateTime);
            Assert.Equal("See attached.", mail.TextBody);
            MimePart attachment = mail.Attachments.OfType<MimePart>().Single();
            Assert.Equal("figures.txt", attachment.FileName);

            // A contact's FullName becomes the subject, a meeting's STARTDATETIME the date, and a
            // journal entry's Body the text body.
            Assert.Equal("Bob Smith", eml("mail1_NSF/People/85257A1B0060D2E4_920.eml").Subject);
            Assert.Equal(new DateTime(2011, 6, 1, 14, 0, 0), eml("mail1_NSF/Meetings/85257A1B0060D2E4_930.eml").Date.LocalDateTime);
            Assert.Equal("Dear diary", eml("mail1_NSF/Journal/85257A1B0060D2E4_950.eml").TextBody.TrimEnd());
        }

        [Fact]
        public void ReadsEachCategorysViewsAndTheirFallBacksOnly()
        {
            string nsf = new NsfFile("AB")
                .View("($Drafts)", Mail("1", "Draft"))
                .View("($Trash)", Mail("2", "Deleted"))
                .View("($JunkMail)", Mail("3", "Junk"))
                .View("($Contacts)", Document("4", Item("FullName", "Cy Young")))
                .View("($All)", Document("5", Item("Form", "JournalEntry"), Item("Subject", "Entry")), Mail("6", "Not a journal entry"))
                .View("Recent", Mail("7", "A view, not a folder"))
                .Folder("(Rules)", Mail("8", "A folder that OtherFolder names"))
                .Folder("Archive", Mail("9", "Kept"), Document("10", Item("Form", "Appointment")))
                .Save(PathOf("mount/fallback.nsf"));

            // Expected below: ($All) yields only the JournalEntry document 5, not mail 6; the
            // plain view Recent and the (Rules) folder yield nothing; Archive keeps mail 9 but not
            // the Appointment document 10. View names lose their parentheses and leading $.
            Assert.True(convert(nsf, true, AllCategories));
            Assert.Equal(new[]
            {
                "All/AB_5.eml", "Contacts/AB_4.eml", "Drafts/AB_1.eml", "JunkMail/AB_3.eml", "Other Folders/Archive/AB_9.eml", "Trash/AB_2.eml"
            }, written("fallback"));

            // Clearing out lets the second listing show only what "-C" alone writes.
            Directory.Delete(PathOf("out"), true);
            Assert.True(convert(nsf, true, "-C"));
            Assert.Equal(new[] { "Contacts/AB_4.eml" }, written("fallback"));
        }

        [Fact]
        public void WithoutFolderHierarchyAllItemsSitInTheFilesFolder()
        {
            string nsf = Sample("CD").Save(PathOf("mount/flat.nsf"));

            // Without folder hierarchy every file sits directly in flat_NSF, named only by replica
            // id and note id.
            Assert.True(convert(nsf, false, AllCategories));

            Assert.Equal(new[] { "CD_8F6.eml", "CD_8F7.eml", "CD_900.eml", "CD_910.eml", "CD_920.eml", "CD_930.eml", "CD_940.eml", "CD_950.eml" }, written("flat"));
        }

        [Fact]
        public void FolderNamesAreCleanedAndNested()
        {
            string nsf = new NsfFile("EF")
                .Folder(" Clients/Partners ", Mail("1", "Slash"))
                .Folder("Projects\\Beta.v2.", Mail("2", "Dots"))
                .Folder("Misc.Notes", Mail("3", "Top level"))
                .Save(PathOf("mount/names.nsf"));

            Assert.True(convert(nsf, true, "-M"));

            // Names are trimmed, '/' and '.' become '_', a trailing dot is dropped, and a
            // backslash nests, so "Projects\Beta.v2." ends up as Projects/Beta_v2.
            Assert.Equal(new[]
            {
                "Other Folders/Clients_Partners/EF_1.eml", "Other Folders/Misc_Notes/EF_3.eml", "Other Folders/Projects/Beta_v2/EF_2.eml"
            }, written("names"));
        }

        [Fact]
        public void DemoExportsTheFirstFiftyItemsOfADatabase()
        {
            // Fifty-five inbox mails, with note ids written in hex (1 to 37), come before the
            // ($People) document that is added after them.
            NsfFile database = new NsfFile("DE").View("($Inbox)", Enumerable.Range(1, 55).Select(i => Mail(i.ToString("X"), "Mail " + i)).ToArray());
            string nsf = database.View("($People)", Document("100", Item("FullName", "Past the limit"))).Save(PathOf("mount/demo.nsf"));

            Assert.True(convert(nsf, true, AllCategories));

            // All fifty written items come from the inbox, and the later ($People) document is
            // dropped, so the count reported is 50 rather than 56.
            Assert.Equal(50, written("demo").Length);
            Assert.All(written("demo"), f => Assert.StartsWith("Inbox/", f));
            Assert.Equal(50, m_LastCount);
        }

        [Fact]
        public void AttachmentsAndInlineImagesTravelWithTheirMail()
        {
            string jpeg;
            // A 2x2 bitmap is encoded as JPEG in memory and kept as base64, the form a body jpeg
            // element holds.
            using (Bitmap bitmap = new Bitmap(2, 2))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
                jpeg = Convert.ToBase64String(stream.ToArray());
            }
            // Mails 1 and 2 attach files with the same name but different content, so each message
            // must keep its own file.
            string nsf = new NsfFile("AA")
                .View("($Inbox)",
                    Mail("1", "First", Attachment("figures.txt", "first figures")),
                    Mail("2", "Second", Attachment("figures.txt", "second figures")),
                    Mail("3", "Pictures", new System.Xml.Linq.XElement("item", new System.Xml.Linq.XAttribute("name", "Body"),
                        new System.Xml.Linq.XElement("gif", Gif), // a GIF of its own, not a converted Notes bitmap
                        new System.Xml.Linq.XElement("gif", new System.Xml.Linq.XAttribute("originalformat", "notesbitmap"), Gif),
                        new System.Xml.Linq.XElement("jpeg", jpeg))))
                .Save(PathOf("mount/attach.nsf"));

            Assert.True(convert(nsf, true, "-M"));

            Assert.Equal("first figures", text(eml("attach_NSF/Inbox/AA_1.eml").Attachments.OfType<MimePart>().Single()));
            Assert.Equal("second figures", text(eml("attach_NSF/Inbox/AA_2.eml").Attachments.OfType<MimePart>().Single()));
            // Three image elements in mail 3's body give two image parts; sorting by type makes
            // their order in the message irrelevant.
            Assert.Equal(new[] { "image/gif", "image/jpeg" },
                eml("attach_NSF/Inbox/AA_3.eml").Attachments.OfType<MimePart>().Select(p => p.ContentType.MimeType).OrderBy(t => t));
        }

        [Fact]
        public void ConvertFailsWithoutLotusNotes()
        {
            string nsf = Sample("AB").Save(PathOf("mount/mail.nsf"));
            // With Interop.Domino.dll moved out of the default assembly folder, the conversion
            // reports failure; finally moves it back for the tests that follow.
            string domino = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assembly", "Default", "Interop.Domino.dll");
            File.Move(domino, domino + ".away");
            try
            {
                Assert.False(convert(nsf, true, AllCategories));
            }
            finally
            {
                File.Move(domino + ".away", domino);
            }
        }

        private static string text(MimePart part)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // DecodeTo undoes the transfer encoding, leaving the original bytes to read as
                // UTF-8.
                part.Content.DecodeTo(stream);
                return System.Text.Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
