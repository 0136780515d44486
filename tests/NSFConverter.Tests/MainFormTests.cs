/*
 * Each test gets a newly shown MainForm from MainWindowTest and works it through its private
 * controls, while m_Dialogs answers and records every message box. The browse tests check the
 * grid's columns, rows and count label as the mount point, the subfolder checkbox and the Delete
 * column change the list. The other tests click Initiate, Activate, About, Prerequisites and Exit
 * and compare the recorded "title: text" messages in the order they were shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrinoVex.Gadgets;
using Xunit;

namespace NSFConverter.Tests
{
    public class MainFormTests : MainWindowTest
    {
        [Fact]
        public void StartOpensTheDemoWindowWithThePrerequisitesMet()
        {
            // No message was shown while the form was built and shown, so the prerequisite check
            // found nothing missing.
            Assert.Equal("NSF Converter_Demo Version", m_Form.Text);
            Assert.Empty(m_Dialogs.Messages);
            Assert.True(Control<ToolStripMenuItem>("ActivateMenuItem").Enabled);
        }

        [Fact]
        public void BrowseListsTheNsfFilesBelowTheMountPoint()
        {
            NsfFile.Sample("A").Save(PathOf("mount/a.nsf"));
            NsfFile.Sample("B").Save(PathOf("mount/sub/b.nsf"));
            // A file without the .nsf extension is not listed.
            File.WriteAllText(PathOf("mount/notes.txt"), "");

            Browse(PathOf("mount"));
            Assert.Equal(new[] { "FileName", "FilePath", "Status", "ItemCount", "Delete" }, Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Equal(new[] { PathOf("mount/a.nsf"), PathOf("mount/sub/b.nsf") }, Column("FilePath").OrderBy(p => p));
            Assert.Equal("(2)", Control<Label>("countlbl").Text);

            // Unchecking chkSubFolders relists only the top folder, so b.nsf in sub drops out.
            Control<CheckBox>("chkSubFolders").Checked = false;
            WaitForList();
            Assert.Equal(new[] { "a" }, Column("FileName"));
            Assert.Equal("(1)", Control<Label>("countlbl").Text);

            Control<CheckBox>("chkSubFolders").Checked = true;
            WaitForList();
            string kept = Column("FileName")[1];
            // OnCellClick is protected, so reflection raises a click on column 4, Delete, of row
            // 0; only the other row must remain.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(4, 0) });
            Assert.Equal(new[] { kept }, Column("FileName"));
            Assert.Equal("(1)", Control<Label>("countlbl").Text);
        }

        [Fact]
        public void BrowseDestinationTakesTheChosenFolder()
        {
            BrowseDestination(PathOf("out"));

            Assert.Equal(PathOf("out"), Control<TextBox>("txtDestination").Text);
            // The destination alone does not enable Initiate; it is enabled only after Browse has
            // set a mount point as well.
            Assert.False(Control<Button>("btnInitiate").Enabled); // until a mount point is chosen too
            Browse(PathOf("out"));
            BrowseDestination(PathOf("out"));
            Assert.True(Control<Button>("btnInitiate").Enabled);
        }

        [Fact]
        public void InitiateRefusesUntilEachChoiceIsMade()
        {
            // Each click below comes with one more choice made, so each raises the next refusal:
            // no mount point, no destination, an empty mount point with no NSF files, then no
            // category checked.
            Button initiate = Control<Button>("btnInitiate");
            initiate.PerformClick();
            Directory.CreateDirectory(PathOf("empty"));
            Browse(PathOf("empty"));
            initiate.PerformClick();
            BrowseDestination(PathOf("out"));
            initiate.PerformClick();
            NsfFile.Sample("A").Save(PathOf("mount/a.nsf"));
            Browse(PathOf("mount"));
            foreach (string category in new[] { "chkEmails", "chkContacts", "chkCalendar", "chkToDo", "chkJournal" })
                Control<CheckBox>(category).Checked = false;
            initiate.PerformClick();

            Assert.Equal(new[]
            {
                "NSF Converter: Please Select the MountPoint.", "NSF Converter: Please Select the Destination Folder.",
                "NSF Converter: Please Select the NSF File(s).", "NSF Converter: Please Select the Category."
            }, m_Dialogs.Messages);
            // No conversion started: Initiate is still visible, the progress bar is hidden, and
            // out is empty.
            Assert.True(initiate.Visible);
            Assert.False(Control<ProgressBar>("progressBar").Visible);
            Assert.Empty(Directory.GetFileSystemEntries(PathOf("out")));
        }

        [Fact]
        public void ActivationIsRefusedByTheLicenceServer()
        {
            ToolStripMenuItem activate = Control<ToolStripMenuItem>("ActivateMenuItem");
            // A null key cancels the activation dialog, which shows no message.
            m_Dialogs.ProductKey = null;
            activate.PerformClick();
            Assert.Empty(m_Dialogs.Messages);

            m_Dialogs.ProductKey = "NSFC-1234-5678-9ABC";
            activate.PerformClick();
            Assert.Equal(new[] { "NSF Converter: Activation failed: the licence server refused the product key." }, m_Dialogs.Messages);
            // The refused key leaves the program in its demo version.
            Assert.False(Util.IsFullVersion());
        }

        [Fact]
        public void AboutAndPrerequisitesReport()
        {
            Control<ToolStripMenuItem>("AboutUsMenuItem").PerformClick();
            Control<ToolStripMenuItem>("prerequisiteToolStripMenuItem").PerformClick();

            string nl = Environment.NewLine;
            Assert.Equal("About NSF Converter: NSF Converter" + nl + "Version 1.0" + nl + "PrinoVex" + nl + "http://www.vendor.example", m_Dialogs.Messages[0]);
            Assert.EndsWith(": All prerequisites are met.", m_Dialogs.Messages[1]);
        }

        [Fact]
        public void ExitAsksBeforeClosing()
        {
            ToolStripMenuItem exit = Control<ToolStripMenuItem>("ExitMenuItem");
            // "No" keeps the form open; "Yes" closes and disposes it, and the same question is
            // asked both times.
            m_Dialogs.Button = "No";
            exit.PerformClick();
            Assert.True(m_Form.Visible);

            m_Dialogs.Button = "Yes";
            exit.PerformClick();
            Assert.True(m_Form.IsDisposed);
            Assert.Equal(2, m_Dialogs.Messages.Count(m => m == "NSF Converter: Are you sure, you like to close this application ?"));
        }
    }
}
