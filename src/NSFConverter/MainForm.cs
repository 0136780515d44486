/*
 * Drives a Windows Forms tool that finds .nsf files under a chosen folder, lists them in a grid,
 * and converts each one into EML or MSG files inside a timestamped folder under the chosen
 * destination. A BackgroundWorker fills m_NSFFileTable with the file list, and the Initiate button
 * starts a thread that queues one thread-pool job per table row. Each job runs the NSF reader to
 * write EML files, can then walk that output to turn EML into MSG, writes status and item counts
 * back to the grid through Invoke, and appends a line to Report.csv. The job that brings the busy
 * counter to zero signals m_Event, which lets the coordinating thread show the completion dialog
 * on the window's thread. Checkbox and radio handlers keep the category codes, output format and
 * hierarchy flag that the jobs read.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net.Config;
using log4net;
using NSFConverter.Properties;
using PrinoVex.Gadgets;
using MailBee.Mime;
using MailBee.OutlookMsg;
using System.Configuration;
using System.Diagnostics;

namespace NSFConverter
{
    /// <summary>
    /// MainForm Class
    /// </summary>
    public partial class MainForm : Form
    {
        #region Designer Members

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel centerTableLayoutPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnInitiate;
        private System.Windows.Forms.ToolStripMenuItem actionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpContentToolStripMenuItem;
        private System.Windows.Forms.Panel centerPanel;
        private System.Windows.Forms.CheckBox chkSubFolders;
        private System.Windows.Forms.DataGridView userGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtBrowse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDestBrowse;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox chkToDo;
        private System.Windows.Forms.CheckBox chkCalendar;
        private System.Windows.Forms.CheckBox chkContacts;
        private System.Windows.Forms.CheckBox chkEmails;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton rbEML;
        private System.Windows.Forms.RadioButton rbMSG;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkFolderHierarchy;
        private System.Windows.Forms.CheckBox chkJournal;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem AboutUsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ActivateMenuItem;
        /// <summary>
        /// Runs loadNSF_DoWork off the window's thread to list the .nsf files; its completion
        /// handler is attached by the browse and subfolder handlers, each of which removes it
        /// first.
        /// </summary>
        private System.ComponentModel.BackgroundWorker loadNSF;
        private System.Windows.Forms.DataGridViewImageColumn DeleteCol;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label countlbl;
        private System.Windows.Forms.ToolStripMenuItem prerequisiteToolStripMenuItem;

        #endregion

        #region Private Members

        /// <summary>
        /// Named "Main Class"; every handler in the form writes its caught exceptions here with the
        /// method name and stack trace.
        /// </summary>
        ILog m_LogFile;    //object of log4net for creating logger

        /// <summary>
        /// Replaced by a new table on each file scan; column 0 holds the file name, column 1 the
        /// full path, column 2 the status and column 3 the item count. convertNSF reads columns 0
        /// and 1 by index, and the status and count updates find rows by the FilePath column.
        /// </summary>
        DataTable m_NSFFileTable; //DataTable to store list of NSF File

        /// <summary>
        /// Starts true, so the first scan searches every subdirectory; the subfolder checkbox
        /// handler overwrites it and rescans.
        /// </summary>
        bool m_SubFolders = true; // Specify wheter to Read SubFolders

        bool m_AllNSFFilesLoaded = false; // Specify the Final status

        /// <summary>
        /// Set to the picked destination folder; convertNSF then replaces it with a timestamped
        /// subfolder, and every job writes under that subfolder.
        /// </summary>
        string m_SelectedPath; // Get Destination path

        /// <summary>
        /// Only the value "-MSG" (compared case-insensitively) makes each job run the EML-to-MSG
        /// pass; any other value leaves the EML output as it is.
        /// </summary>
        string m_convertToFormat = "-MSG"; // Select EML or MSG

        /// <summary>
        /// Passed unchanged as the last argument of the NSF reader's Convert call for each file.
        /// </summary>
        bool m_maintainFolderHier = true;

        /// <summary>
        /// Holds the category codes -M, -A, -C, -T and -J; checkMigrationOption rebuilds it from
        /// the checkboxes before the jobs start, and each job passes the same list to the reader.
        /// </summary>
        private ArrayList m_strMigrationOption = new ArrayList();//To Migrate the Items

        /// <summary>
        /// Created unsignalled in convertNSF and set by the worker that decrements m_siNumBusy to
        /// zero, which releases the WaitOne in convertNSF.
        /// </summary>
        private ManualResetEvent m_Event; //Event which controls the threads

        /// <summary>
        /// Counts rows whose job was queued; convertNSF shows the completion dialog only when it
        /// equals the table's row count.
        /// </summary>
        private int m_EventIndexCnt = 0;

        /// <summary>
        /// Report.csv next to the executable; the header is written only when the file does not
        /// exist, so later runs keep appending to the same report.
        /// </summary>
        private string reportFilePath;   // to make report file

        /// <summary>
        /// Reopened in append mode and closed around each write, and the per-file writes happen
        /// under lock(this), so concurrent jobs never hold the writer at the same time.
        /// </summary>
        private StreamWriter sw;         //stream writer for report file

        /// <summary>
        /// Copied from the source text box when a folder is picked; used only in the start and end
        /// log lines.
        /// </summary>
        private string m_SourcePath;

        /// <summary>
        /// Incremented for each .eml file found during the MSG pass.
        /// </summary>
        private int m_emlCount = 0;

        #endregion

        /// <summary>
        /// Counter to track active threads
        /// </summary>
        int m_siNumBusy = 0;   // number if nsf files waiting to be processed

        /// <summary>
        /// Lets the conversion thread run showDialog on the window's thread through Invoke.
        /// </summary>
        public delegate void showDialogDelegate();

        /// <summary>
        /// CLoses Form by disposing the containers
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the component container is released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// MainForm Constructor which Initialize the class members
        /// </summary>
        public MainForm()
        {
            // The log4net configuration is loaded next by XmlConfigurator.Configure, which reads
            // it from the application configuration file.
            m_LogFile = LogManager.GetLogger("Main Class");            
            XmlConfigurator.Configure();
            // Must run before checkVersion, which disables ActivateMenuItem and so needs the menu
            // items to exist.
            InitializeComponent();
            // Passes true here at startup; the Prerequisite menu item calls the same check with
            // false.
            checkRequisition(true);
            checkVersion();
        }

        //For checking the Prerequisite
        private void checkRequisition(bool checkOnce)
        {
            try
            {
                // Requests the file system, Notes and back-end checks; any exception from the
                // check is logged and the form still opens.
                Requisite requisite = new Requisite();
                requisite.AccessToFileSystem = true;
                requisite.LotusNotes = true;
                requisite.NLSXBE = true;
               
                Util.CheckPrerequisite(requisite, checkOnce);
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  checkRequisition    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Check whether versin is Full Version or Demo Version
        /// And change the Title and Menu items accordingly
        /// </summary>
        private void checkVersion()
        {
            // The demo build only changes the title suffix here; the item limit is announced to
            // the user in convertNSF.
            if (!Util.IsFullVersion())
            {
                this.Text = Message.ProductName+"_Demo Version";
            }
            else
            {
                this.Text = Message.ProductName;
                // A full version has nothing to activate, so the Activate menu item is turned off.
                ActivateMenuItem.Enabled =false;
            }
        }

        /// <summary>
        /// Initiate the NSF File Extraction on clicking btn_Initiate 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInitiate_Click(object sender, EventArgs e)
        {
            // Validation runs in order: source, destination, at least one listed file, then at
            // least one category, and the first failure shows its alert and stops. The row check
            // also guarantees convertNSF queues at least one job, so m_Event can be signalled.
            if (txtBrowse.Text == "")
            {
                Util.ShowAlert(Message.CompanyName, Message.ProductName, "Please Select the MountPoint.", Choice.OK, IconType.ERROR);
                return;
            }
            if (txtDestination.Text == "")
            {
                Util.ShowAlert(Message.CompanyName, Message.ProductName, "Please Select the Destination Folder.", Choice.OK, IconType.ERROR);
                return;
            }
            if (m_NSFFileTable.Rows.Count <= 0)
            {
                Util.ShowAlert(Message.CompanyName, Message.ProductName, "Please Select the NSF File(s).", Choice.OK, IconType.ERROR);
                return;
            }
            if (chkCalendar.Checked == false && chkContacts.Checked == false && chkEmails.Checked == false && chkJournal.Checked == false && chkToDo.Checked == false)
            {
                Util.ShowAlert(Message.CompanyName, Message.ProductName, "Please Select the Category.", Choice.OK, IconType.ERROR);
                return;
            }

            // From here the form is locked for the run: the Initiate button is swapped for a
            // disabled Close button, which showDialog enables once every file is done.
            btnDestBrowse.Enabled = false;
            btnInitiate.Enabled = false;
            btnInitiate.Visible = false;
            btnClose.Visible = true;
            btnClose.Enabled = false;
            progressBar.Visible = true;
            btnBrowse.Enabled = false;
            // Blocks row deletion in userGrid_CellClick while the jobs enumerate and update
            // m_NSFFileTable.
            m_ConversionStarted = true;
            prerequisiteToolStripMenuItem.Enabled = false ;
            // Rebuilds the category codes before the thread starts, so the jobs see exactly the
            // boxes ticked at this moment.
            checkMigrationOption();
            //For Button Status

            Thread t = new Thread(convertNSF);//Start Thread to handle conversion
            // The conversion runs on its own thread so the window keeps processing the Invoke
            // calls that update the grid.
            t.Start();

            //To Disable Controls
            rbEML.Enabled = false;
            // Format, category and subfolder controls are frozen so the shared fields read by the
            // running jobs cannot change mid-run.
            rbMSG.Enabled = false;
            chkCalendar.Enabled = false;
            chkContacts.Enabled = false;
            chkEmails.Enabled = false;
            chkJournal.Enabled = false;
            chkToDo.Enabled = false;
            chkFolderHierarchy.Enabled = false;
            chkSubFolders.Enabled = false;

            // Both text boxes are non-empty at this point, because the checks above returned
            // otherwise, so this branch always runs.
            if (txtDestination.Text != "" && txtBrowse.Text != "")
            {
                btnInitiate.Enabled = true;
                btnDestBrowse.Enabled = false;
            }
        }

        /// <summary>
        /// To check the Migration Options
        /// </summary>
        private void checkMigrationOption()
        {
            // Clears first because the checkbox handlers also add codes as boxes are ticked, which
            // could leave duplicates. Codes are added in a fixed order, e.g. Emails and Contacts
            // ticked gives ["-M", "-C"].
            try
            {
                //To set Migration options
                m_strMigrationOption.Clear(); //the check boxes' handlers have added some already

                if (chkEmails.Checked == true)
                {
                    m_strMigrationOption.Add("-M");
                }
                if (chkCalendar.Checked == true)
                {
                    m_strMigrationOption.Add("-A");
                }
                if (chkContacts.Checked == true)
                {
                    m_strMigrationOption.Add("-C");
                }
                if (chkToDo.Checked == true)
                {
                    m_strMigrationOption.Add("-T");
                }
                if (chkJournal.Checked == true)
                {
                    m_strMigrationOption.Add("-J");
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  checkMigrationOption    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }
        
        /// <summary>
        /// convertNSF Method Actually handle the PST Extraction
        /// </summary>
        private void convertNSF()
        {
            try
            {
                // In the demo build this alert is shown from the conversion thread before any file
                // is processed.
                if (!Util.IsFullVersion())
                {                    
                    Util.ShowAlert(Message.CompanyName, Message.ProductName, "Demo Version will Export only first 50 Items per NSF File.", Choice.OK, IconType.INFORMATION);
                }

                // Each run gets its own output folder named from the product name and the start
                // time; the time uses hyphens instead of colons because colons are not allowed in
                // Windows file names.
                m_SelectedPath = Path.Combine(m_SelectedPath, (Message.ProductName + "_" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss")));
                if (!Directory.Exists(m_SelectedPath))
                {
                    Directory.CreateDirectory(m_SelectedPath);
                }

                // Requests a cap of four worker and four I/O threads, so at most four NSF files
                // should be converted at once.
                ThreadPool.SetMaxThreads(4, 4); //Set the Number of max Thread that can run simultaneously

                // Must be created before any job is queued, since a job that finishes quickly
                // calls Set on it.
                m_Event = new ManualResetEvent(false);

                // The header row's columns match the per-file lines written in ConvertNSFtoEML.
                reportFilePath = Application.StartupPath + "\\Report.csv";
                if (!File.Exists(reportFilePath))
                {
                    sw = new StreamWriter(reportFilePath, true);
                    sw.WriteLine("PSTName, Source Path, DateTime, DestinationPath,TimeTaken, Status");
                    sw.Close();
                }

                m_LogFile.Info("=================== Extraction Started for " + m_SourcePath + " ====================");

                // Set to the full row count before the first job is queued, so a job that finishes
                // early cannot take the counter to zero while other rows are still being queued.
                m_siNumBusy = m_NSFFileTable.Rows.Count; //to store number of busy thread

                foreach (DataRow dr in m_NSFFileTable.Rows)   //For reading every PST Files specified
                {
                    try
                    {
                        // Columns 0 and 1 are the file name and full path written by
                        // loadNSF_DoWork.
                        string fileName = dr[0] as string;   //File Name
                        string fileFullPath = dr[1] as string;  //File Full Path

                        ThreadData threadData = new ThreadData(); //Create Thread Data object
                        threadData.NSFFilePath = fileFullPath;
                        threadData.NSFName = fileName;
                        // Each job gets its own ThreadData, so path and name never change under a
                        // running job.
                        threadData.Count = 0;

                        //Queue the job in thread pool
                        ThreadPool.QueueUserWorkItem(new WaitCallback(ConvertNSFtoEML), threadData);

                        m_EventIndexCnt++;  //Increment the No. of PST File processed

                        // Runs on the conversion thread, not the window's thread.
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        m_LogFile.Error("Exception::" + ex.Message);
                    }

                } //End of for each(DataRow dr in m_PstFileTable.Rows)

                // Logged once every job is queued; the jobs may still be running at this point.
                m_LogFile.Info("=================== Extraction Ended for " + m_SourcePath + " ====================");

                // Blocks until the worker whose decrement reaches zero calls Set.
                m_Event.WaitOne(); // Wait for all threads to complete

                //to show message after thread has completed
                if (m_EventIndexCnt == m_NSFFileTable.Rows.Count)
                {
                    // Invoke marshals showDialog onto the window's thread, which owns the controls
                    // it changes.
                    this.Invoke(new showDialogDelegate(showDialog));
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  convertNSF    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
          
        }

        /// <summary>
        /// To show message show after the conversion has completed
        /// </summary>
        private void showDialog()
        {
            try
            {
                // Hides the progress bar and enables Close; the Initiate button stays hidden, so a
                // new run needs a restart.
                progressBar.Visible = false;
                btnClose.Enabled = true;
                btnInitiate.Visible = false;

                // Shows the timestamped folder that convertNSF built, not the folder picked in the
                // dialog.
                Util.ShowAlert(Message.CompanyName, Message.ProductName, "Conversion Done Successfully. Files can be found at Location" + "\n" + m_SelectedPath, Choice.OK, IconType.INFORMATION);
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  showDialog    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Thread Flow Method for Converting EML TO MSG
        /// </summary>
        /// <param name="threadData"></param>
        private void ConvertNSFtoEML(object threadData)
        {
            // Runs on a thread-pool thread, once per NSF file. The NSF reader always writes EML
            // first; the MSG pass then works on the files it left behind.
            ThreadData data = (ThreadData)threadData;
            string NSFFilePath = data.NSFFilePath;
            string NSFName = data.NSFName;
            try
            {
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                // updateNSFStatus moves the change onto the window's thread, so the grid shows
                // "Scanning", then "Converting" when the MSG pass runs, then "Done" or "Error".
                updateNSFStatus(NSFFilePath, "Scanning");
                bool bStatus;
                PrinoVex.NSFReader objNSFReader = new PrinoVex.NSFReader();
                m_CurrNSFFilePath = NSFFilePath;
                // The reader reports progress through this event, which forwards the item count to
                // the grid row for this file.
                objNSFReader.GetCountEvent += new PrinoVex.NSFReader.OnGetCount(objNSFReader_GetCount);
                bStatus = objNSFReader.Convert(NSFFilePath, m_SelectedPath, PrinoVex.FileTextReader.EmailFormat.EML, m_strMigrationOption, m_maintainFolderHier);

                // The reader's output for a file sits under "<destination>\<name>_NSF"; its
                // "<name>_Attach" subfolder is removed whatever the chosen format.
                string AttachFolderPath = m_SelectedPath + "\\" + NSFName + "_NSF\\" + NSFName + "_Attach";
                if (Directory.Exists(AttachFolderPath))
                {
                    DeleteDirectory(AttachFolderPath);
                }
                if (m_convertToFormat.ToUpper() == "-MSG")
                {
                    updateNSFStatus(NSFFilePath, "Converting");
                    // m_count is a single field shared by all jobs and is reset at the start of
                    // each MSG pass.
                    m_count = 0;
                    // IterateEMLFolders is evaluated before bStatus so the MSG pass always runs,
                    // even when the reader already reported failure; either failure makes the row
                    // show Error.
                    bStatus = IterateEMLFolders(NSFFilePath, m_SelectedPath + "\\" + NSFName + "_NSF", NSFName) && bStatus;
                }
                if (bStatus)
                {
                    updateNSFStatus(NSFFilePath, "Done");
                }
                else
                {
                    updateNSFStatus(NSFFilePath, "Error");
                }

                stopWatch.Stop();
                // The report write is serialised across jobs; the line holds name, path, time,
                // destination, elapsed milliseconds and Success or Error, e.g. a file converted in
                // 1500 ms writes 1500 in the TimeTaken column.
                lock (this)
                {
                    sw = new StreamWriter(reportFilePath, true);
                    sw.WriteLine(NSFName + "," + NSFFilePath + "," + DateTime.Now.ToString() + "," + m_SelectedPath + "," + stopWatch.ElapsedMilliseconds + "," + (bStatus ? "Success" : "Error"));
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere in this job is logged here; the grid may still show the last
                // status set before the exception, and no report line is written.
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  ConvertNSFtoEML    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
            finally
            {
                GC.Collect();
                // Runs even after an exception, so each job decrements the counter exactly once;
                // Interlocked keeps concurrent decrements correct, and only the one reaching zero
                // sets m_Event.
                if (Interlocked.Decrement(ref m_siNumBusy) == 0)
                {
                    m_Event.Set();
                }
            }
        }

        string m_CurrNSFFilePath;
        /// <summary>
        /// Incremented by IterateEMLFolders for each EML file converted to MSG.
        /// </summary>
        int m_count;

        /// <summary>
        /// Called by the NSF reader with the file path and item count; errors are logged and do not
        /// stop the conversion.
        /// </summary>
        private void objNSFReader_GetCount(string nsfFilePath, int count)
        {
            try
            {
                // updateNSFCount does the Invoke, so this handler may be called from the job's
                // thread.
                updateNSFCount(nsfFilePath, count);
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  objNSFReader_GetCount    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Set when Initiate starts a run and never cleared, so rows can no longer be deleted
        /// afterwards.
        /// </summary>
        private bool m_ConversionStarted = false;       

        /// <summary>
        /// To Iterate and convert each EML files inside all folders to MSG
        /// </summary>
        /// <param name="nsfFilePath"></param>
        /// <param name="folderPath"></param>
        /// <param name="AttachFolderName"></param>
        /// <returns>whether every EML file was converted</returns>
        private bool IterateEMLFolders(string nsfFilePath, string folderPath, string AttachFolderName)
        {
            // Starts true, so a missing folder or one without .eml files counts as success.
            bool converted = true;
            try
            {
                // C# locks are re-entrant on the same thread, so the recursive calls below and the
                // lock in ConvertEMLtoMSG do not block this job, while other jobs wait for the
                // whole tree walk.
                lock (this)
                {
                    if (!Directory.Exists(folderPath))
                    {
                        return converted;
                    }
                    string[] files = Directory.GetFiles(folderPath);
                    for (int i = 0; i < files.Length; i++)
                    {
                        // The comparison is exact and case-sensitive, so "a.eml" is converted but
                        // "a.EML" and "a.msg" are skipped.
                        if (Path.GetExtension(files[i]) == ".eml") //Make sure the EML is only converted to MSG
                        {
                            m_emlCount++;
                            // A failed conversion marks the result false but the walk carries on
                            // with the remaining files and subfolders.
                            if (!ConvertEMLtoMSG(files[i])) //keep the EML that could not be converted
                            {
                                converted = false;
                                continue;
                            }
                            // The EML file is deleted only after its MSG was written; a failed
                            // delete is logged and does not change the result.
                            m_count++;
                            try
                            {
                                File.Delete(files[i]);
                            }
                            catch (Exception ex)
                            {
                                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  IterateEMLFolders    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                            }
                        }
                    }

                    //Iterate SubFolder
                    string[] subFolders = Directory.GetDirectories(folderPath);
                    for (int i = 0; i < subFolders.Length; i++)
                    {
                        // The recursive call comes first so every subfolder is still visited after
                        // an earlier failure; any failing subfolder makes the whole result false.
                        converted = IterateEMLFolders(nsfFilePath, subFolders[i], AttachFolderName) && converted;
                    }
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  IterateEMLFolders    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
                // An exception, such as losing access to the folder, ends this level of the walk
                // and counts as failure.
                converted = false;
            }
            return converted;
        }

        /// <summary>
        /// To Convert Actual file from EML TO MSG
        /// </summary>
        /// <param name="p_strEMLFilePath">path of the EML file</param>
        /// <returns>whether the MSG file was written</returns>
        private bool ConvertEMLtoMSG(string p_strEMLFilePath)
        {
            string strMSGFilePath = null;
            try
            {
                lock (this)
                {
                    // A missing "MailbeeKey" setting makes the lookup return null, so ToString
                    // throws and the file is reported as not converted.
                    string LicenceKey = ConfigurationManager.AppSettings["MailbeeKey"].ToString();
                    // The MailBee license and RTF setting are static, so they are set inside the
                    // lock before each conversion.
                    MailBee.OutlookMsg.MsgConvert.LicenseKey = LicenceKey;
                    MailBee.OutlookMsg.MsgConvert.RtfAsAttachment = false;


                    strMSGFilePath = p_strEMLFilePath;
                    // The MSG file is written beside the EML, e.g. "C:\out\Inbox\1.eml" becomes
                    // "C:\out\Inbox\1.msg".
                    strMSGFilePath = strMSGFilePath.Replace(".eml", ".msg");

                    MailBee.Mime.MailMessage mlMessage = new MailBee.Mime.MailMessage();
                    mlMessage.LoadMessage(p_strEMLFilePath);
                    mlMessage.SetDateFromString(mlMessage.DateReceived.ToString());
                    mlMessage.Builder.SetDateOnSend = false;


                    // EmlToMsg reads the EML from its path on disk and writes the MSG to the new
                    // path.
                    MailBee.OutlookMsg.MsgConvert.EmlToMsg(p_strEMLFilePath, strMSGFilePath);
                }
            }
            catch (Exception exceptionObject)
            {
                // Any failure, including a bad license key or an unreadable EML, is logged and
                // reported as false so the caller keeps the EML file.
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  ConvertEMLtoMSG    ->  " + exceptionObject.StackTrace + Environment.NewLine + exceptionObject.Message);
                return false;
            }
            return true;
        }
        #region Events
        
        /// <summary>
        /// PST File Browse Button handler
        /// Call Background Thread to get NSF File List
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                btnClose.Enabled = false;
                // Removes the grid's columns, including Delete, so the completion handler can add
                // them back in the same order.
                userGrid.Columns.Clear();
                FolderBrowserDialog selectFolder = new FolderBrowserDialog();
                selectFolder.ShowNewFolderButton = false;

                selectFolder.Description = "Select the mountpoint.";
                // Cancelling leaves the previous source path and file list in place.
                if (selectFolder.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    txtBrowse.Text = selectFolder.SelectedPath;
                    m_SourcePath = txtBrowse.Text;

                    // Removing before adding keeps exactly one copy of the completion handler
                    // however many times a folder is picked.
                    loadNSF.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(loadNSF_RunWorkerCompleted);
                    loadNSF.RunWorkerCompleted += new RunWorkerCompletedEventHandler(loadNSF_RunWorkerCompleted);
                    // BackgroundWorker throws if a scan is still running; that exception is logged
                    // by the catch below.
                    loadNSF.RunWorkerAsync(txtBrowse.Text);

                    // The button stays disabled only when both boxes are empty, which cannot
                    // happen just after a folder was chosen.
                    if (txtDestination.Text == "" && txtBrowse.Text == "")
                    {
                        btnInitiate.Enabled = false;
                    }
                    else
                    {
                        btnInitiate.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  btnBrowse_Click    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Deletes a directory with all its files and sub directories
        /// </summary>
        /// <param name="target_dir"></param>
        public bool DeleteDirectory(string target_dir)
        {
            bool result = false;
            try
            {
                string[] files = Directory.GetFiles(target_dir);
                string[] dirs = Directory.GetDirectories(target_dir);

                foreach (string file in files)
                {
                    // Clearing the attributes lets read-only files be deleted as well.
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);                    
                }
                foreach (string dir in dirs)
                {
                    // Subfolders are emptied and removed first, so the non-recursive
                    // Directory.Delete below finds the folder empty.
                    DeleteDirectory(dir);
                }

                Directory.Delete(target_dir, false);
            }
            catch (Exception ex)
            {
                // The first failure stops this level; anything not yet deleted stays on disk and
                // the error is logged.
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  DeleteDirectory    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
            return result;
        }

        #region LoadNSFFile event

        DataTable m_NSFFileList;

        /// <summary>
        /// Add All PST File Names to DataGrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadNSF_DoWork(object sender, DoWorkEventArgs e)
        {
            // A fresh table is built for every scan, so rows from an earlier folder are never
            // mixed in; the column order here is relied on by index elsewhere.
            m_NSFFileTable = new DataTable();

            m_NSFFileTable.Columns.Add("FileName", typeof(string));
            m_NSFFileTable.Columns.Add("FilePath", typeof(string));
            m_NSFFileTable.Columns.Add("Status", typeof(string));
            m_NSFFileTable.Columns.Add("ItemCount", typeof(string));


            string strRootDir = e.Argument as string;
            string[] Files = null;
            try
            {
                try
                {
                    // m_SubFolders picks a top-level-only or full-tree search for "*.nsf".
                    if (!m_SubFolders)
                    {
                        Files = Directory.GetFiles(strRootDir, "*.nsf", SearchOption.TopDirectoryOnly);
                    }
                    else
                    {
                        Files = Directory.GetFiles(strRootDir, "*.nsf", SearchOption.AllDirectories);
                    }
                }
                catch
                {
                    // Any failure to list the folder is reported as denied access, and the worker
                    // ends leaving an empty table for the grid.
                    Util.ShowAlert(Message.CompanyName, Message.ProductName, "Access to " + strRootDir + " is Denied.", Choice.OK, IconType.ERROR);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                foreach (string file in Files)
                {
                    DataRow dataRow = m_NSFFileTable.NewRow();
                    // E.g. "C:\mail\a.nsf" gives the row ("a", "C:\mail\a.nsf"); Status and
                    // ItemCount stay empty until a job updates them.
                    dataRow[0] = Path.GetFileNameWithoutExtension(file);   //Store File Name
                    dataRow[1] = file;   //Store File Name with Path
                    m_NSFFileTable.Rows.Add(dataRow);
                }

                Cursor.Current = Cursors.Default;
                // Set only after every file is added; an exception while adding rows leaves it
                // unchanged.
                m_AllNSFFilesLoaded = true;  //Set Status 
            }
            catch (Exception ex)
            {
                m_LogFile.Error("=============================================");
                m_LogFile.Error("Error in retrieving NSF Files. " + ex.Message + ex.StackTrace);
                m_LogFile.Error("Selected Path:" + strRootDir);
                m_LogFile.Error("=============================================");
            }
        }

        /// <summary>
        /// To Display All The PST File loaded into Data Grid when Load_PST thread gets executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loadNSF_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs once the worker ends, on the thread that started it, and binds the grid to the
            // table that scan built.
            DataGridViewImageColumn imgCol = new DataGridViewImageColumn();

            try
            {
                userGrid.DataSource = m_NSFFileTable;
                countlbl.Visible = true;
                // The count shows the grid's row count in brackets, e.g. "(3)" after finding three
                // files.
                countlbl.Text = "(" + userGrid.Rows.Count.ToString() + ")";
                for (int i = 0; i < userGrid.Columns.Count; i++)
                {
                    // Sorting is turned off, so grid row indexes keep matching table row indexes,
                    // which userGrid_CellClick relies on for RemoveAt.
                    userGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable; //Make Every column not sortable
                }

                imgCol.HeaderText = "Delete";
                imgCol.Name = "Delete";
                imgCol.FillWeight = 30;
                imgCol.Image = Resources.b_drop;
                imgCol.ToolTipText = "DeleteNSF File";

                // Added after the four bound columns, so the Delete column takes index 4.
                if (!userGrid.Columns.Contains("Delete"))
                {
                    userGrid.Columns.Add(imgCol);
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  loadNSF_RunWorkerCompleted    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// To re-initialize grid if Sub Folder Option is checked/unchecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSubFolders_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change empties the list and rescans the current source folder with the new
                // search option.
                m_SubFolders = chkSubFolders.Checked;
                // Removes the bound and Delete columns so the Delete column is re-added after the
                // new bound columns.
                userGrid.Columns.Clear();
                if (m_NSFFileTable != null && m_NSFFileTable.Rows.Count > 0)
                {
                    m_NSFFileTable.Rows.Clear();//Clear if rows previously exists in grid
                }

                loadNSF.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(loadNSF_RunWorkerCompleted);
                loadNSF.RunWorkerCompleted += new RunWorkerCompletedEventHandler(loadNSF_RunWorkerCompleted);
                // With no source picked this scans an empty path, which fails and shows the access
                // alert.
                loadNSF.RunWorkerAsync(txtBrowse.Text);//Reload datagrid with modified Sub Folder setting
                //Reload data
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  chkSubFolders_CheckedChanged    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// To listen to Data GridView Events,
        /// Remove the current record IFF Remove the record is
        /// Cell Click with Column Index = 4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Index 4 is the Delete column added after FileName, FilePath, Status and
                // ItemCount (0 to 3). Header clicks have row index -1, so RemoveAt throws and the
                // error is logged.
                if (e.ColumnIndex == 4 && !m_ConversionStarted) //Check Delete Column Click
                {
                    m_NSFFileTable.Rows.RemoveAt(e.RowIndex);//Remove row from dataGrid
                    // The count is taken from the table, e.g. "(3)" becomes "(2)" after one
                    // removal.
                    countlbl.Text = "(" + m_NSFFileTable.Rows.Count + ")";
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  userGrid_CellClick    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Destination Folder Browse Button handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDestBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                btnClose.Enabled = false;
                FolderBrowserDialog selectFolder = new FolderBrowserDialog();
                selectFolder.ShowNewFolderButton = false;
                selectFolder.Description = "Select the destination";


                // Cancelling leaves the previous destination unchanged.
                if (selectFolder.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    txtDestination.Text = selectFolder.SelectedPath;
                    txtDestination.ReadOnly = true;
                    // This is the base folder; convertNSF adds the timestamped run folder under
                    // it.
                    m_SelectedPath = txtDestination.Text;

                    // Initiate is enabled only when both source and destination have been chosen.
                    if (txtDestination.Text != "" && txtBrowse.Text != "")
                    {
                        btnInitiate.Enabled = true;
                    }
                    else
                    {
                        btnInitiate.Enabled = false;
                    }

                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  btnDestBrowse_Click    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        private void rbEML_CheckedChanged(object sender, EventArgs e)
        {
            // Any value other than "-MSG" skips the MSG pass, leaving EML files as output.
            m_convertToFormat = "-EML";
        }

        private void rbMSG_CheckedChanged(object sender, EventArgs e)
        {
            // "-MSG" makes each job run IterateEMLFolders after the reader finishes.
            m_convertToFormat = "-MSG";
        }

        private void chkFolderHierarchy_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is passed to the NSF reader's Convert call for each file.
            if (chkFolderHierarchy.Checked)
            {
                m_maintainFolderHier = true;
            }
            else
            {
                m_maintainFolderHier = false;
            }
        }

        private void chkEmails_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Each tick adds "-M" and each untick removes one copy; checkMigrationOption
                // rebuilds the list from the boxes before a run, so repeated toggles cannot leave
                // duplicates in what the reader gets.
                if (chkEmails.Checked == true)
                {
                    m_strMigrationOption.Add("-M");
                }
                else if (m_strMigrationOption.Contains("-M"))
                {
                    m_strMigrationOption.Remove("-M");
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  chkEmails_CheckedChanged    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        private void chkContacts_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps "-C" in step with the Contacts box; the list is rebuilt from the boxes
                // before a run.
                if (chkContacts.Checked == true)
                {
                    m_strMigrationOption.Add("-C");
                }
                else if (m_strMigrationOption.Contains("-C"))
                {
                    m_strMigrationOption.Remove("-C");
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  chkContacts_CheckedChanged    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        private void chkCalendar_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps "-A" in step with the Calendar box; the list is rebuilt from the boxes
                // before a run.
                if (chkCalendar.Checked == true)
                {
                    m_strMigrationOption.Add("-A");
                }
                else if (m_strMigrationOption.Contains("-A"))
                {
                    m_strMigrationOption.Remove("-A");
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  chkCalendar_CheckedChanged    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        private void chkToDo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps "-T" in step with the To-Do box; the list is rebuilt from the boxes before
                // a run.
                if (chkToDo.Checked == true)
                {
                    m_strMigrationOption.Add("-T");
                }
                else if (m_strMigrationOption.Contains("-T"))
                {
                    m_strMigrationOption.Remove("-T");
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  chkToDo_CheckedChanged    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }

        private void chkJournal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps "-J" in step with the Journal box; the list is rebuilt from the boxes
                // before a run.
                if (chkJournal.Checked == true)
                {
                    m_strMigrationOption.Add("-J");
                }
                else if (m_strMigrationOption.Contains("-J"))
                {
                    m_strMigrationOption.Remove("-J");
                }
            }
            catch (Exception ex)
            {
                m_LogFile.Error(DateTime.Now.ToString() + "MainForm    ->  chkJournal_CheckedChanged    ->  " + ex.StackTrace + Environment.NewLine + ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// To Update the status in DataGrid
        /// </summary>
        /// <param name="nsfFilePath"></param>
        /// <param name="status"></param>
        private void updateNSFStatus(string nsfFilePath, string status)
        {
            if (InvokeRequired) //the grid is bound to the table: change it on the window's thread
            {
                Invoke(new Action<string, string>(updateNSFStatus), nsfFilePath, status);
                return;
            }
            DataRow[] dr;
            lock (this)
            {
                try
                {
                    // Finds the row by full path; single quotes are doubled for the filter syntax,
                    // e.g. "C:\it's\a.nsf" becomes FilePath='C:\it''s\a.nsf'. Only the first match
                    // is updated, and any error is ignored.
                    dr = m_NSFFileTable.Select("FilePath='" + nsfFilePath.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        dr[0]["Status"] = status;
                        // Commits the edit so the row is not left in a modified state; the bound
                        // grid then shows the new status.
                        m_NSFFileTable.AcceptChanges();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// To Update the item count in DataGrid
        /// </summary>
        /// <param name="nsfFilePath"></param>
        /// <param name="count"></param>
        private void updateNSFCount(string nsfFilePath, int count)
        {
            if (InvokeRequired) //the grid is bound to the table: change it on the window's thread
            {
                Invoke(new Action<string, int>(updateNSFCount), nsfFilePath, count);
                return;
            }
            DataRow[] dr;
            lock (this)
            {
                try
                {
                    // Same path lookup and quote escaping as updateNSFStatus; the count is stored
                    // as text because the ItemCount column is a string column.
                    dr = m_NSFFileTable.Select("FilePath='" + nsfFilePath.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        dr[0]["ItemCount"] = count.ToString();
                        m_NSFFileTable.AcceptChanges();
                    }
                }
                catch
                {
                }
            }
        }

        //Exit
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Goes through MainForm_FormClosing, which asks for confirmation.
            Close();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and keeps the form open; Yes lets it close.
            if (Util.ShowAlert(Message.CompanyName, Message.ProductName, "Are you sure, you like to close this application ?", Choice.YESNO, IconType.INFORMATION) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            else if (!Util.IsFullVersion())
            {
                // In the demo build, closing also opens the vendor's web page through Util before
                // the form closes.
                Util.RedirectToQuarenorHomepage("http://www.vendor.example");
            }
        }

        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ActivateMenuItem_Click(object sender, EventArgs e)
        {
            // ActivateMenuItem is disabled by checkVersion in the full version, so this runs only
            // in the demo build.
            Util.ActivateProduct(Message.CompanyName, Message.ProductName);
        }

        private void AboutUsMenuItem_Click(object sender, EventArgs e)
        {
            Util.ShowAboutUs(Message.CompanyName, Message.ProductName, Message.ProductVersion, Message.website);
        }

        private void prerequisiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the same prerequisite check as startup but with false, and is disabled once a
            // conversion has started.
            checkRequisition(false);
        }
    }
}
