/*
 * Shared helpers for the products: message boxes, a prerequisite check, product activation, the
 * About box and opening a web page. CheckPrerequisite probes each requested item through canWrite
 * and canCreateNotesSession, gathers every failure into one message, and shows it through
 * ShowAlert. ActivateProduct shows a small key dialog and passes the key to
 * ActivationServer.Activate. On success it sets the static flag that IsFullVersion returns from
 * then on in the process. Probe and browser failures are logged through ExceptionLogger, not
 * thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LicenceServer;

namespace PrinoVex.Gadgets
{
    /// <summary>
    /// Alerts, prerequisites, activation and the vendor's pages, shared by the products
    /// </summary>
    public static class Util
    {
        private static bool m_Activated = false; // set only when the licence server confirmed an activation

        /// <summary>
        /// The box caption is productName. Choice.YESNO gives Yes/No buttons and any other choice
        /// gives OK. IconType.ERROR gives the error icon and any other value gives the information
        /// icon.
        /// </summary>
        public static DialogResult ShowAlert(string companyName, string productName, string message, Choice choice, IconType iconType)
        {
            MessageBoxButtons buttons = (choice == Choice.YESNO) ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxIcon icon = (iconType == IconType.ERROR) ? MessageBoxIcon.Error : MessageBoxIcon.Information;
            return MessageBox.Show(message, productName, buttons, icon);
        }

        /// <summary>
        /// Alerts about each prerequisite asked for that is missing;
        /// unless checkOnce, also says when all are met
        /// </summary>
        public static void CheckPrerequisite(Requisite requisite, bool checkOnce)
        {
            // The Domino interop assembly is looked for under Assembly\Default in the folder the
            // program runs from, so the LotusNotes check only tests that this one file exists.
            string programFolder = AppDomain.CurrentDomain.BaseDirectory;
            string dominoPath = Path.Combine(programFolder, "Assembly\\Default\\Interop.Domino.dll");
            // Each failed check appends a new line, so an empty string after all three checks
            // means nothing is missing.
            string missing = "";

            if (requisite.AccessToFileSystem && !canWrite(programFolder))
                missing += Environment.NewLine + "- Write access to " + programFolder;
            if (requisite.LotusNotes && !File.Exists(dominoPath))
                missing += Environment.NewLine + "- Lotus Notes (" + dominoPath + ")";
            // This loads the assembly even when LotusNotes was not requested. If the file is
            // absent, the load fails inside canCreateNotesSession, is logged, and adds the NLSXBE
            // line.
            if (requisite.NLSXBE && !canCreateNotesSession(dominoPath))
                missing += Environment.NewLine + "- Lotus Notes back-end classes (NLSXBE)";

            // Example: with AccessToFileSystem and LotusNotes set, a writable folder and no DLL,
            // the alert lists only the Lotus Notes line. With nothing missing and checkOnce true,
            // no box appears at all.
            if (missing != "")
                ShowAlert(Application.CompanyName, Application.ProductName, "The following prerequisites are missing:" + missing, Choice.OK, IconType.ERROR);
            else if (!checkOnce)
                ShowAlert(Application.CompanyName, Application.ProductName, "All prerequisites are met.", Choice.OK, IconType.INFORMATION);
        }

        /// <summary>
        /// Proves write access by creating and then deleting an empty file with a random name. An
        /// exception from either step counts as no access and is logged under the name
        /// CheckPrerequisite.
        /// </summary>
        private static bool canWrite(string folder)
        {
            try
            {
                string probe = Path.Combine(folder, Path.GetRandomFileName());
                File.WriteAllText(probe, "");
                File.Delete(probe);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Util", "CheckPrerequisite", ex);
                return false;
            }
        }

        /// <summary>
        /// Passing true to GetType makes a missing Domino.NotesSessionClass throw instead of
        /// returning null. As a result, a load, lookup or construction failure always reaches the
        /// catch and yields false.
        /// </summary>
        private static bool canCreateNotesSession(string dominoPath)
        {
            try
            {
                Type sessionClass = Assembly.LoadFrom(dominoPath).GetType("Domino.NotesSessionClass", true);
                Activator.CreateInstance(sessionClass);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Util", "CheckPrerequisite", ex);
                return false;
            }
        }

        /// <summary>
        /// Starts false at each run and becomes true only after a successful ActivateProduct call
        /// in this process.
        /// </summary>
        public static bool IsFullVersion()
        {
            return m_Activated;
        }

        /// <summary>
        /// Asks for the product key and sends it to the licence server
        /// </summary>
        public static void ActivateProduct(string companyName, string productName)
        {
            // The using block disposes the dialog whenever the method leaves, including on the
            // early return after Cancel.
            using (Form form = new Form())
            {
                Label label = new Label();
                label.Text = "Product key:";
                label.SetBounds(10, 15, 80, 20);
                TextBox txtKey = new TextBox();
                txtKey.SetBounds(95, 12, 230, 20);
                Button btnActivate = new Button();
                btnActivate.Text = "Activate";
                btnActivate.DialogResult = DialogResult.OK;
                btnActivate.SetBounds(170, 45, 75, 23);
                Button btnCancel = new Button();
                btnCancel.Text = "Cancel";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(250, 45, 75, 23);

                form.Text = productName + " Activation";
                form.ClientSize = new System.Drawing.Size(340, 80);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.AddRange(new Control[] { label, txtKey, btnActivate, btnCancel });
                // Enter presses Activate and Esc presses Cancel. The DialogResult set on each
                // button closes the modal dialog with that result.
                form.AcceptButton = btnActivate;
                form.CancelButton = btnCancel;

                // Closing the dialog any way other than Activate, such as Cancel, Esc or the close
                // box, returns without contacting the server.
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                // The key is sent exactly as typed, even when empty. A refusal shows an error but
                // does not clear an earlier successful activation.
                if (ActivationServer.Activate(companyName, productName, txtKey.Text))
                {
                    m_Activated = true;
                    ShowAlert(companyName, productName, "The product is activated.", Choice.OK, IconType.INFORMATION);
                }
                else
                {
                    ShowAlert(companyName, productName, "Activation failed: the licence server refused the product key.", Choice.OK, IconType.ERROR);
                }
            }
        }

        public static void ShowAboutUs(string companyName, string productName, string productVersion, string website)
        {
            MessageBox.Show(productName + Environment.NewLine + "Version " + productVersion + Environment.NewLine + companyName + Environment.NewLine + website,
                "About " + productName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The url goes straight to Process.Start. Any exception is logged and not shown, so a
        /// failure leaves the user with no message.
        /// </summary>
        public static void RedirectToQuarenorHomepage(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError("Util", "RedirectToQuarenorHomepage", ex);
            }
        }
    }
}
