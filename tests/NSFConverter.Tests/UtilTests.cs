/*
 * Calls Util directly, without the main window, while a DialogAnswerer records the message boxes
 * it shows. The prerequisite test moves Interop.Domino.dll away for its duration and restores it
 * in finally, so the first report names it as missing. The alert test checks that ShowAlert
 * returns whichever button was clicked.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PrinoVex.Gadgets;
using Xunit;

namespace NSFConverter.Tests
{
    public class UtilTests
    {
        [Fact]
        public void PrerequisiteCheckNamesWhatIsMissingOfWhatIsAsked()
        {
            string domino = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assembly", "Default", "Interop.Domino.dll");
            File.Move(domino, domino + ".away");
            try
            {
                using (DialogAnswerer dialogs = new DialogAnswerer())
                {
                    // Three requisites are asked for with the library gone: the report names both
                    // Notes items but not the file system one, which is met.
                    Util.CheckPrerequisite(new Requisite { AccessToFileSystem = true, LotusNotes = true, NLSXBE = true }, true);
                    // Asking only for file system access, which is available, still shows a
                    // report, saying all prerequisites are met.
                    Util.CheckPrerequisite(new Requisite { AccessToFileSystem = true }, false);

                    Assert.Equal(2, dialogs.Messages.Length);
                    Assert.Contains("- Lotus Notes (", dialogs.Messages[0]);
                    Assert.Contains("Interop.Domino.dll)", dialogs.Messages[0]);
                    Assert.Contains("- Lotus Notes back-end classes (NLSXBE)", dialogs.Messages[0]);
                    Assert.DoesNotContain("Write access", dialogs.Messages[0]);
                    Assert.EndsWith(": All prerequisites are met.", dialogs.Messages[1]);
                }
            }
            finally
            {
                File.Move(domino + ".away", domino);
            }
        }

        [Fact]
        public void AlertOffersTheButtonsOfTheChoiceAndReturnsTheAnswer()
        {
            using (DialogAnswerer dialogs = new DialogAnswerer())
            {
                dialogs.Button = "No";
                Assert.Equal(DialogResult.No, Util.ShowAlert("PrinoVex", "NSF Converter", "Close?", Choice.YESNO, IconType.INFORMATION));
                dialogs.Button = "Yes";
                Assert.Equal(DialogResult.Yes, Util.ShowAlert("PrinoVex", "NSF Converter", "Close?", Choice.YESNO, IconType.INFORMATION));
                // The OK-only box is answered with its single button even though Button still
                // reads "Yes".
                Assert.Equal(DialogResult.OK, Util.ShowAlert("PrinoVex", "NSF Converter", "Failed.", Choice.OK, IconType.ERROR));
                Assert.Equal(new[] { "NSF Converter: Close?", "NSF Converter: Close?", "NSF Converter: Failed." }, dialogs.Messages);
            }
        }
    }
}
