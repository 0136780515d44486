/*
 * Both tests drive MainForm as a user would: Browse and BrowseDestination answer folder browsers,
 * btnInitiate starts the work, and WaitUntil holds until the "Conversion Done" message box
 * appears. The first test checks the grid's status and item counts, the rows appended to
 * Report.csv beside the program, and the resulting .msg compound files, read with OpenMcdf. The
 * second sends output where no .msg can be written and checks that the .eml files remain.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using OpenMcdf;
using Xunit;

namespace NSFConverter.Tests
{
    /// <summary>
    /// Initiate on the main window: the conversion threads, the grid, Report.csv and the MSG output
    /// </summary>
    public class InitiateTests : MainWindowTest
    {
        [Fact]
        public void InitiateConvertsEachListedFileToMsg()
        {
            NsfFile.Sample("85257A1B0060D2E4").Save(PathOf("mount/mail1.nsf"));
            NsfFile.Sample("85257A1B0060AAAA").Save(PathOf("mount/sub/mail2.nsf"));
            File.WriteAllText(PathOf("mount/broken.nsf"), "not a database");
            string report = Path.Combine(Application.StartupPath, "Report.csv");
            // Report.csv is appended to across runs, so only lines past the current count are
            // checked; starting at 1 when the file is absent skips its first line once this run
            // creates it.
            int reportLines = File.Exists(report) ? File.ReadAllLines(report).Length : 1;
            Browse(PathOf("mount"));
            BrowseDestination(PathOf("out"));

            Thread window = Thread.CurrentThread;
            bool changedOffWindowThread = false; // the grid is bound to the table
            // Set if any row change is raised off the window thread, since the grid is bound to
            // this table and would be touched from that thread.
            Control<DataTable>("m_NSFFileTable").RowChanged += (sender, e) => changedOffWindowThread |= Thread.CurrentThread != window;

            Control<Button>("btnInitiate").PerformClick();
            m_Dialogs.WaitUntil(() => m_Dialogs.Messages.Any(m => m.Contains("Conversion Done")));

            // The demo notice is the first message, shown before any conversion result.
            Assert.Equal("NSF Converter: Demo Version will Export only first 50 Items per NSF File.", m_Dialogs.Messages[0]);
            // broken.nsf is listed with status Error and an empty item count, while each sample
            // database reports its eight items.
            Assert.Equal(new[] { "broken:Error:", "mail1:Done:8", "mail2:Done:8" },
                Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value + ":" + r.Cells["Status"].Value + ":" + r.Cells["ItemCount"].Value).OrderBy(r => r));
            Assert.False(changedOffWindowThread);
            Assert.Equal(new[] { "broken:Error", "mail1:Success", "mail2:Success" },
                File.ReadAllLines(report).Skip(reportLines).Select(l => l.Split(',').First() + ":" + l.Split(',').Last()).OrderBy(l => l));

            // One output folder is created per run; once the .msg files are written, no .eml files
            // or _Attach folders are left in it.
            string output = Directory.GetDirectories(PathOf("out")).Single();
            Assert.StartsWith("NSF Converter_", Path.GetFileName(output));
            Assert.Empty(Directory.GetFiles(output, "*.eml", SearchOption.AllDirectories));
            Assert.Empty(Directory.GetDirectories(output, "*_Attach", SearchOption.AllDirectories));
            Assert.Equal(8, Directory.GetFiles(Path.Combine(output, "mail2_NSF"), "*.msg", SearchOption.AllDirectories).Length);

            using (RootStorage msg = RootStorage.OpenRead(Path.Combine(output, "mail1_NSF/Inbox/85257A1B0060D2E4_8F6.msg")))
            {
                // The MAPI tags are 0037 subject, 0C1F sender address, 0E04 display To, 1000 body,
                // and 3707 attachment long file name.
                Assert.Equal("Quarterly figures", property(msg, "0037"));
                Assert.Equal("ann@acme.example", property(msg, "0C1F"));
                Assert.Equal("bob@acme.example;cy@acme.example", property(msg, "0E04"));
                Assert.Equal("See attached.", property(msg, "1000"));
                Assert.Equal("figures.txt", property(msg.OpenStorage("__attach_version1.0_#00000000"), "3707"));
            }
        }

        [Fact]
        public void InitiateKeepsTheEmlsThatDoNotConvertToMsg()
        {
            NsfFile.Sample("85257A1B0060D2E4").Save(PathOf("mount/mail1.nsf"));
            Browse(PathOf("mount"));
            BrowseDestination(PathOf("out.eml")); // each .msg path then names a folder out.msg, which does not exist

            Control<Button>("btnInitiate").PerformClick();
            m_Dialogs.WaitUntil(() => m_Dialogs.Messages.Any(m => m.Contains("Conversion Done")));

            // When .msg writing fails, all eight .eml files stay in place and the row's status is
            // Error.
            Assert.Equal(8, Directory.GetFiles(PathOf("out.eml"), "*.eml", SearchOption.AllDirectories).Length);
            Assert.Equal(new[] { "Error" }, Column("Status"));
        }

        /// <summary>A string property (PT_UNICODE) of a .msg storage</summary>
        private static string property(Storage storage, string tag)
        {
            // A string property sits in a stream named __substg1.0_ plus its tag and type 001F, in
            // UTF-16, and TrimEnd removes the trailing NUL.
            using (StreamReader reader = new StreamReader(storage.OpenStream("__substg1.0_" + tag + "001F"), Encoding.Unicode))
                return reader.ReadToEnd().TrimEnd('\0');
        }
    }
}
