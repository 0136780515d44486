/*
 * Exports the documents of a Notes database file to .eml files on disk, one file per document, and
 * extracts attachments and inline images next to them. The constructor reads the installed Notes
 * version from the registry, loads a matching interop assembly and starts a session. Convert then
 * opens the database and, for each migration option, walks the mail, calendar, to-do, journal or
 * contact views. Each view walker first collects note IDs, then reopens every document by ID and
 * passes it to a per-kind reader. That reader gathers recipients, dates, body and attachment paths
 * and calls exportToEml. Instance fields carry the session, open database, replica ID and running
 * counters between these calls.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections;
using System.Configuration;
using System.Runtime.InteropServices;
using Domino;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Drawing;
using PrinoVex.Gadgets;
using CHILKATMAILLib2;
using Microsoft.Win32;

namespace PrinoVex
{
    /// <summary>
    /// Holds one Notes session for its whole lifetime and one open database per Convert call.
    /// Convert overwrites m_emlCount, FormatType, m_considerFolderHier, m_nsfFilePath and
    /// m_notesID, and every helper below reads them, so one instance runs one Convert at a time.
    /// </summary>
    public class NSFReader : FileTextReader
    {
        #region [ Declaration ]

        /// <summary>
        /// Progress callback shape: the first argument is the source path given to Convert, the
        /// second the number of .eml files saved so far in that call.
        /// </summary>
        public delegate void OnGetCount(string nsfFilePath, int count);
        /// <summary>
        /// Raised once with a count of 0 right after the database opens, then once after every
        /// successful save with the new total. Nothing is raised when the database cannot be
        /// opened.
        /// </summary>
        public event OnGetCount GetCountEvent;

        /// <summary>
        /// Source name given to ExceptionLogger.LogError by most methods here; the static
        /// getAttachment and accessContactDocument log under the literal "NSFReader" instead.
        /// </summary>
        private string m_ClassName;
        /// <summary>
        /// Value read by readRegistry, for example "Lotus.NotesSession.7.0". loadDominoAssembly
        /// switches on it to pick the interop folder, and null or any unlisted value selects the
        /// Default folder.
        /// </summary>
        private string m_LotusNotesVer;
        /// <summary>
        /// Created only in loadDominoAssembly. If the assembly or its session type cannot be loaded
        /// or created it stays null, GetDatabase in Convert then throws a NullReferenceException,
        /// and Convert catches it and returns false.
        /// </summary>
        private NotesSession m_LotusNotesSession;
        /// <summary>
        /// Database opened by the latest Convert call. Every view walker and every GetDocumentByID
        /// lookup reads it, so those methods only work during Convert.
        /// </summary>
        private NotesDatabase m_NotesDatabase;
        /// <summary>
        /// Copy of the TypeToConvert argument of the latest Convert call.
        /// </summary>
        private FileTextReader.EmailFormat FormatType;

        /// <summary>
        /// Replica ID of the open database. exportToEml starts every file name with it, so a name
        /// is fixed by replica ID and note ID together.
        /// </summary>
        private string m_notesID;
        /// <summary>
        /// Counter for the Dup_&lt;n&gt; folders made by getMailAttachments. It grows once per
        /// clashing file name and is never reset, so the numbers keep rising across Convert calls
        /// on one instance.
        /// </summary>
        private int m_AttachCnt;
        /// <summary>
        /// Counter for the InlineImage&lt;n&gt; file names in parseXMLDoc. It is never reset, so
        /// every image saved by this instance gets a new number.
        /// </summary>
        private int m_InlineImgCnt;
        /// <summary>
        /// When true, each view or folder gets its own subfolder under the &lt;name&gt;_NSF folder.
        /// When false, every .eml file is written straight into &lt;name&gt;_NSF. It defaults to
        /// true and Convert overwrites it.
        /// </summary>
        private bool m_considerFolderHier;
        private int itemCount;
        /// <summary>
        /// Source path from Convert, passed unchanged to GetCountEvent so that a listener can tell
        /// which file a count belongs to.
        /// </summary>
        private string m_nsfFilePath;
        /// <summary>
        /// Number of .eml files saved in the current Convert call. It is reset to 0 at the start
        /// and raised only after SaveEml returns. When Util.IsFullVersion() returns false, the view
        /// walkers stop once it exceeds 49, that is after 50 files.
        /// </summary>
        private int m_emlCount;

        #endregion

        #region [ Constructor  ]

        /// <summary>
        /// The order matters. Logging is configured before anything logs, and readRegistry must run
        /// before loadDominoAssembly because the latter switches on m_LotusNotesVer. Failures in
        /// those two steps are logged and not thrown, so the object can exist with a null session.
        /// </summary>
        public NSFReader()
        {
            m_ClassName = "NSF Reader";

            m_LotusNotesVer = null;
            m_LotusNotesSession = null;
            m_NotesDatabase = null;

            m_notesID = null;
            m_AttachCnt = 0;
            m_InlineImgCnt = 0;

            m_considerFolderHier = true;
            itemCount = 0;
            m_nsfFilePath = null;
            m_emlCount = 0;

            GetCountEvent = null;

            ExceptionLogger.ConfigureLogFile();

            m_LotusNotesVer = readRegistry();
            loadDominoAssembly();
        }

        #endregion

        #region [ Converter - NSF Mail ]

        /// <summary>
        /// Returns true when the database opened and the requested views were walked. Returns false
        /// when GetDatabase gives null or something outside the per-view handlers throws. For
        /// source "C:\mail\archive.nsf" and destination "D:\out", .eml files go under
        /// "D:\out\archive_NSF" and attachments into "D:\out\archive_NSF\archive_Attach".
        /// Per-document and per-view errors are logged inside the helpers and do not change the
        /// result.
        /// </summary>
        public override Boolean Convert(string SourceFileName, string DestFolderPath, FileTextReader.EmailFormat TypeToConvert, ArrayList MigrationOption, bool considerFolder)
        {
            try
            {
                // Per-call state. The export limit and the progress event both read m_emlCount, so
                // it must be zero before any view is walked.
                m_emlCount = 0;
                FormatType = TypeToConvert;
                m_considerFolderHier = considerFolder;
                m_nsfFilePath = SourceFileName;

                // Opens SourceFileName with an empty server name. The false argument is
                // createOnFail, so nothing new is created when the file cannot be opened.
                m_NotesDatabase = m_LotusNotesSession.GetDatabase("", SourceFileName, false);
                if (m_NotesDatabase != null)
                {
                    // Tells listeners that this run has started, with a count of 0.
                    if (GetCountEvent != null)
                        GetCountEvent(m_nsfFilePath, m_emlCount);

                    // Set before any export, because exportToEml builds every file name from it.
                    m_notesID = m_NotesDatabase.ReplicaID;
                    // Narrows the destination to a per-source folder named after the file without
                    // its extension plus "_NSF". All later paths sit below it.
                    DestFolderPath = Path.Combine(DestFolderPath, Path.GetFileNameWithoutExtension(SourceFileName) + "_NSF");
                    createFolder(DestFolderPath);
                    // One attachment folder is shared by every view of this source. getAttachment
                    // and getMailAttachments detect name clashes in it by checking whether a file
                    // of that name already exists.
                    string ATTACH_FOLDER_PATH = Path.Combine(DestFolderPath, Path.GetFileNameWithoutExtension(SourceFileName) + "_Attach");
                    createFolder(ATTACH_FOLDER_PATH);

                    // Each option is compared after ToUpper, so case does not matter, and unknown
                    // options do nothing. For each matching option the views are walked in the
                    // order mail, calendar, to-do, journal, contacts, and "-ALL" passes all five
                    // tests. An option given twice, or "-M" together with "-ALL", walks the same
                    // views again into the same file names.
                    for (int i = 0; i < MigrationOption.Count; i++)
                    {
                        if (MigrationOption[i].ToString().ToUpper() == "-M" || MigrationOption[i].ToString().ToUpper() == "-ALL")
                            accessNSFMailViews(ATTACH_FOLDER_PATH, DestFolderPath);
                        if (MigrationOption[i].ToString().ToUpper() == "-A" || MigrationOption[i].ToString().ToUpper() == "-ALL")
                            accessCalendarView(ATTACH_FOLDER_PATH, DestFolderPath);
                        if (MigrationOption[i].ToString().ToUpper() == "-T" || MigrationOption[i].ToString().ToUpper() == "-ALL")
                            accessToDoView(ATTACH_FOLDER_PATH, DestFolderPath);
                        if (MigrationOption[i].ToString().ToUpper() == "-J" || MigrationOption[i].ToString().ToUpper() == "-ALL")
                            accessJournalView(ATTACH_FOLDER_PATH, DestFolderPath);
                        if (MigrationOption[i].ToString().ToUpper() == "-C" || MigrationOption[i].ToString().ToUpper() == "-ALL")
                            accessContactsView(ATTACH_FOLDER_PATH, DestFolderPath);
                    }
                }
                else
                {
                    // A null database is logged with its path and reported as false. No output
                    // folders exist yet at this point.
                    ExceptionLogger.LogInformation("NSF File Name : " + SourceFileName);
                    ExceptionLogger.LogInformation("NotesDatabase = null");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception here is logged and turned into false, including the null session
                // left by a failed constructor.
                ExceptionLogger.LogError(m_ClassName, "Convert", ex);
                return false;
            }
            return true;
        }

        #region [ All Views Information ]

        /// <summary>
        /// Walks the five standard mail views and then every user folder. Each call catches its own
        /// errors, so a missing or failing view does not stop the ones after it.
        /// </summary>
        private void accessNSFMailViews(string p_AttachmentPath, string p_DestFolderPath)
        {
            try
            {
                // The view names go to GetView as they are. accessDefaultView strips the brackets
                // and dollar sign to name the output subfolder, so "($Sent)" becomes "Sent".
                accessDefaultView("($Inbox)", p_AttachmentPath, p_DestFolderPath);
                accessDefaultView("($Sent)", p_AttachmentPath, p_DestFolderPath);
                accessDefaultView("($Drafts)", p_AttachmentPath, p_DestFolderPath);
                accessDefaultView("($Trash)", p_AttachmentPath, p_DestFolderPath);
                accessDefaultView("($JunkMail)", p_AttachmentPath, p_DestFolderPath);
                // Runs last. It skips every view whose name starts with "($", so the five views
                // above are not exported a second time through it.
                accessOtherFolders(p_AttachmentPath, p_DestFolderPath);
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "accessMailViews", Ex);
            }
        }

        #region [ Contacts Views ]

        /// <summary>
        /// Exports every document of the contacts view as an .eml file, working in two passes. The
        /// first pass walks the view, records each note ID and releases each document as it goes.
        /// The second pass reopens each document by ID, hands it to accessContactDocument and
        /// releases it before the next one, so document objects do not pile up while the view is
        /// processed.
        /// </summary>
        private void accessContactsView(string p_AttachmentPath, string p_DestFolderPath)
        {
            NotesView notesView = null;
            NotesDocument notesDoc = null;
            int viewId = 0;
            string curFolderName = null;
            string destPath = null;
            string viewName = null;

            int processedItems = 0;
            try
            {
                // ($People) is tried first and ($Contacts) only when GetView returns null.
                // viewName keeps whichever name was tried last, and that name gives the subfolder.
                viewName = "($People)";
                notesView = m_NotesDatabase.GetView(viewName);
                if (notesView == null)
                {
                    viewName = "($Contacts)";
                    notesView = m_NotesDatabase.GetView(viewName);
                }
                // Trim removes the listed characters from both ends only, so "($People)" becomes
                // "People" and "($Contacts)" becomes "Contacts".
                curFolderName = viewName.Trim('(', '$', ')');
                destPath = curFolderName;
                // Neither view exists, so nothing is created or exported.
                if (notesView == null)
                {
                    return;
                }
                // The subfolder is made only when hierarchy is on. getFolderName with false only
                // cleans the path and adds a trailing backslash; it does not check the disk.
                if (m_considerFolderHier)
                {
                    p_DestFolderPath = Path.Combine(p_DestFolderPath, curFolderName);
                    p_DestFolderPath = getFolderName(p_DestFolderPath, false);
                    createFolder(p_DestFolderPath);
                }
                // An empty view returns here. When hierarchy is on, its subfolder has already been
                // created and stays behind empty.
                notesDoc = notesView.GetFirstDocument();
                if (notesDoc == null)
                {
                    return;
                }
                int totalItems = 0, notesCount = 0, err = 0;
                ArrayList noteID = null;
                // AllEntries.Count bounds the first pass. With a count of 0 no IDs are gathered
                // and nothing is exported; the finally block releases the first document.
                if (notesView.AllEntries.Count > 0)
                {
                    totalItems = notesView.AllEntries.Count;
                    noteID = new ArrayList();
                    try
                    {
                        // First pass. Each turn records the current note ID, fetches the next
                        // document and only then releases the current one, because GetNextDocument
                        // takes the current document as its starting point. With three documents
                        // and a count of 3, IDs 1 and 2 are recorded and released, ID 3 is
                        // recorded, GetNextDocument gives null and the loop breaks with three IDs.
                        // When the count is reached first, the fetched but unrecorded document is
                        // released after the loop.
                        while (notesCount < totalItems)
                        {
                            noteID.Add(notesDoc.NoteID);
                            NotesDocument deleteDoc = notesDoc;
                            notesDoc = notesView.GetNextDocument(notesDoc);
                            if (notesDoc == null)
                                break;
                            Marshal.ReleaseComObject(deleteDoc);
                            notesCount++;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessContactsView ->[" + curFolderName + " While-Loop]:: ", Ex);
                    }
                    if (notesDoc != null)
                        Marshal.ReleaseComObject(notesDoc);
                    notesDoc = null;
                    try
                    {
                        // Second pass. Each ID is reopened with GetDocumentByID, exported and
                        // released before the next one. An exception here ends the loop for the
                        // rest of the view, and it is logged below.
                        for (int i = 0; i < noteID.Count; i++)
                        {
                            // Export limit: when Util.IsFullVersion() returns false, the method
                            // returns before the 51st file of this Convert call. The count spans
                            // all views, so every view walked after that exports nothing.
                            if (!Util.IsFullVersion())
                            {
                                if (m_emlCount > 49)
                                {
                                    return;
                                }
                            }
                            // A null result is still passed on. accessContactDocument logs the
                            // NullReferenceException from reading NoteID, and this loop carries on
                            // with the next ID.
                            notesDoc = m_NotesDatabase.GetDocumentByID(noteID[i].ToString());
                            accessContactDocument(p_AttachmentPath, notesDoc, curFolderName, p_DestFolderPath, i);
                            
                            ++processedItems;
                            if (notesDoc == null)
                                ++err;
                            if (notesDoc != null)
                                Marshal.ReleaseComObject(notesDoc);
                            notesDoc = null;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessContactsView ->[" + curFolderName + " For-Loop]:: ", Ex);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "accessContactsView", Ex);
                ExceptionLogger.LogInformation("View Name : " + viewName);
            }
            finally
            {
                // Releases whatever an early return or a throw left behind; the return made by the
                // export limit also passes through here.
                if (notesDoc != null)
                    Marshal.ReleaseComObject(notesDoc);
                notesDoc = null;
                if (notesView != null)
                    Marshal.ReleaseComObject(notesView);
                notesView = null;
            }
        }

        /// <summary>
        /// Turns one contact document into an .eml whose subject is FullName, whose sender is the
        /// From item and whose body is a newline-separated list of field values in a fixed order.
        /// Most fields are the item's first value cast with "as string", so a value that is not a
        /// string becomes null and prints as an empty line. Any read that throws sends control to
        /// the catch, which logs it and skips this contact. The finally block releases the document
        /// in every case.
        /// </summary>
        private void accessContactDocument(string p_AttachmentPath, NotesDocument contactsDoc, string f_strFolderName, string p_DestFolderPath, int iIndex)
        {
            string p_Body = "";
            string docId = "";
            try
            {
                //Contact Data
                //Contact ID  
                docId = contactsDoc.NoteID;
                //Contact Deleted or not  
                bool alteredContactFlag = contactsDoc.IsDeleted;
                //Contact valid or not  
                bool b_valid = contactsDoc.IsValid;
                //Contact Key  
                string key = contactsDoc.Key;
                //Contact NoteID  
                string m_strKey = contactsDoc.NoteID;
                //FullName 
                string FullName = ((object[])contactsDoc.GetItemValue("FullName"))[0] as string;//item.Name=="FullName"
                //From
                string From = readAttribute(contactsDoc, "From");//item.Name=="From"
                //ADMD
                string ADMD = ((object[])contactsDoc.GetItemValue("ADMD"))[0] as string;//item.Name=="ADMD"
                //AltFullName
                string AltFullName = ((object[])contactsDoc.GetItemValue("AltFullName"))[0] as string;//item.Name=="AltFullName"
                //AltFullNameLanguage
                string AltFullNameLanguage = ((object[])contactsDoc.GetItemValue("AltFullNameLanguage"))[0] as string;//item.Name=="AltFullNameLanguage"
                //AltFullNameLanguageDisplay_1
                string AltFullNameLanguageDisplay_1 = ((object[])contactsDoc.GetItemValue("AltFullNameLanguageDisplay_1"))[0] as string;//item.Name=="AltFullNameLanguageDisplay_1"
                //AltFullNameSort
                string AltFullNameSort = ((object[])contactsDoc.GetItemValue("AltFullNameSort"))[0] as string;//item.Name=="AltFullNameSort"         
                //Anniversary
                DateTime Anniversary = DateTime.MinValue;
                // Date pattern used for Anniversary and Birthday. A DBNull first value or an empty
                // text leaves DateTime.MinValue; otherwise Convert.ToDateTime turns the value into
                // a DateTime. The result is printed into the body in the current culture's format,
                // so an absent date shows as the text of MinValue.
                if (!((object[])contactsDoc.GetItemValue("Anniversary"))[0].Equals(System.DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(((object[])contactsDoc.GetItemValue("Anniversary"))[0].ToString()))
                    {
                        Anniversary = System.Convert.ToDateTime(((object[])contactsDoc.GetItemValue("Anniversary"))[0]);
                    }
                    else
                    {
                        Anniversary = DateTime.MinValue;
                    }
                }
                //AreaCodeFromLoc
                string AreaCodeFromLoc = ((object[])contactsDoc.GetItemValue("AreaCodeFromLoc"))[0] as string;//item.Name=="AreaCodeFromLoc"
                //Assistant
                string Assistant = ((object[])contactsDoc.GetItemValue("Assistant"))[0] as string; //item.Name=="Assistant"
                //Birthday
                DateTime Birthday = DateTime.MinValue;
                if (!((object[])contactsDoc.GetItemValue("Birthday"))[0].Equals(System.DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(((object[])contactsDoc.GetItemValue("Birthday"))[0].ToString()))
                    {
                        Birthday = System.Convert.ToDateTime(((object[])contactsDoc.GetItemValue("Birthday"))[0]);
                    }
                    else
                    {
                        Birthday = DateTime.MinValue;
                    }
                }
                //Blogsite
                string Blogsite = ((object[])contactsDoc.GetItemValue("Blogsite"))[0] as string; //item.Name=="Blogsite"
                //Briefcase
                string Briefcase = ((object[])contactsDoc.GetItemValue("Briefcase"))[0] as string; //item.Name=="Briefcase"
                //BusinessAddress
                string BusinessAddress = ((object[])contactsDoc.GetItemValue("BusinessAddress"))[0] as string; //item.Name=="BusinessAddress"
                //C
                string C = ((object[])contactsDoc.GetItemValue("C"))[0] as string; //item.Name=="C"
                //Categories add style
                string Categories = null;
                string Cat = null;
                string Cat_1 = null;
                string Cat_Comma = null;
                // Categories become a comma-joined list of the non-empty string values: ["Work",
                // "", "Home"] gives "Work,Home" after the trailing comma is removed. A null or
                // empty first value gives "". A first value that prints as text but is not a
                // string takes the inner else branch and gives null.
                if (((object[])contactsDoc.GetItemValue("Categories"))[0] != null)
                {
                    if (((object[])contactsDoc.GetItemValue("Categories"))[0].ToString().Length > 0)
                    {
                        Cat_1 = ((object[])contactsDoc.GetItemValue("Categories"))[0] as string;
                        if (Cat_1 != null)
                        {
                            // Every value of the item is visited, not only the first; the item
                            // value is fetched again on each pass.
                            for (int i = 0; i < ((object[])contactsDoc.GetItemValue("Categories")).Length; i++)
                            {
                                Cat_Comma = ((object[])contactsDoc.GetItemValue("Categories"))[i] as string;
                                if (Cat_Comma != null && Cat_Comma != "")
                                {
                                    Categories = Categories + Cat_Comma + ",";
                                }
                            }
                            if (Categories != null && Categories != "")
                            {
                                Categories = Categories.Remove(Categories.Length - 1);
                            }
                            else
                            {
                                Categories = "";
                            }
                        }
                        else
                        {
                            Categories = ((object[])contactsDoc.GetItemValue("Categories"))[0] as string;
                        }
                    }
                    else
                    {
                        Categories = "";
                    }
                }
                else
                {
                    Categories = "";
                }
                //CellPhoneNumber
                string CellPhoneNumber = ((object[])contactsDoc.GetItemValue("CellPhoneNumber"))[0] as string; //item.Name=="CellPhoneNumber"
                //dspCellPhone
                string dspCellPhone = ((object[])contactsDoc.GetItemValue("dspCellPhone"))[0] as string; //item.Name=="dspCellPhone"
                //Certificate
                string Certificate = ((object[])contactsDoc.GetItemValue("Certificate"))[0] as string; //item.Name=="Certificate"
                //Children
                string Children = ((object[])contactsDoc.GetItemValue("Children"))[0] as string; //item.Name=="Children"
                //City
                string City = ((object[])contactsDoc.GetItemValue("City"))[0] as string; //item.Name=="City"
                //Comment
                string Comment = ((object[])contactsDoc.GetItemValue("Comment"))[0] as string; //item.Name=="Comment"
                //CompanyName
                string CompanyName = ((object[])contactsDoc.GetItemValue("CompanyName"))[0] as string; //item.Name=="CompanyName"
                //Country
                string Country = ((object[])contactsDoc.GetItemValue("Country"))[0] as string; //item.Name=="Country"
                //Department
                string Department = ((object[])contactsDoc.GetItemValue("Department"))[0] as string; //item.Name=="Department"
                //DocumentAccess
                string DocumentAccess = ((object[])contactsDoc.GetItemValue("DocumentAccess"))[0] as string; //item.Name =="DocumentAccess"
                //dspAltName
                string dspAltName = ((object[])contactsDoc.GetItemValue("dspAltName"))[0] as string; //item.Name=="dspAltName"
                //dspAnniversary
                string dspAnniversary = ((object[])contactsDoc.GetItemValue("dspAnniversary"))[0] as string; //item.Name=="dspAnniversary"
                //dspAssistant
                string dspAssistant = ((object[])contactsDoc.GetItemValue("dspAssistant"))[0] as string; //item.Name=="dspAssistant"
                //dspBirthday
                string dspBirthday = ((object[])contactsDoc.GetItemValue("dspBirthday"))[0] as string; //item.Name=="dspBirthday"
                //dspBlogsite
                string dspBlogsite = ((object[])contactsDoc.GetItemValue("dspBlogsite"))[0] as string; //item.Name=="dspBlogsite"
                //dspCategories
                string dspCategories = ((object[])contactsDoc.GetItemValue("dspCategories"))[0] as string; //item.Name=="dspCategories"
                //dspCertificate
                string dspCertificate = ((object[])contactsDoc.GetItemValue("dspCertificate"))[0] as string; //item.Name=="dspCertificate"
                //dspChildren
                string dspChildren = ((object[])contactsDoc.GetItemValue("dspChildren"))[0] as string; //item.Name=="dspChildren"
                //dspCompany
                string dspCompany = ((object[])contactsDoc.GetItemValue("dspCompany"))[0] as string; //item.Name=="dspCompany"
                //dspCustom1
                string dspCustom1 = ((object[])contactsDoc.GetItemValue("dspCustom1"))[0] as string; //item.Name=="dspCustom1"
                //dspCustom2
                string dspCustom2 = ((object[])contactsDoc.GetItemValue("dspCustom2"))[0] as string; //item.Name=="dspCustom2"
                //dspCustom3
                string dspCustom3 = ((object[])contactsDoc.GetItemValue("dspCustom3"))[0] as string; //item.Name=="dspCustom3"
                //dspDefaultPhone10
                string dspDefaultPhone10 = ((object[])contactsDoc.GetItemValue("dspDefaultPhone10"))[0] as string; //item.Name=="dspDefaultPhone10"
                //dspDefaultPhone2
                string dspDefaultPhone2 = ((object[])contactsDoc.GetItemValue("dspDefaultPhone2"))[0] as string; //item.Name=="dspDefaultPhone2"
                //dspDefaultPhone3
                string dspDefaultPhone3 = ((object[])contactsDoc.GetItemValue("dspDefaultPhone3"))[0] as string; //item.Name=="dspDefaultPhone3"
                //dspDefaultPhone4
                string dspDefaultPhone4 = ((object[])contactsDoc.GetItemValue("dspDefaultPhone4"))[0] as string; //item.Name=="dspDefaultPhone4"
                //dspDefaultPhone5
                string dspDefaultPhone5 = ((object[])contactsDoc.GetItemValue("dspDefaultPhone5"))[0] as string; //item.Name=="dspDefaultPhone5"
                //dspDefaultPhone6
                string dspDefaultPhone6 = ((object[])contactsDoc.GetItemValue("dspDefaultPhone6"))[0] as string; //item.Name=="dspDefaultPhone6"
                //dspDefaultPhone7
                string dspDefaultPhone7 = ((object[])contactsDoc.GetItemValue("dspDefaultPhone7"))[0] as string; //item.Name=="dspDefaultPhone7"
                //dspDefaultPhone8
                string dspDefaultPhone8 = ((object[])contactsDoc.GetItemValue("dspDefaultPhone8"))[0] as string; //item.Name=="dspDefaultPhone8"
                //dspDefaultPhone9
                string dspDefaultPhone9 = ((object[])contactsDoc.GetItemValue("dspDefaultPhone9"))[0] as string; //item.Name=="dspDefaultPhone9"
                //dspDepartment
                string dspDepartment = ((object[])contactsDoc.GetItemValue("dspDepartment"))[0] as string; //item.Name=="dspDepartment"
                //dspEmail1
                string dspEmail1 = ((object[])contactsDoc.GetItemValue("dspEmail1"))[0] as string; //item.Name=="dspEmail1"
                //dspEmail2
                string dspEmail2 = ((object[])contactsDoc.GetItemValue("dspEmail2"))[0] as string; //item.Name=="dspEmail2"
                //dspEmail3
                string dspEmail3 = ((object[])contactsDoc.GetItemValue("dspEmail3"))[0] as string; //item.Name=="dspEmail3"
                //dspEmail4
                string dspEmail4 = ((object[])contactsDoc.GetItemValue("dspEmail4"))[0] as string; //item.Name=="dspEmail4"
                //dspEmail5
                string dspEmail5 = ((object[])contactsDoc.GetItemValue("dspEmail5"))[0] as string; //item.Name=="dspEmail5"
                //dspFullName
                string dspFullName = ((object[])contactsDoc.GetItemValue("dspFullName"))[0] as string; //item.Name=="dspFullName"
                //dspFullNameAdv
                string dspFullNameAdv = ((object[])contactsDoc.GetItemValue("dspFullNameAdv"))[0] as string; //item.Name=="dspFullNameAdv"
                //DisplyJobTitle
                string DisplyJobTitle = ((object[])contactsDoc.GetItemValue("DisplyJobTitle"))[0] as string; //item.Name=="DisplyJobTitle"
                //dspLocation
                string dspLocation = ((object[])contactsDoc.GetItemValue("dspLocation"))[0] as string; //item.Name=="dspLocation"
                //dspMailDomain
                string dspMailDomain = ((object[])contactsDoc.GetItemValue("dspMailDomain"))[0] as string; //item.Name=="dspMailDomain"
                //dspManager
                string dspManager = ((object[])contactsDoc.GetItemValue("dspManager"))[0] as string; //item.Name=="dspManager"
                //dspNameDisplayPref
                string dspNameDisplayPref = ((object[])contactsDoc.GetItemValue("dspNameDisplayPref"))[0] as string; //item.Name=="dspNameDisplayPref"
                //dspOfficePhone
                string dspOfficePhone = ((object[])contactsDoc.GetItemValue("dspOfficePhone"))[0] as string; //item.Name=="dspOfficePhone"
                //dspPublicKey
                string dspPublicKey = ((object[])contactsDoc.GetItemValue("dspPublicKey"))[0] as string; //item.Name=="dspPublicKey"
                //dspSametimeLogin
                string dspSametimeLogin = ((object[])contactsDoc.GetItemValue("dspSametimeLogin"))[0] as string; //item.Name=="dspSametimeLogin"
                //dspShortName
                string dspShortName = ((object[])contactsDoc.GetItemValue("dspShortName"))[0] as string; //item.Name=="dspShortName"
                //dspSpouse
                string dspSpouse = ((object[])contactsDoc.GetItemValue("dspSpouse"))[0] as string; //item.Name=="dspSpouse"
                //dspUserCert
                string dspUserCert = ((object[])contactsDoc.GetItemValue("dspUserCert"))[0] as string; //item.Name=="dspUserCert"
                //dspWebSite
                string dspWebSite = ((object[])contactsDoc.GetItemValue("dspWebSite"))[0] as string; //item.Name=="dspWebSite"
                //dspX509
                string dspX509 = ((object[])contactsDoc.GetItemValue("dspX509"))[0] as string; //item.Name=="dspX509"
                //dspPager
                string dspPager = ((object[])contactsDoc.GetItemValue("dspPager"))[0] as string; //item.Name=="dspPager"
                //email_1
                string email_1 = ((object[])contactsDoc.GetItemValue("email_1"))[0] as string; //item.Name=="email_1"
                //email_5 
                string email_5 = ((object[])contactsDoc.GetItemValue("email_5"))[0] as string; //item.Name=="email_5"
                //FirstName
                string FirstName = ((object[])contactsDoc.GetItemValue("FirstName"))[0] as string; //item.Name=="FirstName"
                //LastName
                string LastName = ((object[])contactsDoc.GetItemValue("LastName"))[0] as string; //item.Name=="LastName"
                //Form
                string Form = ((object[])contactsDoc.GetItemValue("Form"))[0] as string; //item.Name=="Form"
                //FullNameInput
                string FullNameInput = ((object[])contactsDoc.GetItemValue("FullNameInput"))[0] as string; //item.Name=="FullNameInput"
                //HomeAddress
                string HomeAddress = ((object[])contactsDoc.GetItemValue("HomeAddress"))[0] as string; //item.Name=="HomeAddress"
                //HomeFaxPhoneNumber
                string HomeFaxPhoneNumber = ((object[])contactsDoc.GetItemValue("HomeFaxPhoneNumber"))[0] as string; //item.Name=="HomeFaxPhoneNumber"
                //InternetAddress
                string InternetAddress = ((object[])contactsDoc.GetItemValue("InternetAddress"))[0] as string; //item.Name=="InternetAddress"
                //InternetAddress1
                string InternetAddress1 = ((object[])contactsDoc.GetItemValue("InternetAddress1"))[0] as string;
                //JobTitle
                string JobTitle = ((object[])contactsDoc.GetItemValue("JobTitle"))[0] as string; //item.Name=="JobTitle"
                //Location  
                string Location = ((object[])contactsDoc.GetItemValue("Location"))[0] as string; //item.Name=="Location"
                //Logo  
                string Logo = ((object[])contactsDoc.GetItemValue("Logo"))[0] as string; //item.Name=="Logo"
                //MailAddress 
                string MailAddress = ((object[])contactsDoc.GetItemValue("MailAddress"))[0] as string; //item.Name=="MailAddress"
                //MailDomain  
                string MailDomain = ((object[])contactsDoc.GetItemValue("MailDomain"))[0] as string; //item.Name=="MailDomain"
                //MailSystem  
                string MailSystem = ((object[])contactsDoc.GetItemValue("MailSystem"))[0] as string; //item.Name=="MailSystem"
                //Manager 
                string Manager = ((object[])contactsDoc.GetItemValue("Manager"))[0] as string; //item.Name=="Manager"
                //MiddleInitial 
                string MiddleInitial = ((object[])contactsDoc.GetItemValue("MiddleInitial"))[0] as string; //item.Name=="MiddleInitial"
                //miscPhone1   
                string miscPhone1 = ((object[])contactsDoc.GetItemValue("miscPhone1"))[0] as string; //item.Name=="miscPhone1"
                //miscPhone2  
                string miscPhone2 = ((object[])contactsDoc.GetItemValue("miscPhone2"))[0] as string; //item.Name=="miscPhone2"
                //miscPhone3  
                string miscPhone3 = ((object[])contactsDoc.GetItemValue("miscPhone3"))[0] as string; //item.Name=="miscPhone3"
                //NameDisplayPref
                string NameDisplayPref = ((object[])contactsDoc.GetItemValue("NameDisplayPref"))[0] as string;
                //NameHelperInput   
                string NameHelperInput = ((object[])contactsDoc.GetItemValue("NameHelperInput"))[0] as string; //item.Name=="NameHelperInput"
                //O   
                string O = ((object[])contactsDoc.GetItemValue("O"))[0] as string; //item.Name=="O"
                //OfficeCity 
                string OfficeCity = ((object[])contactsDoc.GetItemValue("OfficeCity"))[0] as string; //item.Name=="OfficeCity"
                //OfficeCountry
                string OfficeCountry = ((object[])contactsDoc.GetItemValue("OfficeCountry"))[0] as string; //item.Name=="OfficeCountry"
                //OfficeFAXPhoneNumber
                string OfficeFAXPhoneNumber = ((object[])contactsDoc.GetItemValue("OfficeFAXPhoneNumber"))[0] as string; //item.Name=="OfficeFAXPhoneNumber"
                //OfficePhoneNumber 
                string dspFax = ((object[])contactsDoc.GetItemValue("dspFax"))[0] as string; //item.Name=="dspFax"
                string OfficePhoneNumber = ((object[])contactsDoc.GetItemValue("OfficePhoneNumber"))[0] as string; //item.Name=="OfficePhoneNumber"
                string dspPhone = ((object[])contactsDoc.GetItemValue("dspPhone"))[0] as string; //item.Name=="dspPhone"
                string dspPhone1 = "";
                // A second OfficePhoneNumber value, when there is one, is kept in dspPhone1;
                // OfficePhoneNumber above holds the first.
                if (((object[])contactsDoc.GetItemValue("OfficePhoneNumber")).Length > 1)
                {
                    dspPhone1 = ((object[])contactsDoc.GetItemValue("OfficePhoneNumber"))[1] as string;
                }
                //OfficeState
                string OfficeState = ((object[])contactsDoc.GetItemValue("OfficeState"))[0] as string; //item.Name=="OfficeState"
                //OfficeStreetAddress
                string OfficeStreetAddress = ((object[])contactsDoc.GetItemValue("OfficeStreetAddress"))[0] as string; //item.Name=="OfficeStreetAddress"
                //OfficeZip
                string OfficeZip = ((object[])contactsDoc.GetItemValue("OfficeZip"))[0] as string; //item.Name=="OfficeZip"
                //OtherCity
                string OtherCity = ((object[])contactsDoc.GetItemValue("OtherCity"))[0] as string; //item.Name=="OtherCity"
                //OtherCountry
                string OtherCountry = ((object[])contactsDoc.GetItemValue("OtherCountry"))[0] as string; //item.Name=="OtherCountry"
                //OtherState
                string OtherState = ((object[])contactsDoc.GetItemValue("OtherState"))[0] as string; //item.Name=="OtherState"
                //OtherStreetAddress
                string OtherStreetAddress = ((object[])contactsDoc.GetItemValue("OtherStreetAddress"))[0] as string; //item.Name=="OtherStreetAddress"
                //OtherZip
                string OtherZip = ((object[])contactsDoc.GetItemValue("OtherZip"))[0] as string; //item.Name=="OtherZip"
                //PersPager  
                string PersPager = ((object[])contactsDoc.GetItemValue("PersPager"))[0] as string; //item.Name=="PersPager"
                //phone_1  
                string phone_1 = ((object[])contactsDoc.GetItemValue("phone_1 "))[0] as string; //item.Name=="phone_1 "
                //phone_2  
                string phone_2 = ((object[])contactsDoc.GetItemValue("phone_2 "))[0] as string; //item.Name=="phone_2 "
                //phone_3  
                string phone_3 = ((object[])contactsDoc.GetItemValue("phone_3 "))[0] as string; //item.Name=="phone_3 "
                //phone_4  
                string phone_4 = ((object[])contactsDoc.GetItemValue("phone_4 "))[0] as string; //item.Name=="phone_4 "
                //phone_5  
                string phone_5 = ((object[])contactsDoc.GetItemValue("phone_5 "))[0] as string; //item.Name=="phone_5 "
                //phone_6a  
                string phone_6a = ((object[])contactsDoc.GetItemValue("phone_6a "))[0] as string; //item.Name=="phone_6a "
                //phone_7  
                string phone_7 = ((object[])contactsDoc.GetItemValue("phone_7 "))[0] as string; //item.Name=="phone_7 "
                //phone_8  
                string phone_8 = ((object[])contactsDoc.GetItemValue("phone_8 "))[0] as string; //item.Name=="phone_8 "
                //phone_9  
                string phone_9 = ((object[])contactsDoc.GetItemValue("phone_9 "))[0] as string; //item.Name=="phone_9 "
                //phone_10  
                string phone_10 = ((object[])contactsDoc.GetItemValue("phone_10 "))[0] as string; //item.Name=="phone_10 "
                //PhoneNumber
                string PhoneNumber = ((object[])contactsDoc.GetItemValue("PhoneNumber"))[0] as string; //item.Name=="PhoneNumber"
                string PhoneNumber1 = "";
                // Same rule for PhoneNumber: its second value, if any, goes to PhoneNumber1.
                if (((object[])contactsDoc.GetItemValue("PhoneNumber")).Length > 1)
                {
                    PhoneNumber1 = ((object[])contactsDoc.GetItemValue("PhoneNumber"))[1] as string;
                }
                //PhoneNumber_10
                string PhoneNumber_10 = ((object[])contactsDoc.GetItemValue("PhoneNumber_10"))[0] as string; //item.Name=="PhoneNumber_10"
                //PhoneNumber_6
                string PhoneNumber_6 = ((object[])contactsDoc.GetItemValue("PhoneNumber_6"))[0] as string; //item.Name=="PhoneNumber_6"
                //PhoneNumber_8
                string PhoneNumber_8 = ((object[])contactsDoc.GetItemValue("PhoneNumber_8"))[0] as string; //item.Name=="PhoneNumber_8"
                //PhoneNumber_9
                string PhoneNumber_9 = ((object[])contactsDoc.GetItemValue("PhoneNumber_9"))[0] as string; //item.Name=="PhoneNumber_9"
                //Photo
                string Photo = ((object[])contactsDoc.GetItemValue("Photo"))[0] as string; //item.Name=="Photo"
                //PhotoURL
                string PhotoURL = ((object[])contactsDoc.GetItemValue("PhotoURL"))[0] as string; //item.Name=="PhotoURL"
                //primaryAddress 
                string primaryAddress = ((object[])contactsDoc.GetItemValue("primaryAddress"))[0] as string; //item.Name=="primaryAddress"
                //primaryPhoneNumber
                string primaryPhoneNumber = ((object[])contactsDoc.GetItemValue("primaryPhoneNumber"))[0] as string; //item.Name=="primaryPhoneNumber"
                //PrimaryPick
                string PrimaryPick = ((object[])contactsDoc.GetItemValue("PrimaryPick"))[0] as string; //item.Name=="PrimaryPick"
                //PRMD
                string PRMD = ((object[])contactsDoc.GetItemValue("PRMD"))[0] as string; //item.Name=="PRMD"
                //PublicKey  
                string PublicKey = ((object[])contactsDoc.GetItemValue("PublicKey"))[0] as string; //item.Name=="PublicKey"
                //SametimeLogin
                string SametimeLogin = ((object[])contactsDoc.GetItemValue("SametimeLogin"))[0] as string; //item.Name=="SametimeLogin"
                //SavedUpdate 
                string SavedUpdate = ((object[])contactsDoc.GetItemValue("SavedUpdate"))[0] as string; //item.Name=="SavedUpdate"
                //setField   
                string setField = ((object[])contactsDoc.GetItemValue("setField"))[0] as string; //item.Name=="setField"
                //ShimmerFields
                string ShimmerFields = ((object[])contactsDoc.GetItemValue("ShimmerFields"))[0] as string; //item.Name=="ShimmerFields"
                //ShortName
                string ShortName = ((object[])contactsDoc.GetItemValue("ShortName"))[0] as string; //item.Name=="ShortName"
                //Spouse
                string Spouse = ((object[])contactsDoc.GetItemValue("Spouse"))[0] as string; //item.Name=="Spouse"
                //State
                string State = ((object[])contactsDoc.GetItemValue("State"))[0] as string; //item.Name=="State"
                //StreetAddress
                string StreetAddress = ((object[])contactsDoc.GetItemValue("StreetAddress"))[0] as string; //item.Name=="StreetAddress"
                //Suffix
                string Suffix = ((object[])contactsDoc.GetItemValue("Suffix"))[0] as string; //item.Name=="Suffix"
                //Title
                string Title = ((object[])contactsDoc.GetItemValue("Title"))[0] as string; //item.Name=="Title"
                //Type
                string Type = ((object[])contactsDoc.GetItemValue("Type"))[0] as string; //item.Name=="Type"
                //UnmappedData
                string UnmappedData = ((object[])contactsDoc.GetItemValue("UnmappedData"))[0] as string; //item.Name=="UnmappedData"
                //userCertificateDisplay
                string userCertificateDisplay = ((object[])contactsDoc.GetItemValue("userCertificateDisplay"))[0] as string; //item.Name=="userCertificateDisplay"
                //Website
                string Website = ((object[])contactsDoc.GetItemValue("Website"))[0] as string; //item.Name=="Website"
                //X121     
                string X121 = ((object[])contactsDoc.GetItemValue("X121"))[0] as string; //item.Name=="X121"
                //X509Issuers 
                string X509Issuers = ((object[])contactsDoc.GetItemValue("X509Issuers"))[0] as string; //item.Name=="X509Issuers"
                //Zip
                string Zip = ((object[])contactsDoc.GetItemValue("Zip"))[0] as string; //item.Name=="Zip"
                //Attachment
                string Attachment = getAttachment(contactsDoc, null, p_AttachmentPath);
                // getAttachment extracts every $FILE attachment into the attachment folder and
                // returns their paths joined with ';'. The whole list goes into the body, and
                // Attachment1 keeps only the first path, so "X\a.pdf;X\b.doc" gives "X\a.pdf".
                string Attachment1 = string.Empty;
                if (Attachment != "" && Attachment != null)
                {
                    string[] Attach = Attachment.Split(';');
                    if (Attach.Length > 0)
                    {
                        Attachment1 = Attach[0];
                    }
                }
                //MiscLabel1
                string MiscLabel1 = ((object[])contactsDoc.GetItemValue("MiscLabel1"))[0] as string; //item.Name=="MiscLabel1"
                //MiscLabel2
                string MiscLabel2 = ((object[])contactsDoc.GetItemValue("MiscLabel2"))[0] as string; //item.Name=="MiscLabel2"
                //MiscLabel3 
                string MiscLabel3 = ((object[])contactsDoc.GetItemValue("MiscLabel3"))[0] as string; //item.Name=="MiscLabel3"
                //AltFlNameSort	
                string AltFlNameSort = ((object[])contactsDoc.GetItemValue("AltFullNameSort"))[0] as string; //item.Name=="AltFullNameSort"

                // Body layout: one field per line, in exactly this order and without labels, so a
                // field is identified only by its line position. Null values still add a line,
                // which keeps the positions the same from contact to contact.
                p_Body = ADMD
                        + "\n" + AltFullName
                        + "\n" + AltFullNameLanguage
                        + "\n" + AltFullNameLanguageDisplay_1
                        + "\n" + AltFullNameSort
                        + "\n" + Anniversary
                        + "\n" + AreaCodeFromLoc
                        + "\n" + Assistant
                        + "\n" + Birthday
                        + "\n" + Blogsite
                        + "\n" + Briefcase
                        + "\n" + BusinessAddress
                        + "\n" + C
                        + "\n" + Categories
                        + "\n" + CellPhoneNumber
                        + "\n" + Certificate
                        + "\n" + Children
                        + "\n" + City
                        + "\n" + Comment
                        + "\n" + CompanyName
                        + "\n" + Country
                        + "\n" + Department
                        + "\n" + DocumentAccess
                        + "\n" + dspAltName
                        + "\n" + dspAnniversary
                        + "\n" + dspAssistant
                        + "\n" + dspBirthday
                        + "\n" + dspBlogsite
                        + "\n" + dspCategories
                        + "\n" + dspCertificate
                        + "\n" + dspChildren
                        + "\n" + dspCompany
                        + "\n" + dspCustom1
                        + "\n" + dspCustom2
                        + "\n" + dspCustom3
                        + "\n" + dspDefaultPhone10
                        + "\n" + dspDefaultPhone2
                        + "\n" + dspDefaultPhone3
                        + "\n" + dspDefaultPhone4
                        + "\n" + dspDefaultPhone5
                        + "\n" + dspDefaultPhone6
                        + "\n" + dspDefaultPhone7
                        + "\n" + dspDefaultPhone8
                        + "\n" + dspDefaultPhone9
                        + "\n" + dspDepartment
                        + "\n" + dspEmail1
                        + "\n" + dspEmail2
                        + "\n" + dspEmail3
                        + "\n" + dspEmail4
                        + "\n" + dspEmail5
                        + "\n" + dspFullName
                        + "\n" + dspFullNameAdv
                        + "\n" + DisplyJobTitle
                        + "\n" + dspLocation
                        + "\n" + dspMailDomain
                        + "\n" + dspManager
                        + "\n" + dspNameDisplayPref
                        + "\n" + dspOfficePhone
                        + "\n" + dspPublicKey
                        + "\n" + dspSametimeLogin
                        + "\n" + dspShortName
                        + "\n" + dspSpouse
                        + "\n" + dspUserCert
                        + "\n" + dspWebSite
                        + "\n" + dspX509
                        + "\n" + email_1
                        + "\n" + email_5
                        + "\n" + FirstName
                        + "\n" + Form
                        + "\n" + FullNameInput
                        + "\n" + HomeAddress
                        + "\n" + HomeFaxPhoneNumber
                        + "\n" + InternetAddress
                        + "\n" + InternetAddress1
                        + "\n" + JobTitle
                        + "\n" + LastName
                        + "\n" + Location
                        + "\n" + Logo
                        + "\n" + MailAddress
                        + "\n" + MailDomain
                        + "\n" + MailSystem
                        + "\n" + Manager
                        + "\n" + MiddleInitial
                        + "\n" + miscPhone1
                        + "\n" + miscPhone2
                        + "\n" + miscPhone3
                        + "\n" + NameDisplayPref
                        + "\n" + NameHelperInput
                        + "\n" + O
                        + "\n" + OfficeCity
                        + "\n" + OfficeCountry
                        + "\n" + OfficeFAXPhoneNumber
                        + "\n" + OfficePhoneNumber
                        + "\n" + OfficeState
                        + "\n" + OfficeStreetAddress
                        + "\n" + OfficeZip
                        + "\n" + OtherCity
                        + "\n" + OtherCountry
                        + "\n" + OtherState
                        + "\n" + OtherStreetAddress
                        + "\n" + OtherZip
                        + "\n" + PersPager
                        + "\n" + PhoneNumber
                        + "\n" + PhoneNumber_10
                        + "\n" + Attachment
                        + "\n" + AltFlNameSort;

                // The .eml date comes from STARTDATETIME when its first value has text. When that
                // text is empty, the note's Created time is used. When STARTDATETIME is DBNull the
                // date stays DateTime.MinValue.
                DateTime docCreated = DateTime.MinValue;
                if (!((object[])contactsDoc.GetItemValue("STARTDATETIME"))[0].Equals(System.DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(((object[])contactsDoc.GetItemValue("STARTDATETIME"))[0].ToString()))
                    {
                        docCreated = (DateTime)((object[])contactsDoc.GetItemValue("STARTDATETIME"))[0];
                    }
                    else
                    {
                        if (!((object[])contactsDoc.GetItemValue("Created"))[0].Equals(System.DBNull.Value))
                        {
                            if (!string.IsNullOrEmpty(((DateTime)contactsDoc.Created).ToString()))
                            {
                                docCreated = (DateTime)contactsDoc.Created;
                            }
                            else
                            {
                                docCreated = DateTime.MinValue;
                            }
                        }
                    }
                }

                ArrayList mailAttachments = null;
                // The attachments are extracted a second time here for the .eml itself. Because
                // getAttachment above already wrote the same names into the attachment folder,
                // these copies find their names taken and go into Dup_<n> subfolders.
                if (contactsDoc.HasItem("$File"))
                {
                    mailAttachments = getMailAttachments(contactsDoc, f_strFolderName, p_AttachmentPath, FullName);
                }
                // Contact mapping: no Received text, Form or recipients; the chosen date; From as
                // sender; FullName as subject; and the field list as body.
                exportToEml("", docCreated, "", From, "", "", "", FullName, p_Body, "", alteredContactFlag, mailAttachments, p_DestFolderPath, iIndex, docId);
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError("NSFReader", "accessContactDocument", Ex);
            }
            finally
            {
                // Released whether or not the export succeeded.
                if (contactsDoc != null)
                    Marshal.ReleaseComObject(contactsDoc);
                contactsDoc = null;
            }
        }
        #endregion

        #region [Attachment]
        /// <summary>
        /// Static, so it is shared by every NSFReader instance and never reset. It rises once per
        /// getAttachment call, so all clashing names within one call share a single Dup_ folder.
        /// </summary>
        private static int iUniqueId = 0; //numbers the folders of getAttachment's duplicate file names

        /// <summary>
        /// Extracts every file listed in the document's $FILE items into p_strAttachmentPath.
        /// Returns their full paths joined with ';', or null when nothing was extracted or the
        /// method failed. A name that already exists on disk is extracted into a fresh
        /// Dup_&lt;iUniqueId&gt; folder instead of on top of the existing file.
        /// </summary>
        private static string getAttachment(NotesDocument docAttachment, string FolderName, string p_strAttachmentPath)
        {
            string p_Body = null;
            string attachmentNames = null;
            string Attachpath = null;
            try
            {
                // Raised before any check, so calls that extract nothing still use up a number.
                iUniqueId++;
                // Items is cast to object[]. Null means there are no items and returns null at
                // once.
                object[] items = docAttachment.Items as object[];//item.name=="$File"
                string[] attarr = null;
                if (items == null)
                {
                    return p_Body;
                }
                if (items.Length > 0)
                {
                    foreach (NotesItem item in items)
                    {
                        // Only items whose Name equals "$FILE" exactly are used; the == comparison
                        // is case-sensitive.
                        if (item.Name == "$FILE")
                        {
                            string filename = ((object[])item.Values)[0] as string;//item.Name=="$FILE"
                            // Each value is an attachment name, and a null value ends the list for
                            // this item.
                            foreach (object f_strNotesAttachName in (object[])item.Values)
                            {
                                if (f_strNotesAttachName == null)
                                {
                                    break;
                                }
                                // Looks the attachment up by name. A null result skips extraction
                                // but still reaches the release step below.
                                NotesEmbeddedObject f_objNotesEmbAttachfile = docAttachment.GetAttachment(f_strNotesAttachName.ToString());
                                if (f_objNotesEmbAttachfile != null)
                                {
                                    string f_strTarget = f_strNotesAttachName.ToString();
                                    if (f_strTarget != null && f_strTarget != "")
                                    {
                                        // Only the text after the last comma is used as the file
                                        // name, so "a,b.txt" gives "b.txt".
                                        if (f_strTarget.Contains(","))
                                        {
                                            attarr = f_strTarget.Split(',');
                                            f_strTarget = attarr[attarr.Length - 1];
                                        }
                                        // Characters not allowed in file names become '_', so
                                        // "q?.txt" gives "q_.txt".
                                        char[] invalidchars = Path.GetInvalidFileNameChars();
                                        foreach (char invalidfile in invalidchars)
                                        {
                                            f_strTarget = f_strTarget.Replace(invalidfile, '_');
                                        }

                                        FileInfo fn = new FileInfo(Path.Combine(p_strAttachmentPath, f_strTarget));

                                        // The name is taken, so the file is extracted into
                                        // Dup_<iUniqueId> under the attachment folder instead. On
                                        // call 7, a second "report.pdf" goes to
                                        // "...\Dup_7\report.pdf".
                                        if (fn.Exists)
                                        {
                                            string tempDir = Path.Combine(p_strAttachmentPath, "Dup_" + iUniqueId);
                                            Directory.CreateDirectory(tempDir);
                                            Attachpath = Path.Combine(tempDir, f_strTarget);
                                            try
                                            {
                                                f_objNotesEmbAttachfile.ExtractFile(Attachpath);
                                                attachmentNames = attachmentNames + Attachpath + ";";
                                            }
                                            catch (Exception Ex)
                                            {
                                                ExceptionLogger.LogError("NSFReader", "getAttachment", Ex);
                                            }
                                        }
                                        else
                                        {
                                            Attachpath = Path.Combine(p_strAttachmentPath, f_strTarget);
                                            try
                                            {
                                                f_objNotesEmbAttachfile.ExtractFile(Attachpath);
                                                attachmentNames = attachmentNames + Attachpath + ";";
                                            }
                                            catch (Exception Ex)
                                            {
                                                ExceptionLogger.LogError("NSFReader", "getAttachment", Ex);
                                            }

                                        }
                                    }
                                }
                                if (f_objNotesEmbAttachfile != null)
                                    Marshal.ReleaseComObject(f_objNotesEmbAttachfile);
                                f_objNotesEmbAttachfile = null;
                            }
                        }
                    }
                    // Drops the trailing ';', so "p1;p2;" gives "p1;p2". When nothing was
                    // extracted the result is null.
                    if (attachmentNames != null && attachmentNames != "")
                    {
                        p_Body = attachmentNames.Remove(attachmentNames.Length - 1);
                    }
                    else
                    {
                        p_Body = null;
                    }
                }
            }
            catch (Exception Ex)
            {
                // A failure drops the paths gathered so far and returns null, but files already
                // extracted stay on disk.
                ExceptionLogger.LogError("NSFReader", "getAttachment", Ex);
                return null;
            }
            return p_Body;
        }

        #endregion  

        #region [ Mail Views ]

        /// <summary>
        /// Exports every document of one named view through accessMailDocument, with the same
        /// two-pass note ID scheme as accessContactsView. Documents are exported whatever their
        /// Form; only accessOtherFolders filters by Form. A missing view returns before any folder
        /// is created.
        /// </summary>
        private void accessDefaultView(string p_ViewName, string p_AttachmentPath, string p_DestFolderPath)
        {
            NotesView notesView = null;
            NotesDocument notesDoc = null;

            int viewId = 0;
            int processedItems = 0;
            string curFolderName = null;
            string destPath = null;
            try
            {
                notesView = m_NotesDatabase.GetView(p_ViewName);

                curFolderName = p_ViewName.Trim('(', '$', ')');
                destPath = curFolderName;
                if (notesView == null)
                {
                    return;
                }
                if (m_considerFolderHier)
                {
                    p_DestFolderPath = Path.Combine(p_DestFolderPath, curFolderName);
                    p_DestFolderPath = getFolderName(p_DestFolderPath, false);
                    createFolder(p_DestFolderPath);
                }
                notesDoc = notesView.GetFirstDocument();
                if (notesDoc == null)
                {
                    return;
                }

                int totalItems = 0, notesCount = 0, err = 0;
                ArrayList noteID = null;
                if (notesView.AllEntries.Count > 0)
                {
                    totalItems = notesView.AllEntries.Count;
                    noteID = new ArrayList();
                    try
                    {
                        // Same first pass as in accessContactsView: record the ID, fetch the next
                        // document, then release the previous one.
                        while (notesCount < totalItems)
                        {
                            noteID.Add(notesDoc.NoteID);
                            NotesDocument deleteDoc = notesDoc;
                            notesDoc = notesView.GetNextDocument(notesDoc);
                            if (notesDoc == null)
                                break;
                            Marshal.ReleaseComObject(deleteDoc);
                            notesCount++;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessDefaultView ->[" + curFolderName + " While-Loop]:: ", Ex);
                    }
                    if (notesDoc != null)
                        Marshal.ReleaseComObject(notesDoc);
                    notesDoc = null;
                    try
                    {
                        for (int i = 0; i < noteID.Count; i++)
                        {
                            // Same export limit: when Util.IsFullVersion() returns false, it
                            // returns once 50 files exist in this Convert call, and the finally
                            // block then releases the view.
                            if (!Util.IsFullVersion())
                            {
                                if (m_emlCount > 49)
                                {
                                    return;
                                }
                            }
                            // A null document is still passed on. accessMailDocument logs the
                            // NullReferenceException raised when it reads NoteID, and this loop
                            // goes on.
                            notesDoc = m_NotesDatabase.GetDocumentByID(noteID[i].ToString());
                            accessMailDocument(p_AttachmentPath, notesDoc, curFolderName, p_DestFolderPath, i);
                            
                            ++processedItems;
                          
                            if (notesDoc == null)
                                ++err;
                            if (notesDoc != null)
                                Marshal.ReleaseComObject(notesDoc);
                            notesDoc = null;
                        }

                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessDefaultView ->[" + curFolderName + " For-Loop]:: ", Ex);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "accessDefaultView", Ex);
                ExceptionLogger.LogInformation("View Name : " + p_ViewName);
            }
            finally
            {
                if (notesDoc != null)
                    Marshal.ReleaseComObject(notesDoc);
                notesDoc = null;
                if (notesView != null)
                    Marshal.ReleaseComObject(notesView);
                notesView = null;
            }
        }

        #region [ Destination File Name ]

        /// <summary>
        /// Turns a Notes folder name into a relative path with every segment cleaned and a trailing
        /// backslash, so "Projects\Q1.Report" gives "Projects\Q1_Report\". Unlike getFolderName it
        /// cleans the first segment too. Returns null if anything throws, for example on a null
        /// name.
        /// </summary>
        private string getFileName(string destPath)
        {
            char[] invalidPathChar;
            invalidPathChar = Path.GetInvalidFileNameChars();

            string[] strArray;
            int i;
            try
            {
                // Trailing dots are removed before spaces are trimmed, so "Box. " keeps its dot
                // here; the dot replacement below still turns it into "Box_".
                destPath = destPath.TrimEnd('.');
                destPath = destPath.Trim();

                // An empty or all-dot name becomes "Empty_Subject" instead of an empty path.
                if (string.IsNullOrEmpty(destPath))
                    destPath = "Empty_Subject";

                //for non inbox folders like drafts sent item etc 
                strArray = destPath.Split('\\');

                destPath = "";
                // In each backslash-separated segment, invalid file-name characters and dots
                // become '_' and the result is trimmed. "A:B" gives "A_B" and " v1.2 " gives
                // "v1_2".
                for (i = 0; i < strArray.Length; i++)
                {
                    string inputDir = "";
                    inputDir = strArray[i];
                    foreach (char invalidChar in invalidPathChar)
                    {
                        inputDir = inputDir.Replace(invalidChar, '_');
                    }

                    inputDir = inputDir.Replace('.', '_');
                    destPath = destPath + inputDir.Trim() + "\\";
                }

                // Drops the separator added after the last segment before the length cap is
                // applied.
                destPath = destPath.Substring(0, destPath.Length - 1);
                string path = destPath.Trim();

                // Caps the path at 220 characters; the backslash added on return makes the result
                // at most 221.
                if (path.Length > 220)
                    path = path.Substring(0, 220);
                return path.Trim() + "\\";
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "getFileName", Ex);
            }
            return null;
        }

        /// <summary>
        /// Cleans an absolute destination path like getFileName does but leaves the first segment
        /// as it is, so a drive such as "D:" keeps its colon. "D:\out\x_NSF\Inbox" becomes
        /// "D:\out\x_NSF\Inbox\". Dots in any later segment are replaced too, so "D:\v1.0\Inbox"
        /// becomes "D:\v1_0\Inbox\". Every call in this class passes false for folderCreate, so the
        /// result is only cleaned and capped. Returns null on error.
        /// </summary>
        private string getFolderName(string destPath, bool folderCreate)
        {

            char[] invalidPathChar;
            invalidPathChar = Path.GetInvalidFileNameChars();
            string[] strArray;
            int i;
            try
            {
                destPath = destPath.TrimEnd('.');
                destPath = destPath.Trim();

                if (string.IsNullOrEmpty(destPath))
                    destPath = "Empty_Subject";

                //for non inbox folders like drafts sent item etc 
                strArray = destPath.Split('\\');

                destPath = strArray[0].Trim() + "\\";
                //the first part is kept as it is, only the following folder names are cleaned
                for (i = 1; i < strArray.Length; i++)
                {
                    string inputDir = "";
                    inputDir = strArray[i];
                    foreach (char invalidChar in invalidPathChar)
                    {
                        inputDir = inputDir.Replace(invalidChar, '_');
                    }

                    inputDir = inputDir.Replace('.', '_');
                    destPath = destPath + inputDir.Trim() + "\\";
                }

                destPath = destPath.Substring(0, destPath.Length - 1);
                string path = destPath.Trim();

                string tmpPath = path;
                // Here the 220 cap applies to the whole absolute path, so a deep destination can
                // cut the last folder name short.
                if (path.Length > 220)
                    path = path.Substring(0, 220);


                // With folderCreate true, it searches for a name not yet on disk instead of
                // returning the cleaned path directly.
                if (folderCreate)
                {
                    int n = 1;
                    while (true)
                    {
                        if (path.Length > 220)
                            path = path.Substring(0, 220);

                        if (!Directory.Exists(path))
                            return path.Trim() + "\\";

                        // tmpPath is the uncapped path, so each try adds the counter to the full
                        // name and is capped again. If "D:\o\Inbox" exists, "D:\o\Inbox(1)" is
                        // tried next, then "(2)" and so on.
                        path = tmpPath + "(" + n++ + ")";
                    }
                }

                return path.Trim() + "\\";
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "getFolderName", Ex);
            }
            return null;
        }

        #endregion

        #region [ Get Other Folders]

        /// <summary>
        /// Exports documents from every user folder of the database. When hierarchy is on they go
        /// below an "Other Folders" subfolder. Views whose names start with "($" or that are listed
        /// in the OtherFolder app setting are skipped. Only documents whose Form is "", "Memo",
        /// "Reply" or "Return Receipt" are exported. Each folder has its own try and finally, so a
        /// failing folder is logged and the rest continue.
        /// </summary>
        private void accessOtherFolders(string p_AttachmentPath, string p_DestFolderPath)
        {
            NotesDocument notesDoc = null;
            int notesCount = 0, viewID = 0;
            string viewPath = null, oFolder = null, curFolderName = null;
            try
            {
                if (m_NotesDatabase == null)
                {
                    ExceptionLogger.LogInformation("[getOtherFolderTable]Server Database is null.");
                }
                // Views holds every view and folder in the database; non-folder views are dropped
                // below through IsFolder.
                object[] docColl = m_NotesDatabase.Views as object[];
                if (docColl == null)
                {
                    ExceptionLogger.LogInformation("[getOtherFolderTable]docColl is null..");
                }
                viewID++;
                // The Other Folders parent exists only when hierarchy is on. Otherwise oFolder
                // stays null and the files of every folder go straight into the base destination.
                if (m_considerFolderHier)
                {
                    oFolder = Path.Combine(p_DestFolderPath, "Other Folders");
                    oFolder = getFolderName(oFolder, false);
                    createFolder(oFolder);
                }
                // notesDoc is declared outside this loop and shared by every pass, so the finally
                // block below clears it before the next folder.
                foreach (object viewColl in docColl)
                {
                    NotesView notesView = null;
                    try
                    {
                        notesView = viewColl as NotesView;

                        if (notesView == null)
                            continue;
                        if (!notesView.IsFolder)
                            continue;
                        // The OtherFolder key must exist in the app configuration. If it is
                        // missing, ToString on null throws inside the per-folder try, and every
                        // folder is logged and skipped. Its value is a ';'-separated list of exact
                        // folder names to leave out.
                        string OtherFolder = System.Configuration.ConfigurationManager.AppSettings["OtherFolder"].ToString();
                        // Names starting with "($" are skipped, which also keeps ($Inbox) and the
                        // other views handled by accessNSFMailViews from being exported twice.
                        if (notesView.Name.StartsWith("($") || Array.IndexOf(OtherFolder.Split(';'), notesView.Name) >= 0)
                        {
                            continue;
                        }

                        // A nested name such as "Parent\Child" keeps its backslash. getFileName
                        // cleans each segment and returns the path with a trailing backslash.
                        viewPath = getFileName(notesView.Name);
                        int parentId;
                        // parentId receives the number of backslashes and curFolderName the text
                        // after the last backslash.
                        getViewInfo(viewPath, out curFolderName, out parentId);
                        if (m_considerFolderHier)
                        {
                            // Depth 0 places the folder directly under Other Folders by its own
                            // name. Any other depth combines the whole cleaned path under Other
                            // Folders, so the nesting becomes nested subfolders.
                            if (parentId == 0)
                            {
                                p_DestFolderPath = Path.Combine(oFolder, curFolderName);
                                p_DestFolderPath = getFolderName(p_DestFolderPath, false);
                                createFolder(p_DestFolderPath);
                            }
                            else
                            {
                                p_DestFolderPath = Path.Combine(oFolder, viewPath);
                                p_DestFolderPath = getFolderName(p_DestFolderPath, false);
                                createFolder(p_DestFolderPath);
                            }
                        }
                        notesDoc = notesView.GetFirstDocument();
                        if (notesDoc == null)
                        {
                            continue;
                        }

                        int totalItems = 0;
                        notesCount = 0;
                        ArrayList noteID = null;
                        if (notesView.AllEntries.Count > 0)
                        {
                            totalItems = notesView.AllEntries.Count;
                            noteID = new ArrayList();
                            try
                            {
                                // Same first pass as the other walkers, except that notesCount
                                // rises before the null check and a null document is not recorded.
                                // With three documents and a count of 3 it records all three and
                                // stops when GetNextDocument returns null.
                                while (notesCount < totalItems)
                                {
                                    if (notesDoc != null)
                                    {
                                        noteID.Add(notesDoc.NoteID);
                                    }
                                    NotesDocument deleteDoc = notesDoc;
                                    notesDoc = notesView.GetNextDocument(notesDoc);
                                    notesCount++;
                                    if (notesDoc == null)
                                        break;
                                    Marshal.ReleaseComObject(deleteDoc);
                                }
                            }
                            catch (Exception Ex)
                            {
                                ExceptionLogger.LogError(m_ClassName, "getOtherFolder[Whileloop-NoteId]", Ex);
                            }
                            if (notesDoc != null)
                                Marshal.ReleaseComObject(notesDoc);

                            notesDoc = null;
                            try
                            {
                                // An exception in this loop ends it for the rest of this folder;
                                // it is logged below and the next folder is taken.
                                for (int i = 0; i < noteID.Count; i++)
                                {
                                    notesDoc = m_NotesDatabase.GetDocumentByID(noteID[i].ToString());
                                    if (notesDoc != null)
                                    {
                                        // Form is read directly rather than through
                                        // readMailAttribute, so a first value that is not a string
                                        // gives null and the document is not exported.
                                        string fileExten = ((object[])notesDoc.GetItemValue("Form"))[0] as string;
                                        if (fileExten == "" || fileExten == "Memo" || fileExten == "Reply" || fileExten == "Return Receipt")
                                        {
                                            // The limit check sits inside the Form test, so
                                            // documents that are skipped never trigger the stop.
                                            if (!Util.IsFullVersion())
                                            {
                                                if (m_emlCount > 49)
                                                {
                                                    return;
                                                }
                                            }
                                            accessMailDocument(p_AttachmentPath, notesDoc, curFolderName, p_DestFolderPath, i);
                                        }
                                        if (notesDoc != null)
                                            Marshal.ReleaseComObject(notesDoc);
                                        notesDoc = null;
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                ExceptionLogger.LogError(m_ClassName, "getOtherFolder[ForLoop-GetDocId]", Ex);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "getOtherFolder[For Loop-ViewColl]", Ex);
                    }
                    finally
                    {
                        // Runs for every folder, including those left early with continue. It
                        // releases the folder's last document and its view before the next folder
                        // is taken.
                        if (notesDoc != null)
                            Marshal.ReleaseComObject(notesDoc);
                        notesDoc = null;
                        if (notesView != null)
                        {
                            Marshal.ReleaseComObject(notesView);
                            Marshal.ReleaseComObject(viewColl);
                        }
                        notesView = null;
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogInformation("View Name : " + viewPath);
                ExceptionLogger.LogError(m_ClassName, "getOtherFolderTable", Ex);
            }
        }

        /// <summary>
        /// Splits a folder path into its depth and its last name. "Parent\Child" gives parentId 1
        /// and currentFoldName "Child", and "Inbox" gives 0 and "Inbox".
        /// </summary>
        private void getViewInfo(string ViewPath, out string currentFoldName, out int parentId)
        {
            currentFoldName = null;
            parentId = 0;
            try
            {
                string[] higFolders = null;
                string checkString = "\\";

                if (ViewPath.Contains("\\"))
                {
                    int count = 0;
                    // Each backslash adds one, so "A\B\C" gives 2. The value is counted from the
                    // text only and is not looked up in the database.
                    for (int i = 0; i < ViewPath.Length; i++)
                    {
                        if (checkString.Equals(ViewPath[i].ToString()))
                        {
                            count++;
                        }
                    }
                    //parentId is the nesting depth of the folder
                    parentId = count;
                    // The name is the last piece of the split.
                    higFolders = ViewPath.Split('\\');
                    currentFoldName = higFolders[higFolders.Length - 1];
                }
                else
                {
                    parentId = 0;
                    currentFoldName = ViewPath;
                }
            }
            catch (Exception Ex)
            {
                // A null ViewPath throws on Contains and ends up here, leaving the null name and
                // depth 0 set at the top.
                ExceptionLogger.LogInformation("View Name : " + ViewPath);
                ExceptionLogger.LogError(m_ClassName, "getViewInfo", Ex);
            }
        }
        #endregion

        #region[ Document Details in PST]

        /// <summary>
        /// Builds one .eml from a mail document with: sender from INetFrom or From, To, Cc and Bcc
        /// lists joined with ';', the subject, the first Body value as text, a date from
        /// DeliveredDate or Created, a trimmed part of the Received item, extracted attachments and
        /// inline images. Most field groups have their own try and catch, so one bad item is logged
        /// and left at its default while the others are still read. The finally block releases the
        /// document. Here p_Body holds the subject.
        /// </summary>
        private void accessMailDocument(string p_AttachmentPath, NotesDocument MailDoc, string FolderName, string p_DestFolderName, int p_Cnt)
        {
            string p_Body = "";
            string docId = "";
            bool IsDeleted = false;
            try
            {
                //Mail Attributes            
                //add mail data            
                docId = MailDoc.NoteID;
                try
                {
                    // IsDeleted is read in its own try, so a failure leaves false and does not
                    // stop the export.
                    IsDeleted = MailDoc.IsDeleted;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[IsDeleted] -> ", ex);
                }
                string Confidential_mail = "";
                Confidential_mail = readMailAttribute(MailDoc, "ConfidentialString");
                string Msg_form = readMailAttribute(MailDoc, "Form");
                string SenderName = readMailAttribute(MailDoc, "From");
                // INetFrom replaces From when it has text other than "." . From "UserA/Org" with
                // an empty INetFrom keeps "UserA/Org".
                string sender_mailadd = readMailAttribute(MailDoc, "INetFrom");
                if (sender_mailadd != null && sender_mailadd != "" && (sender_mailadd != "."))
                {
                    SenderName = sender_mailadd;
                }
                string strTo = null, str_SendTo = null;
                string strFrom = null;
                string recip = null, str_InetSndTo = null;
                ////SendTo
                try
                {
                    // To list. If SendTo's first value is a real entry (not null, "" or "."),
                    // every non-null SendTo value is joined with ';'. Otherwise InetSendTo is
                    // tried, keeping only values other than null, "" and ".". If InetSendTo's
                    // first value is not usable either, readMailAttribute supplies that first
                    // value as text, or "" when it is not a string. If SendTo has values but
                    // InetSendTo has none, strTo stays null, which exportToEml treats as empty.
                    if (((object[])MailDoc.GetItemValue("SendTo")).Length > 0)
                    {
                        str_SendTo = ((object[])MailDoc.GetItemValue("SendTo"))[0] as string;
                        if (str_SendTo != null && str_SendTo != "." && str_SendTo != "")
                        {
                            // ["UserA", "", "UserB"] gives "UserA;;UserB", because empty strings
                            // inside SendTo are kept. TrimEnd then removes every trailing ';', not
                            // just one.
                            for (int i = 0; i < ((object[])MailDoc.GetItemValue("SendTo")).Length; i++)
                            {
                                recip = ((object[])MailDoc.GetItemValue("SendTo"))[i] as string;
                                if (recip != null)
                                {
                                    strTo = strTo + recip + ";";
                                }
                                recip = null;
                            }
                            if (strTo != null && strTo != "")
                            {
                                strTo = strTo.TrimEnd(';');
                            }
                        }
                        else
                        {
                            if (((object[])MailDoc.GetItemValue("InetSendTo")).Length > 0)
                            {
                                str_InetSndTo = ((object[])MailDoc.GetItemValue("InetSendTo"))[0] as string;
                                if (str_InetSndTo != null && str_InetSndTo != "." && str_InetSndTo != "")
                                {
                                    for (int i = 0; i < ((object[])MailDoc.GetItemValue("InetSendTo")).Length; i++)
                                    {
                                        recip = ((object[])MailDoc.GetItemValue("InetSendTo"))[i] as string;
                                        if (recip != null && recip != "" && recip != ".")
                                        {
                                            strTo = strTo + recip + ";";
                                        }
                                        recip = null;
                                    }
                                    if (strTo != null && strTo != "")
                                    {
                                        strTo = strTo.TrimEnd(';');
                                    }
                                }
                                else
                                {
                                    strTo = readMailAttribute(MailDoc, "InetSendTo");
                                }
                            }
                        }
                    }
                    else
                    {
                        // SendTo has no values at all: the same InetSendTo fallback applies, and
                        // an empty InetSendTo gives "".
                        if (((object[])MailDoc.GetItemValue("InetSendTo")).Length > 0)
                        {
                            str_InetSndTo = ((object[])MailDoc.GetItemValue("InetSendTo"))[0] as string;
                            if (str_InetSndTo != null && str_InetSndTo != "." && str_InetSndTo != "")
                            {
                                for (int i = 0; i < ((object[])MailDoc.GetItemValue("InetSendTo")).Length; i++)
                                {
                                    recip = ((object[])MailDoc.GetItemValue("InetSendTo"))[i] as string;
                                    if (recip != null && recip != "" && recip != ".")
                                    {
                                        strTo = strTo + recip + ";";
                                    }
                                    recip = null;
                                }
                                if (strTo != null && strTo != "")
                                {
                                    strTo = strTo.TrimEnd(';');
                                }
                            }
                            else
                            {
                                strTo = readMailAttribute(MailDoc, "InetSendTo");
                            }
                        }
                        else
                        {
                            strTo = "";
                        }

                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[SendTo] -> ", ex);
                }
                //CopyTo
                string copyTo = null, copyto = null, c_Inecopyto = null;
                string strCopyTo = null;
                try
                {
                    // Cc list: same rules as the To list, with CopyTo first and InetCopyTo as the
                    // fallback.
                    if (((object[])MailDoc.GetItemValue("CopyTo")).Length > 0)
                    {
                        c_Inecopyto = ((object[])MailDoc.GetItemValue("CopyTo"))[0] as string;
                        if (c_Inecopyto != null && c_Inecopyto != "." && c_Inecopyto != "")
                        {
                            for (int i = 0; i < ((object[])MailDoc.GetItemValue("CopyTo")).Length; i++)
                            {
                                copyto = ((object[])MailDoc.GetItemValue("CopyTo"))[i] as string;
                                if (copyto != null)
                                {
                                    copyTo = copyTo + copyto + ";";
                                }
                                copyto = null;
                            }
                            if (copyTo != null && copyTo != "")
                            {
                                copyTo = copyTo.TrimEnd(';');
                            }
                        }
                        else
                        {
                            if (((object[])MailDoc.GetItemValue("InetCopyTo")).Length > 0)
                            {
                                c_Inecopyto = ((object[])MailDoc.GetItemValue("InetCopyTo"))[0] as string;
                                if (c_Inecopyto != null && c_Inecopyto != "." && c_Inecopyto != "")
                                {
                                    for (int i = 0; i < ((object[])MailDoc.GetItemValue("InetCopyTo")).Length; i++)
                                    {
                                        copyto = ((object[])MailDoc.GetItemValue("InetCopyTo"))[i] as string;
                                        if (copyto != null && copyto != "" && copyto != ".")
                                        {
                                            copyTo = copyTo + copyto + ";";
                                        }
                                        copyto = null;
                                    }
                                    if (copyTo != null && copyTo != "")
                                    {
                                        copyTo = copyTo.TrimEnd(';');
                                    }
                                }
                                else
                                {
                                    copyTo = readMailAttribute(MailDoc, "InetCopyTo");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (((object[])MailDoc.GetItemValue("InetCopyTo")).Length > 0)
                        {
                            c_Inecopyto = ((object[])MailDoc.GetItemValue("InetCopyTo"))[0] as string;
                            if (c_Inecopyto != null && c_Inecopyto != "." && c_Inecopyto != "")
                            {
                                for (int i = 0; i < ((object[])MailDoc.GetItemValue("InetCopyTo")).Length; i++)
                                {
                                    copyto = ((object[])MailDoc.GetItemValue("InetCopyTo"))[i] as string;
                                    if (copyto != null && copyto != "" && copyto != ".")
                                    {
                                        copyTo = copyTo + copyto + ";";
                                    }
                                    copyto = null;
                                }
                                if (copyTo != null && copyTo != "")
                                {
                                    copyTo = copyTo.TrimEnd(';');
                                }
                            }
                            else
                            {
                                copyTo = readMailAttribute(MailDoc, "InetCopyTo");
                            }
                        }
                        else
                        {
                            copyTo = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[InetCopyTo] -> ", ex);
                }
                //BlindCopyTo
                string blindCopyTo = null, blind_copyto = null, blindcopyto = null;
                try
                {
                    // Bcc list. Any string first value enters the loop, which keeps only values
                    // other than null, "" and ".", and if nothing is kept the result is "". A
                    // first value that is not a string falls back to readMailAttribute, and no
                    // values at all give "".
                    if (((object[])MailDoc.GetItemValue("BlindCopyTo")).Length > 0)
                    {
                        blind_copyto = ((object[])MailDoc.GetItemValue("BlindCopyTo"))[0] as string;
                        if (blind_copyto != null && blindCopyTo != "")
                        {
                            for (int i = 0; i < ((object[])MailDoc.GetItemValue("BlindCopyTo")).Length; i++)
                            {
                                blindcopyto = ((object[])MailDoc.GetItemValue("BlindCopyTo"))[i] as string;
                                if (blindcopyto != null && blindcopyto != "" && blindcopyto != ".")
                                {
                                    blindCopyTo = blindCopyTo + blindcopyto + ";";
                                }
                                blindcopyto = null;
                            }
                            if (blindCopyTo != null && blindCopyTo != "")
                            {
                                blindCopyTo = blindCopyTo.TrimEnd(';');
                            }
                            else
                            {
                                blindCopyTo = "";
                            }
                        }
                        else
                        {
                            blindCopyTo = readMailAttribute(MailDoc, "BlindCopyTo");
                        }
                    }
                    else
                    {
                        blindCopyTo = "";
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[BlindCopyTo] -> ", ex);
                }
                // From here on p_Body holds the subject. It becomes the .eml subject, appears in
                // log lines and is the subject argument of getMailAttachments.
                p_Body = readMailAttribute(MailDoc, "Subject");
                string hasAttach = null;
                string isRedirect = "False";
                DateTime deliveredDate = DateTime.MinValue;
                try
                {
                    // A DeliveredDate with text is used as it is. When its first value prints as
                    // empty, the note's Created time is used. When it is DBNull the date stays
                    // DateTime.MinValue. This value becomes the .eml LocalDate.
                    if (!((object[])MailDoc.GetItemValue("DeliveredDate"))[0].Equals(System.DBNull.Value))
                    {
                        if (!string.IsNullOrEmpty(((object[])MailDoc.GetItemValue("DeliveredDate"))[0].ToString()))
                        {
                            deliveredDate = (DateTime)((object[])MailDoc.GetItemValue("DeliveredDate"))[0];
                        }
                        else
                        {
                            if (!((object[])MailDoc.GetItemValue("Created"))[0].Equals(System.DBNull.Value))
                            {
                                if (!string.IsNullOrEmpty(((DateTime)MailDoc.Created).ToString()))
                                {
                                    deliveredDate = (DateTime)MailDoc.Created;
                                }
                                else
                                {
                                    deliveredDate = DateTime.MinValue;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[DeliveredDate] -> ", ex);
                }
                DateTime postedDate = DateTime.MinValue;
                try
                {
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[PostedDate] -> ", ex);
                }
                DateTime forwardedDate = DateTime.MinValue;
                try
                {
                    // ForwardedDate, OriginalModTime, SentToRepository, $Revisions and DisplayDate
                    // below follow the same pattern without a fallback. Text means a cast to
                    // DateTime, anything else leaves MinValue, and a failed cast is logged and
                    // also leaves MinValue.
                    if (!((object[])MailDoc.GetItemValue("ForwardedDate"))[0].Equals(System.DBNull.Value))
                    {
                        if (!string.IsNullOrEmpty(((object[])MailDoc.GetItemValue("ForwardedDate"))[0].ToString()))
                        {
                            forwardedDate = (DateTime)((object[])MailDoc.GetItemValue("ForwardedDate"))[0];
                        }
                        else
                        {
                            forwardedDate = DateTime.MinValue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[ForwardedDate] -> ", ex);
                }
                DateTime originalDate = DateTime.MinValue;
                try
                {
                    if (!((object[])MailDoc.GetItemValue("OriginalModTime"))[0].Equals(System.DBNull.Value))
                    {
                        if (!string.IsNullOrEmpty(((object[])MailDoc.GetItemValue("OriginalModTime"))[0].ToString()))
                        {
                            originalDate = (DateTime)((object[])MailDoc.GetItemValue("OriginalModTime"))[0];
                        }
                        else
                        {
                            originalDate = DateTime.MinValue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[OriginalModTime] -> ", ex);
                }
                DateTime repositoryDate = DateTime.MinValue;
                try
                {
                    if (!((object[])MailDoc.GetItemValue("SentToRepository"))[0].Equals(System.DBNull.Value))
                    {
                        if (!string.IsNullOrEmpty(((object[])MailDoc.GetItemValue("SentToRepository"))[0].ToString()))
                        {
                            repositoryDate = (DateTime)((object[])MailDoc.GetItemValue("SentToRepository"))[0];
                        }
                        else
                        {
                            repositoryDate = DateTime.MinValue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[SentToRepositoryDate] -> ", ex);
                }
                DateTime revisionsDate = DateTime.MinValue;
                try
                {
                    if (!((object[])MailDoc.GetItemValue("$Revisions"))[0].Equals(System.DBNull.Value))
                    {
                        if (!string.IsNullOrEmpty(((object[])MailDoc.GetItemValue("$Revisions"))[0].ToString()))
                        {
                            revisionsDate = (DateTime)((object[])MailDoc.GetItemValue("$Revisions"))[0];
                        }
                        else
                        {
                            revisionsDate = DateTime.MinValue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[RevisionsDate] -> ", ex);
                }
                DateTime displayDate = DateTime.MinValue;
                try
                {
                    if (!((object[])MailDoc.GetItemValue("DisplayDate"))[0].Equals(System.DBNull.Value))
                    {
                        if (!string.IsNullOrEmpty(((object[])MailDoc.GetItemValue("DisplayDate"))[0].ToString()))
                        {
                            displayDate = (DateTime)((object[])MailDoc.GetItemValue("DisplayDate"))[0];
                        }
                        else
                        {
                            displayDate = DateTime.MinValue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[DisplayDate] -> ", ex);
                }

                DateTime docCreateDate = DateTime.MinValue;
                try
                {
                    docCreateDate = (DateTime)MailDoc.Created;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[DocCreatedDate] -> ", ex);
                }

                int DeliveryPriority = 0;
                int tempStatus = 0;
                Boolean returnReceipt_status = false;

                // Get Mail Content
                string rawString, contentType;
                rawString = null;
                contentType = null;
                // Body is the first value of the Body item as text; readMailAttribute gives "" for
                // a value that is not a string or a read that throws.
                rawString = readMailAttribute(MailDoc, "Body");
                if (rawString == null)
                {
                    rawString = "";
                    contentType = "";
                }
                else
                {
                    contentType = "RICHTEXT";
                }
                // The first Received value is cut down. Only the part after the last ';' is kept,
                // then the part before its final '-'. "by host; DAY TIME -0500" ends up as " DAY
                // TIME ".
                string receivedHeader = readMailAttribute(MailDoc, "Received");
                string header = null;
                if (receivedHeader != "" && receivedHeader != null)
                {
                    string[] words = null;
                    words = receivedHeader.Split(';');
                    string received = words[words.Length - 1];
                    if (received.Contains("-"))
                    {
                        words = received.Split('-');
                        header = words[words.Length - 2];
                    }
                    else
                    {
                        // Without a '-', the part is split on '+' and the last piece is kept.
                        words = received.Split('+');
                        header = words[words.Length - 1];
                    }
                }
                else
                {
                    // No Received text, so the empty string is passed on.
                    header = receivedHeader;
                }
                //Mail Size
                string mailSize = "";
                try
                {
                    // Size is read in its own try, so a failure leaves mailSize empty.
                    int size = MailDoc.Size;
                    mailSize = size.ToString() + " KB";
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[Size] -> ", ex);
                }
                //Mail attachment
                ArrayList arrLstOfAttchments = new ArrayList();
                // Attachments from the $FILE items come first in the list, followed by the inline
                // images found by exportToDXLString. Both go into the .eml as file attachments.
                if (MailDoc.HasItem("$File"))
                {
                    arrLstOfAttchments = getMailAttachments(MailDoc, FolderName, p_AttachmentPath, p_Body);
                }
                //Convert Document into dxl string   
                ArrayList arrListOfImages = null;
                // exportToDXLString never returns null and gives an empty list on failure, so the
                // foreach below needs no null check.
                arrListOfImages = exportToDXLString(MailDoc, p_AttachmentPath);
                foreach (string imagePath in arrListOfImages)
                {
                    arrLstOfAttchments.Add(imagePath);
                }

                string DelPri = null;
                DelPri = readMailAttribute(MailDoc, "DeliveryPriority");
                // getDeliveryPriority maps the DeliveryPriority text: "H" gives 2, "L" gives 0 and
                // anything else gives 1.
                DeliveryPriority = getDeliveryPriority(DeliveryPriority, DelPri);

                string Status = null;
                Status = readMailAttribute(MailDoc, "FollowUpStatus");
                // FollowUpStatus "1", "2" or "3" sets tempStatus to that number; any other text
                // leaves 0.
                switch (Status)
                {
                    case "1":
                        tempStatus = 1;
                        break;
                    case "2":
                        tempStatus = 2;
                        break;
                    case "3":
                        tempStatus = 3;
                        break;
                }

                string returnReceipt = null;
                returnReceipt = readMailAttribute(MailDoc, "ReturnReceipt");
                // ReturnReceipt "1" sets true; "0" or any other text keeps false.
                switch (returnReceipt)
                {
                    case "0":
                        returnReceipt_status = false;
                        break;
                    case "1":
                        returnReceipt_status = true;
                        break;
                }
                DateTime dtFollowUpDate;
                DateTime dtFollowUpTime;
                try
                {
                    // Follow-up date and time use the same DBNull and empty-text pattern as the
                    // other dates, each in its own try.
                    if (!((object[])MailDoc.GetItemValue("FollowUpDate"))[0].Equals(System.DBNull.Value))
                    {
                        if (!string.IsNullOrEmpty(((object[])MailDoc.GetItemValue("FollowUpDate"))[0].ToString()))
                        {
                            dtFollowUpDate = (DateTime)((object[])MailDoc.GetItemValue("FollowUpDate"))[0];
                        }
                        else
                        {
                            dtFollowUpDate = DateTime.MinValue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[dtFollowUpDate] -> ", ex);
                }
                try
                {
                    if (!((object[])MailDoc.GetItemValue("FollowUpTime"))[0].Equals(System.DBNull.Value))
                    {
                        if (!string.IsNullOrEmpty(((object[])MailDoc.GetItemValue("FollowUpTime"))[0].ToString()))
                        {
                            dtFollowUpTime = (DateTime)((object[])MailDoc.GetItemValue("FollowUpTime"))[0];
                        }
                        else
                        {
                            dtFollowUpTime = DateTime.MinValue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "addMailTableData[FollowUpTime] -> ", ex);
                }

                // Mail mapping for exportToEml: the Received part, the delivered date, Form,
                // sender, To, Cc, Bcc, subject, body text and the combined attachment list,
                // together with this note ID.
                exportToEml(header, deliveredDate, Msg_form, SenderName, strTo, copyTo, blindCopyTo, p_Body, rawString, contentType, IsDeleted, arrLstOfAttchments, p_DestFolderName, p_Cnt, docId);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(m_ClassName, "addMailTableData", ex);
                ExceptionLogger.LogInformation("Folder Name   :: " + FolderName);
                ExceptionLogger.LogInformation("Subject Name  :: " + p_Body);
            }
            finally
            {
                // Released whether or not the export succeeded.
                if (MailDoc != null)
                    Marshal.ReleaseComObject(MailDoc);
                MailDoc = null;
            }
        }

        #region [ Dxl PupUp Images ]

        /// <summary>
        /// Exports the document as DXL text and passes it to parseXMLDoc, which saves the images it
        /// contains into the attachment folder. Returns their paths, or an empty list when the
        /// export fails or the text does not parse.
        /// </summary>
        private ArrayList exportToDXLString(NotesDocument docMailDoc, string p_AttachmentPath)
        {
            NotesDXLExporter notesDXL;
            string strDXLContent = null;
            ArrayList arrLstOfImages = new ArrayList();
            try
            {
                notesDXL = m_LotusNotesSession.CreateDXLExporter();
                // Notes bitmaps are converted to GIF in the output. parseXMLDoc depends on this,
                // because it picks gif elements whose originalformat is "notesbitmap".
                notesDXL.ConvertNotesbitmapsToGIF = true;
                // No DOCTYPE is written, so LoadXml receives XML without a document type
                // declaration.
                notesDXL.OutputDOCTYPE = false;
                strDXLContent = notesDXL.Export(docMailDoc);
                // The exporter is released before parsing, because only the exported text is
                // needed from here on.
                Marshal.ReleaseComObject(notesDXL);
                arrLstOfImages = parseXMLDoc(strDXLContent, p_AttachmentPath);
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "exportToDXLString", Ex);
            }
            return arrLstOfImages;
        }

        /// <summary>
        /// Loads the DXL text and saves each converted Notes bitmap as InlineImage&lt;n&gt;.gif and
        /// each jpeg element as InlineImage&lt;n&gt;.jpeg in p_AttachmentPath. Returns the saved
        /// paths, all gifs first and then all jpegs. An image that fails to decode or save is
        /// logged and left out; text that is not valid XML is logged and gives an empty list.
        /// </summary>
        private ArrayList parseXMLDoc(string str_dxlContent, string p_AttachmentPath)
        {
            ArrayList arrLstOfPopupImages = new ArrayList();
            string str_InlineImage = null;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external resources referenced in the DXL are not fetched while
                // loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(str_dxlContent);

                // Both lists are taken before either loop runs, so every gif and jpeg element
                // anywhere in the document is visited.
                XmlNodeList getElementByGifImageTag = xmlDoc.GetElementsByTagName("gif");
                XmlNodeList getElementByJpgImageTag = xmlDoc.GetElementsByTagName("jpeg");

                foreach (XmlNode BitMapImages in getElementByGifImageTag)
                {
                    // With ?., a gif element without the attribute counts as not matching instead
                    // of throwing.
                    if (BitMapImages.Attributes["originalformat"]?.Value == "notesbitmap")
                    {
                        m_InlineImgCnt++;
                        // The counter carries on across documents and Convert calls on this
                        // instance, so names never repeat within it: the third image saved is
                        // InlineImage3.gif or InlineImage3.jpeg.
                        string fileName = "InlineImage" + m_InlineImgCnt.ToString() + ".gif";
                        str_InlineImage = BitMapImages.InnerText;
                        // The element text is base64 image data. Base64ToImage returns null on bad
                        // data, Save on null then throws into the catch, and that image is logged
                        // and skipped.
                        Image bitMapImage = Base64ToImage(str_InlineImage);
                        try
                        {
                            bitMapImage.Save(Path.Combine(p_AttachmentPath, fileName));
                            arrLstOfPopupImages.Add(Path.Combine(p_AttachmentPath, fileName));
                        }
                        catch (Exception Ex)
                        {
                            ExceptionLogger.LogError(m_ClassName, "exportToDXLString->[SaveGifImage]", Ex);
                        }
                        finally
                        {
                            if (bitMapImage != null)
                                bitMapImage.Dispose();
                        }
                    }
                }
                // Every jpeg element is saved; there is no originalformat test here.
                foreach (XmlNode JpgImages in getElementByJpgImageTag)
                {
                    m_InlineImgCnt++;
                    string fileName = "InlineImage" + m_InlineImgCnt.ToString() + ".jpeg";
                    str_InlineImage = JpgImages.InnerText;
                    Image bitMapImage = Base64ToImage(str_InlineImage);
                    try
                    {
                        bitMapImage.Save(Path.Combine(p_AttachmentPath, fileName));
                        arrLstOfPopupImages.Add(Path.Combine(p_AttachmentPath, fileName));
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "exportToDXLString->[SaveJpegImage]", Ex);
                    }
                    finally
                    {
                        if (bitMapImage != null)
                            bitMapImage.Dispose();
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "exportToDXLString", Ex);
            }
            return arrLstOfPopupImages;

        }

        /// <summary>
        /// Decodes base64 text into an Image. Logs and returns null when the text is not valid
        /// base64 or not an image format that System.Drawing can read.
        /// </summary>
        public Image Base64ToImage(string base64String)
        {
            Image image = null;
            try
            {
                // Convert Base64 String to byte[]
                byte[] imageBytes = System.Convert.FromBase64String(base64String);
                // The stream is not disposed, because Image.FromStream needs its stream to stay
                // open for the whole life of the image.
                MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

                // Convert byte[] to Image
                ms.Write(imageBytes, 0, imageBytes.Length);
                // The true argument asks for the embedded color management data to be used.
                image = Image.FromStream(ms, true);
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "Base64ToImage", Ex);
            }
            return image;
        }

        #endregion

        #region [ Exception]

        /// <summary>
        /// Returns the first value of an item as a string, "" when that value is not a string, and
        /// "" when the read throws; it never returns null. Failures are logged, except those for
        /// CopyTo.
        /// </summary>
        private string readMailAttribute(NotesDocument docMailDoc, string key)
        {
            string rtString = null;
            try
            {
                rtString = ((object[])docMailDoc.GetItemValue(key))[0] as string;
                if (rtString == null)
                {
                    rtString = "";
                }
            }
            catch (Exception ex)
            {
                rtString = "";
                // CopyTo failures are not logged; every other key logs the error and its name.
                if (key != "CopyTo")
                {
                    ExceptionLogger.LogError(m_ClassName, "readMailAttribute", ex);
                    ExceptionLogger.LogInformation("Property Name :: " + key);
                }
            }
            return rtString;
        }

        #endregion

        /// <summary>
        /// Writes one .eml with the Chilkat email object: subject, sender, To, Bcc and Cc from
        /// ';'-separated lists, body text, LocalDate and file attachments. The file is &lt;replica
        /// ID&gt;_&lt;note ID&gt;.eml in p_DestFoldPath. Only a successful save raises m_emlCount
        /// and the progress event; a failure while building or saving is logged and nothing is
        /// counted.
        /// </summary>
        private void exportToEml(string Received, DateTime DeliveredDate, string form, string From, string SendTo, string CopyTo, string BlindCopyTo, string Subject, string Body, string bodyFormat, bool IsDeleted, ArrayList f_arrLstOfAttachments, string p_DestFoldPath, int p_Cnt, string DocumentID)
        {
            try
            {
                CHILKATMAILLib2.ChilkatEmail2 email = new CHILKATMAILLib2.ChilkatEmail2();
                email.subject = Subject;
                email.From = From;
                // A null list counts as empty, and each piece is added with an empty display name,
                // so "UserA;UserB" adds two To entries.
                foreach (string to in (SendTo ?? "").Split(';')) //the recipients are joined with ';'
                    email.AddTo("", to);
                foreach (string bcc in (BlindCopyTo ?? "").Split(';'))
                    email.AddBcc("", bcc);
                foreach (string cc in (CopyTo ?? "").Split(';'))
                    email.AddCC("", cc);
                email.Body = Body;
                // LocalDate takes the date the caller chose; DateTime.MinValue arrives when no
                // date was found.
                email.LocalDate = DeliveredDate;

                if (f_arrLstOfAttachments != null)
                {
                    for (int i = 0; i < f_arrLstOfAttachments.Count; i++)
                    {
                        try
                        {
                            // An attachment whose add throws is logged and skipped, and the mail
                            // is still saved without it.
                            email.AddFileAttachment(f_arrLstOfAttachments[i].ToString());
                        }
                        catch (Exception ex1)
                        {
                            ExceptionLogger.LogError(m_ClassName, "createMailItem->[obj_chmail.Add(Attachment Path)] :: ", ex1);
                        }
                    }
                }
                // Replica ID "R1" with note ID "8FA" gives "R1_8FA.eml". The same document
                // exported twice into one folder gets the same name both times.
                email.SaveEml(Path.Combine(p_DestFoldPath, m_notesID + "_" + DocumentID + ".eml"));
                // Counted only after SaveEml returns, so the export limit and the progress count
                // follow files actually written.
                m_emlCount++;
                if (GetCountEvent != null)
                    GetCountEvent(m_nsfFilePath, m_emlCount);
            }
            catch (Exception ex2)
            {
                ExceptionLogger.LogError(m_ClassName, "createMailItem->[objAttachments.Add(Attachment Path)] :: ", ex2);
            }
        }

        #region [ Mail Attachment ]

        /// <summary>
        /// Extracts files in the same way as getAttachment, but returns the paths as a list and
        /// numbers its Dup_ folders with m_AttachCnt. The list is empty when nothing is extracted.
        /// FolderName and p_strSubject appear only in log lines. Each path is added right after its
        /// ExtractFile succeeds.
        /// </summary>
        private ArrayList getMailAttachments(NotesDocument docAttachment, string FolderName, string p_strAttachmentPath, string p_strSubject)
        {
            string p_Body = null;
            ArrayList AttachPath = new ArrayList();
            string attachmentNames = null;
            try
            {
                AttachPath = new ArrayList();
                object[] items = docAttachment.Items as object[];//item.name=="$File"
                string[] attarr = null;
                if (items == null)
                {
                }
                if (items.Length > 0)
                {
                    foreach (NotesItem item in items)
                    {
                        if (item.Name == "$FILE")
                        {
                            string filename = ((object[])item.Values)[0] as string;//item.Name=="$FILE"
                            foreach (object f_strNotesAttachName in (object[])item.Values)
                            {
                                if (f_strNotesAttachName == null)
                                {
                                    break;
                                }
                                NotesEmbeddedObject f_objNotesEmbAttachfile = docAttachment.GetAttachment(f_strNotesAttachName.ToString());
                                if (f_objNotesEmbAttachfile != null)
                                {
                                    string f_strTarget = f_strNotesAttachName.ToString();
                                    if (f_strTarget != null && f_strTarget != "")
                                    {
                                        if (f_strTarget.Contains(","))
                                        {
                                            attarr = f_strTarget.Split(',');
                                            f_strTarget = attarr[attarr.Length - 1];
                                        }
                                        char[] invalidchars = Path.GetInvalidFileNameChars();
                                        foreach (char invalidfile in invalidchars)
                                        {
                                            f_strTarget = f_strTarget.Replace(invalidfile, '_');
                                        }

                                        FileInfo fn = new FileInfo(Path.Combine(p_strAttachmentPath, f_strTarget));

                                        if (fn.Exists)
                                        {
                                            // m_AttachCnt rises once per clashing name, so each
                                            // duplicate gets its own folder. Two clashes in one
                                            // document go to Dup_4 and Dup_5, not to one shared
                                            // folder as in getAttachment.
                                            m_AttachCnt++;
                                            string tempDir = Path.Combine(p_strAttachmentPath, "Dup_" + m_AttachCnt);
                                            Directory.CreateDirectory(tempDir);
                                            string Attachpath1 = Path.Combine(tempDir, f_strTarget);
                                            try
                                            {
                                                f_objNotesEmbAttachfile.ExtractFile(Attachpath1);
                                                AttachPath.Add(Attachpath1);
                                            }
                                            catch (Exception ex)
                                            {
                                                ExceptionLogger.LogError(m_ClassName, "getAttachment ->[f_objNotesEmbAttachfile.ExtractFile() in Dup Folder]:: ", ex);
                                                ExceptionLogger.LogInformation("Folder Name     :: " + FolderName);
                                                ExceptionLogger.LogInformation("Attachment Name :: " + f_strTarget);
                                            }
                                        }
                                        else
                                        {
                                            string Attachpath = Path.Combine(p_strAttachmentPath, f_strTarget);
                                            try
                                            {
                                                f_objNotesEmbAttachfile.ExtractFile(Attachpath);
                                                AttachPath.Add(Attachpath);
                                            }
                                            catch (Exception ex)
                                            {
                                                ExceptionLogger.LogError(m_ClassName, "getAttachment ->[f_objNotesEmbAttachfile.ExtractFile()]:: ", ex);
                                                ExceptionLogger.LogInformation("Folder Name     :: " + FolderName);
                                                ExceptionLogger.LogInformation("Attachment Name :: " + f_strTarget);
                                            }
                                        }
                                    }
                                }
                                if (f_objNotesEmbAttachfile != null)
                                    Marshal.ReleaseComObject(f_objNotesEmbAttachfile);
                                f_objNotesEmbAttachfile = null;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "getAttachment", Ex);
                ExceptionLogger.LogInformation("Subject : " + p_strSubject);
            }
            // After an exception the paths gathered so far are still returned, whereas
            // getAttachment returns null in that case.
            return AttachPath;
        }


        /// <summary>
        /// Maps DeliveryPriority text to a number: "N" or "n" gives 1, "L" gives 0, "H" gives 2,
        /// and anything else, including "", gives 1. The incoming DeliveryPriority value is
        /// overwritten in every case.
        /// </summary>
        private static int getDeliveryPriority(int DeliveryPriority, string Delivery)
        {
            // Delivery must not be null, or ToUpper throws; readMailAttribute, its only source
            // here, never returns null.
            switch (Delivery.ToUpper())
            {
                case "N":
                    DeliveryPriority = 1;//Normal
                    break;
                case "L":
                    DeliveryPriority = 0;//Low
                    break;
                case "H":
                    DeliveryPriority = 2;//High
                    break;
                default:
                    DeliveryPriority = 1;//Normal
                    break;
            }
            return DeliveryPriority;
        }


        #endregion

        #endregion

        #region [ Calender Views ]

        /// <summary>
        /// Exports every document of the ($Meetings) view through accessCalendarAndToDoDocument,
        /// into a Meetings subfolder when hierarchy is on. It uses the same two-pass note ID scheme
        /// and export limit as the other view walkers.
        /// </summary>
        private void accessCalendarView(string p_AttachmentPath, string p_DestFolderPath)
        {
            NotesView notesView = null;
            NotesDocument notesDoc = null;
            int viewId = 0;
            string curFolderName = null;
            string destPath = null;
            string viewName = null;

            int processedItems = 0;
            try
            {
                viewName = "($Meetings)";
                notesView = m_NotesDatabase.GetView(viewName);
                // Trim gives "Meetings" as the subfolder name.
                curFolderName = viewName.Trim('(', '$', ')');
                destPath = curFolderName;
                if (notesView == null)
                {
                    return;
                }
                if (m_considerFolderHier)
                {
                    p_DestFolderPath = Path.Combine(p_DestFolderPath, curFolderName);
                    p_DestFolderPath = getFolderName(p_DestFolderPath, false);
                    createFolder(p_DestFolderPath);
                }
                notesDoc = notesView.GetFirstDocument();
                if (notesDoc == null)
                {
                    return;
                }
                int totalItems = 0, notesCount = 0, err = 0;
                ArrayList noteID = null;
                if (notesView.AllEntries.Count > 0)
                {
                    totalItems = notesView.AllEntries.Count;
                    noteID = new ArrayList();
                    try
                    {
                        while (notesCount < totalItems)
                        {
                            noteID.Add(notesDoc.NoteID);
                            NotesDocument deleteDoc = notesDoc;
                            notesDoc = notesView.GetNextDocument(notesDoc);
                            if (notesDoc == null)
                                break;
                            Marshal.ReleaseComObject(deleteDoc);
                            notesCount++;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessCalendarView ->[" + curFolderName + " While-Loop]:: ", Ex);
                    }
                    if (notesDoc != null)
                        Marshal.ReleaseComObject(notesDoc);
                    notesDoc = null;
                    try
                    {
                        for (int i = 0; i < noteID.Count; i++)
                        {
                            if (!Util.IsFullVersion())
                            {
                                if (m_emlCount > 49)
                                {
                                    return;
                                }
                            }
                            notesDoc = m_NotesDatabase.GetDocumentByID(noteID[i].ToString());
                            // accessCalendarAndToDoDocument does not release the document, so the
                            // lines below do it.
                            accessCalendarAndToDoDocument(p_AttachmentPath, notesDoc, curFolderName, p_DestFolderPath, i);
                            
                            ++processedItems;
                            if (notesDoc == null)
                                ++err;
                            if (notesDoc != null)
                                Marshal.ReleaseComObject(notesDoc);
                            notesDoc = null;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessCalendarView ->[" + curFolderName + " For-Loop]:: ", Ex);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "accessCalendarView", Ex);
                ExceptionLogger.LogInformation("View Name : " + viewName);
            }
            finally
            {
                if (notesDoc != null)
                    Marshal.ReleaseComObject(notesDoc);
                notesDoc = null;
                if (notesView != null)
                    Marshal.ReleaseComObject(notesView);
                notesView = null;
            }
        }
        #endregion

        #region [ To-Do Views ]

        private void accessToDoView(string p_AttachmentPath, string p_DestFolderPath)
        {
            NotesView notesView = null;
            NotesDocument notesDoc = null;
            int viewId = 0;
            string curFolderName = null;
            string destPath = null;
            string viewName = null;

            int processedItems = 0;
            try
            {
                viewName = "($ToDo)";
                notesView = m_NotesDatabase.GetView(viewName);
                curFolderName = viewName.Trim('(', '$', ')');
                destPath = curFolderName;
                if (notesView == null)
                {
                    return;
                }
                if (m_considerFolderHier)
                {
                    p_DestFolderPath = Path.Combine(p_DestFolderPath, curFolderName);
                    p_DestFolderPath = getFolderName(p_DestFolderPath, false);
                    createFolder(p_DestFolderPath);
                }
                notesDoc = notesView.GetFirstDocument();
                if (notesDoc == null)
                {
                    return;
                }
                int totalItems = 0, notesCount = 0, err = 0;
                ArrayList noteID = null;
                if (notesView.AllEntries.Count > 0)
                {
                    totalItems = notesView.AllEntries.Count;
                    noteID = new ArrayList();
                    try
                    {
                        while (notesCount < totalItems)
                        {
                            noteID.Add(notesDoc.NoteID);
                            NotesDocument deleteDoc = notesDoc;
                            notesDoc = notesView.GetNextDocument(notesDoc);
                            if (notesDoc == null)
                                break;
                            Marshal.ReleaseComObject(deleteDoc);
                            notesCount++;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessToDoView ->[" + curFolderName + " While-Loop]:: ", Ex);
                    }
                    if (notesDoc != null)
                        Marshal.ReleaseComObject(notesDoc);
                    notesDoc = null;
                    try
                    {
                        for (int i = 0; i < noteID.Count; i++)
                        {
                            if (!Util.IsFullVersion())
                            {
                                if (m_emlCount > 49)
                                {
                                    return;
                                }
                            }

                            notesDoc = m_NotesDatabase.GetDocumentByID(noteID[i].ToString());
                            accessCalendarAndToDoDocument(p_AttachmentPath, notesDoc, curFolderName, p_DestFolderPath, i);
                            
                            ++processedItems;
                            if (notesDoc == null)
                                ++err;
                            if (notesDoc != null)
                                Marshal.ReleaseComObject(notesDoc);
                            notesDoc = null;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessToDoView ->[" + curFolderName + " For-Loop]:: ", Ex);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "accessToDoView", Ex);
                ExceptionLogger.LogInformation("View Name : " + viewName);
            }
            finally
            {
                if (notesDoc != null)
                    Marshal.ReleaseComObject(notesDoc);
                notesDoc = null;
                if (notesView != null)
                    Marshal.ReleaseComObject(notesView);
                notesView = null;
            }
        }
        #endregion

        #region [ Journal Views ]

        /// <summary>
        /// Same scheme for journal entries: ($Journal) is tried first and ($All) only when it is
        /// missing. accessJournalDocument filters by Form, so when the wider ($All) view is used
        /// only its journal entries are written.
        /// </summary>
        private void accessJournalView(string p_AttachmentPath, string p_DestFolderPath)
        {
            NotesView notesView = null;
            NotesDocument notesDoc = null;
            int viewId = 0;
            string curFolderName = null;
            string destPath = null;
            string viewName = null;

            int processedItems = 0;
            try
            {
                viewName = "($Journal)";
                notesView = m_NotesDatabase.GetView(viewName);
                if (notesView == null)
                {
                    // The subfolder follows whichever view was found, giving "Journal" or "All".
                    viewName = "($All)";
                    notesView = m_NotesDatabase.GetView(viewName);
                }
                curFolderName = viewName.Trim('(', '$', ')');
                destPath = curFolderName;
                if (notesView == null)
                {
                    return;
                }
                if (m_considerFolderHier)
                {
                    p_DestFolderPath = Path.Combine(p_DestFolderPath, curFolderName);
                    p_DestFolderPath = getFolderName(p_DestFolderPath, false);
                    createFolder(p_DestFolderPath);
                }
                notesDoc = notesView.GetFirstDocument();
                if (notesDoc == null)
                {
                    return;
                }
                int totalItems = 0, notesCount = 0, err = 0;
                ArrayList noteID = null;
                if (notesView.AllEntries.Count > 0)
                {
                    totalItems = notesView.AllEntries.Count;
                    noteID = new ArrayList();
                    try
                    {
                        while (notesCount < totalItems)
                        {
                            noteID.Add(notesDoc.NoteID);
                            NotesDocument deleteDoc = notesDoc;
                            notesDoc = notesView.GetNextDocument(notesDoc);
                            if (notesDoc == null)
                                break;
                            Marshal.ReleaseComObject(deleteDoc);
                            notesCount++;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessJournalView ->[" + curFolderName + " While-Loop]:: ", Ex);
                    }
                    if (notesDoc != null)
                        Marshal.ReleaseComObject(notesDoc);
                    notesDoc = null;
                    try
                    {
                        for (int i = 0; i < noteID.Count; i++)
                        {
                            if (!Util.IsFullVersion())
                            {
                                if (m_emlCount > 49)
                                {
                                    return;
                                }
                            }
                            notesDoc = m_NotesDatabase.GetDocumentByID(noteID[i].ToString());
                            // Documents skipped by the Form test in accessJournalDocument return
                            // before exportToEml and do not raise m_emlCount, so they do not count
                            // toward the limit.
                            accessJournalDocument(p_AttachmentPath, notesDoc, curFolderName, p_DestFolderPath, i);
                            
                            ++processedItems;
                            if (notesDoc == null)
                                ++err;
                            if (notesDoc != null)
                                Marshal.ReleaseComObject(notesDoc);
                            notesDoc = null;
                        }
                    }
                    catch (Exception Ex)
                    {
                        ExceptionLogger.LogError(m_ClassName, "accessJournalView ->[" + curFolderName + " For-Loop]:: ", Ex);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "accessJournalView", Ex);
                ExceptionLogger.LogInformation("View Name : " + viewName);
            }
            finally
            {
                if (notesDoc != null)
                    Marshal.ReleaseComObject(notesDoc);
                notesDoc = null;
                if (notesView != null)
                    Marshal.ReleaseComObject(notesView);
                notesView = null;
            }
        }
        #endregion

        #region [ Get Documents for Calender Views, ToDo Views]

        /// <summary>
        /// Builds one .eml from a calendar or to-do document. Subject, From and Body are read as
        /// plain text; To, Cc and Bcc follow the fallback rules of accessMailDocument; the date
        /// comes from STARTDATETIME or, when that text is empty, Created. It does not release
        /// notesDoc, which its caller does. A throw outside the recipient blocks, for example on a
        /// null document, is logged and skips the export.
        /// </summary>
        private void accessCalendarAndToDoDocument(string p_AttachmentPath, NotesDocument notesDoc, string f_strFolderName, string p_DestFolderPath, int iIndex)
        {
            string docId = "";
            try
            {
                docId = notesDoc.NoteID;
                bool isdeleted = notesDoc.IsDeleted;
                bool isValid = notesDoc.IsValid;
                string key = notesDoc.Key;
                string noteId = notesDoc.NoteID;
                string body = readAttribute(notesDoc, "Body");
                string bodyFormat = "Plain Text";
                string subject = readAttribute(notesDoc, "Subject");
                string from = readAttribute(notesDoc, "From");
                string sendTo = null, str_SendTo = null;
                string copyTo = null, copyto = null, c_Inecopyto = null;
                string blindCopyTo = null, blind_copyto = null, blindcopyto = null, str_InetSndTo = null;

                try
                {
                    // Same recipient rules as accessMailDocument: SendTo, then InetSendTo, then
                    // the first InetSendTo value through readAttribute. That last step can give
                    // null here, where readMailAttribute would give "".
                    if (((object[])notesDoc.GetItemValue("SendTo")).Length > 0)
                    {
                        str_SendTo = ((object[])notesDoc.GetItemValue("SendTo"))[0] as string;
                        if (str_SendTo != null && str_SendTo != "." && str_SendTo != "")
                        {
                            for (int i = 0; i < ((object[])notesDoc.GetItemValue("SendTo")).Length; i++)
                            {
                                str_InetSndTo = ((object[])notesDoc.GetItemValue("SendTo"))[i] as string;
                                if (str_InetSndTo != null)
                                {
                                    sendTo = sendTo + str_InetSndTo + ";";
                                }
                                str_InetSndTo = null;
                            }
                            if (sendTo != null && sendTo != "")
                            {
                                sendTo = sendTo.TrimEnd(';');
                            }
                        }
                        else
                        {
                            if (((object[])notesDoc.GetItemValue("InetSendTo")).Length > 0)
                            {
                                str_SendTo = ((object[])notesDoc.GetItemValue("InetSendTo"))[0] as string;
                                if (str_SendTo != null && str_SendTo != "." && str_SendTo != "")
                                {
                                    for (int i = 0; i < ((object[])notesDoc.GetItemValue("InetSendTo")).Length; i++)
                                    {
                                        str_InetSndTo = ((object[])notesDoc.GetItemValue("InetSendTo"))[i] as string;
                                        if (str_InetSndTo != null && str_InetSndTo != "" && str_InetSndTo != ".")
                                        {
                                            sendTo = sendTo + str_InetSndTo + ";";
                                        }
                                        str_InetSndTo = null;
                                    }
                                    if (sendTo != null && sendTo != "")
                                    {
                                        sendTo = sendTo.TrimEnd(';');
                                    }
                                }
                                else
                                {
                                    sendTo = readAttribute(notesDoc, "InetSendTo");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (((object[])notesDoc.GetItemValue("InetSendTo")).Length > 0)
                        {
                            str_SendTo = ((object[])notesDoc.GetItemValue("InetSendTo"))[0] as string;
                            if (str_SendTo != null && str_SendTo != "." && str_SendTo != "")
                            {
                                for (int i = 0; i < ((object[])notesDoc.GetItemValue("InetSendTo")).Length; i++)
                                {
                                    str_InetSndTo = ((object[])notesDoc.GetItemValue("InetSendTo"))[i] as string;
                                    if (str_InetSndTo != null && str_InetSndTo != "" && str_InetSndTo != ".")
                                    {
                                        sendTo = sendTo + str_InetSndTo + ";";
                                    }
                                    str_InetSndTo = null;
                                }
                                if (sendTo != null && sendTo != "")
                                {
                                    sendTo = sendTo.TrimEnd(';');
                                }
                            }
                            else
                            {
                                sendTo = readAttribute(notesDoc, "InetSendTo");
                            }
                        }
                        else
                        {
                            sendTo = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "accessDocument", ex);
                }
                //CopyTo
                try
                {
                    if (((object[])notesDoc.GetItemValue("CopyTo")).Length > 0)
                    {
                        c_Inecopyto = ((object[])notesDoc.GetItemValue("CopyTo"))[0] as string;
                        if (c_Inecopyto != null && c_Inecopyto != "." && c_Inecopyto != "")
                        {
                            for (int i = 0; i < ((object[])notesDoc.GetItemValue("CopyTo")).Length; i++)
                            {
                                copyto = ((object[])notesDoc.GetItemValue("CopyTo"))[i] as string;
                                if (copyto != null)
                                {
                                    copyTo = copyTo + copyto + ";";
                                }
                                copyto = null;
                            }
                            if (copyTo != null && copyTo != "")
                            {
                                copyTo = copyTo.TrimEnd(';');
                            }
                        }
                        else
                        {
                            if (((object[])notesDoc.GetItemValue("InetCopyTo")).Length > 0)
                            {
                                c_Inecopyto = ((object[])notesDoc.GetItemValue("InetCopyTo"))[0] as string;
                                if (c_Inecopyto != null && c_Inecopyto != "." && c_Inecopyto != "")
                                {
                                    for (int i = 0; i < ((object[])notesDoc.GetItemValue("InetCopyTo")).Length; i++)
                                    {
                                        copyto = ((object[])notesDoc.GetItemValue("InetCopyTo"))[i] as string;
                                        if (copyto != null && copyto != "" && copyto != ".")
                                        {
                                            copyTo = copyTo + copyto + ";";
                                        }
                                        copyto = null;
                                    }
                                    if (copyTo != null && copyTo != "")
                                    {
                                        copyTo = copyTo.TrimEnd(';');
                                    }
                                }
                                else
                                {
                                    copyTo = readAttribute(notesDoc, "InetCopyTo");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (((object[])notesDoc.GetItemValue("InetCopyTo")).Length > 0)
                        {
                            c_Inecopyto = ((object[])notesDoc.GetItemValue("InetCopyTo"))[0] as string;
                            if (c_Inecopyto != null && c_Inecopyto != "." && c_Inecopyto != "")
                            {
                                for (int i = 0; i < ((object[])notesDoc.GetItemValue("InetCopyTo")).Length; i++)
                                {
                                    copyto = ((object[])notesDoc.GetItemValue("InetCopyTo"))[i] as string;
                                    if (copyto != null && copyto != "" && copyto != ".")
                                    {
                                        copyTo = copyTo + copyto + ";";
                                    }
                                    copyto = null;
                                }
                                if (copyTo != null && copyTo != "")
                                {
                                    copyTo = copyTo.TrimEnd(';');
                                }
                            }
                            else
                            {
                                copyTo = readAttribute(notesDoc, "InetCopyTo");
                            }
                        }
                        else
                        {
                            copyTo = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "accessDocument", ex);
                }
                //BlindCopyTo
                try
                {
                    if (((object[])notesDoc.GetItemValue("BlindCopyTo")).Length > 0)
                    {
                        blind_copyto = ((object[])notesDoc.GetItemValue("BlindCopyTo"))[0] as string;
                        if (blind_copyto != null && blindCopyTo != "")
                        {
                            for (int i = 0; i < ((object[])notesDoc.GetItemValue("BlindCopyTo")).Length; i++)
                            {
                                blindcopyto = ((object[])notesDoc.GetItemValue("BlindCopyTo"))[i] as string;
                                if (blindcopyto != null && blindcopyto != "" && blindcopyto != ".")
                                {
                                    blindCopyTo = blindCopyTo + blindcopyto + ";";
                                }
                                blindcopyto = null;
                            }
                            if (blindCopyTo != null && blindCopyTo != "")
                            {
                                blindCopyTo = blindCopyTo.TrimEnd(';');
                            }
                            else
                            {
                                blindCopyTo = "";
                            }
                        }
                        else
                        {
                            blindCopyTo = readAttribute(notesDoc, "BlindCopyTo");
                        }
                    }
                    else
                    {
                        blindCopyTo = "";
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "accessDocument", ex);
                }

                string isRedirect = "False";
                DateTime deliveredDate = DateTime.MinValue;
                if (!((object[])notesDoc.GetItemValue("DeliveredDate"))[0].Equals(System.DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(((object[])notesDoc.GetItemValue("DeliveredDate"))[0].ToString()))
                    {
                        deliveredDate = (DateTime)((object[])notesDoc.GetItemValue("DeliveredDate"))[0];
                    }
                    else
                    {
                        deliveredDate = DateTime.MinValue;
                    }
                }

                DateTime docCreateDate = DateTime.MinValue;
                // STARTDATETIME with text is used; empty text falls back to Created; DBNull leaves
                // MinValue. A meeting with a start time therefore carries that start time as its
                // .eml date.
                if (!((object[])notesDoc.GetItemValue("STARTDATETIME"))[0].Equals(System.DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(((object[])notesDoc.GetItemValue("STARTDATETIME"))[0].ToString()))
                    {
                        docCreateDate = (DateTime)((object[])notesDoc.GetItemValue("STARTDATETIME"))[0];
                    }
                    else
                    {
                        if (!((object[])notesDoc.GetItemValue("Created"))[0].Equals(System.DBNull.Value))
                        {
                            if (!string.IsNullOrEmpty(((DateTime)notesDoc.Created).ToString()))
                            {
                                docCreateDate = (DateTime)notesDoc.Created;
                            }
                            else
                            {
                                docCreateDate = DateTime.MinValue;
                            }
                        }
                    }
                }

                // Mail Data
                // Mail attachment
                ArrayList arrLstOfAttchments = null;
                // Attachments come only from $FILE items. No DXL pass is made, so inline images
                // are not extracted for these documents.
                if (notesDoc.HasItem("$File"))
                {
                    arrLstOfAttchments = getMailAttachments(notesDoc, f_strFolderName, p_AttachmentPath, subject);
                }
                // Calendar and to-do mapping: no Received text or Form, the start or creation
                // date, and Body as the .eml body.
                exportToEml("", docCreateDate, "", from, sendTo, copyTo, blindCopyTo, subject, body, bodyFormat, isdeleted, arrLstOfAttchments, p_DestFolderPath, iIndex, docId);
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "accessCalendarAndToDoDocument", Ex);
            }
        }
        #endregion

        #region [ Get Documents for Journal Views]

        /// <summary>
        /// Works like accessCalendarAndToDoDocument but leaves every other form alone, and dates
        /// the .eml from TimeCreated, falling back to Created. The calling loop releases the
        /// document.
        /// </summary>
        private void accessJournalDocument(string p_AttachmentPath, NotesDocument notesDoc, string f_strFolderName, string p_DestFolderPath, int iIndex)
        {
            string docId = "";
            try
            {
                docId = notesDoc.NoteID;
                bool isdeleted = notesDoc.IsDeleted;
                bool isValid = notesDoc.IsValid;
                string key = notesDoc.Key;
                string noteId = notesDoc.NoteID;
                string formName = readAttribute(notesDoc, "Form");
                //only journals having Form name as "JournalEntry" are exported
                if (formName.ToUpper() != "JOURNALENTRY")
                {
                    // A null Form from readAttribute makes ToUpper throw before this test; the
                    // catch logs it and the document is not exported.
                    return;
                }

                string body = readAttribute(notesDoc, "Body");
                string bodyFormat = "Plain Text";
                string subject = readAttribute(notesDoc, "Subject");
                string from = readAttribute(notesDoc, "From");
                string sendTo = null, str_SendTo = null;
                string copyTo = null, copyto = null, c_Inecopyto = null;
                string blindCopyTo = null, blind_copyto = null, blindcopyto = null, str_InetSndTo = null;

                try
                {
                    if (((object[])notesDoc.GetItemValue("SendTo")).Length > 0)
                    {
                        str_SendTo = ((object[])notesDoc.GetItemValue("SendTo"))[0] as string;
                        if (str_SendTo != null && str_SendTo != "." && str_SendTo != "")
                        {
                            for (int i = 0; i < ((object[])notesDoc.GetItemValue("SendTo")).Length; i++)
                            {
                                str_InetSndTo = ((object[])notesDoc.GetItemValue("SendTo"))[i] as string;
                                if (str_InetSndTo != null)
                                {
                                    sendTo = sendTo + str_InetSndTo + ";";
                                }
                                str_InetSndTo = null;
                            }
                            if (sendTo != null && sendTo != "")
                            {
                                sendTo = sendTo.TrimEnd(';');
                            }
                        }
                        else
                        {
                            if (((object[])notesDoc.GetItemValue("InetSendTo")).Length > 0)
                            {
                                str_SendTo = ((object[])notesDoc.GetItemValue("InetSendTo"))[0] as string;
                                if (str_SendTo != null && str_SendTo != "." && str_SendTo != "")
                                {
                                    for (int i = 0; i < ((object[])notesDoc.GetItemValue("InetSendTo")).Length; i++)
                                    {
                                        str_InetSndTo = ((object[])notesDoc.GetItemValue("InetSendTo"))[i] as string;
                                        if (str_InetSndTo != null && str_InetSndTo != "" && str_InetSndTo != ".")
                                        {
                                            sendTo = sendTo + str_InetSndTo + ";";
                                        }
                                        str_InetSndTo = null;
                                    }
                                    if (sendTo != null && sendTo != "")
                                    {
                                        sendTo = sendTo.TrimEnd(';');
                                    }
                                }
                                else
                                {
                                    sendTo = readAttribute(notesDoc, "InetSendTo");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (((object[])notesDoc.GetItemValue("InetSendTo")).Length > 0)
                        {
                            str_SendTo = ((object[])notesDoc.GetItemValue("InetSendTo"))[0] as string;
                            if (str_SendTo != null && str_SendTo != "." && str_SendTo != "")
                            {
                                for (int i = 0; i < ((object[])notesDoc.GetItemValue("InetSendTo")).Length; i++)
                                {
                                    str_InetSndTo = ((object[])notesDoc.GetItemValue("InetSendTo"))[i] as string;
                                    if (str_InetSndTo != null && str_InetSndTo != "" && str_InetSndTo != ".")
                                    {
                                        sendTo = sendTo + str_InetSndTo + ";";
                                    }
                                    str_InetSndTo = null;
                                }
                                if (sendTo != null && sendTo != "")
                                {
                                    sendTo = sendTo.TrimEnd(';');
                                }
                            }
                            else
                            {
                                sendTo = readAttribute(notesDoc, "InetSendTo");
                            }
                        }
                        else
                        {
                            sendTo = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "accessDocument", ex);
                }
                //CopyTo
                try
                {
                    if (((object[])notesDoc.GetItemValue("CopyTo")).Length > 0)
                    {
                        c_Inecopyto = ((object[])notesDoc.GetItemValue("CopyTo"))[0] as string;
                        if (c_Inecopyto != null && c_Inecopyto != "." && c_Inecopyto != "")
                        {
                            for (int i = 0; i < ((object[])notesDoc.GetItemValue("CopyTo")).Length; i++)
                            {
                                copyto = ((object[])notesDoc.GetItemValue("CopyTo"))[i] as string;
                                if (copyto != null)
                                {
                                    copyTo = copyTo + copyto + ";";
                                }
                                copyto = null;
                            }
                            if (copyTo != null && copyTo != "")
                            {
                                copyTo = copyTo.TrimEnd(';');
                            }
                        }
                        else
                        {
                            if (((object[])notesDoc.GetItemValue("InetCopyTo")).Length > 0)
                            {
                                c_Inecopyto = ((object[])notesDoc.GetItemValue("InetCopyTo"))[0] as string;
                                if (c_Inecopyto != null && c_Inecopyto != "." && c_Inecopyto != "")
                                {
                                    for (int i = 0; i < ((object[])notesDoc.GetItemValue("InetCopyTo")).Length; i++)
                                    {
                                        copyto = ((object[])notesDoc.GetItemValue("InetCopyTo"))[i] as string;
                                        if (copyto != null && copyto != "" && copyto != ".")
                                        {
                                            copyTo = copyTo + copyto + ";";
                                        }
                                        copyto = null;
                                    }
                                    if (copyTo != null && copyTo != "")
                                    {
                                        copyTo = copyTo.TrimEnd(';');
                                    }
                                }
                                else
                                {
                                    copyTo = readAttribute(notesDoc, "InetCopyTo");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (((object[])notesDoc.GetItemValue("InetCopyTo")).Length > 0)
                        {
                            c_Inecopyto = ((object[])notesDoc.GetItemValue("InetCopyTo"))[0] as string;
                            if (c_Inecopyto != null && c_Inecopyto != "." && c_Inecopyto != "")
                            {
                                for (int i = 0; i < ((object[])notesDoc.GetItemValue("InetCopyTo")).Length; i++)
                                {
                                    copyto = ((object[])notesDoc.GetItemValue("InetCopyTo"))[i] as string;
                                    if (copyto != null && copyto != "" && copyto != ".")
                                    {
                                        copyTo = copyTo + copyto + ";";
                                    }
                                    copyto = null;
                                }
                                if (copyTo != null && copyTo != "")
                                {
                                    copyTo = copyTo.TrimEnd(';');
                                }
                            }
                            else
                            {
                                copyTo = readAttribute(notesDoc, "InetCopyTo");
                            }
                        }
                        else
                        {
                            copyTo = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "accessDocument", ex);
                }
                //BlindCopyTo
                try
                {
                    if (((object[])notesDoc.GetItemValue("BlindCopyTo")).Length > 0)
                    {
                        blind_copyto = ((object[])notesDoc.GetItemValue("BlindCopyTo"))[0] as string;
                        if (blind_copyto != null && blindCopyTo != "")
                        {
                            for (int i = 0; i < ((object[])notesDoc.GetItemValue("BlindCopyTo")).Length; i++)
                            {
                                blindcopyto = ((object[])notesDoc.GetItemValue("BlindCopyTo"))[i] as string;
                                if (blindcopyto != null && blindcopyto != "" && blindcopyto != ".")
                                {
                                    blindCopyTo = blindCopyTo + blindcopyto + ";";
                                }
                                blindcopyto = null;
                            }
                            if (blindCopyTo != null && blindCopyTo != "")
                            {
                                blindCopyTo = blindCopyTo.TrimEnd(';');
                            }
                            else
                            {
                                blindCopyTo = "";
                            }
                        }
                        else
                        {
                            blindCopyTo = readAttribute(notesDoc, "BlindCopyTo");
                        }
                    }
                    else
                    {
                        blindCopyTo = "";
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogError(m_ClassName, "accessDocument", ex);
                }

                string isRedirect = "False";
                DateTime deliveredDate = default(DateTime);
                DateTime docCreateDate = default(DateTime);

                // DiaryDate goes into deliveredDate with the usual pattern; every path other than
                // a text value leaves DateTime.MinValue.
                if (!((object[])notesDoc.GetItemValue("DiaryDate"))[0].Equals(System.DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(((object[])notesDoc.GetItemValue("DiaryDate"))[0].ToString()))
                    {
                        deliveredDate = (DateTime)((object[])notesDoc.GetItemValue("DiaryDate"))[0];
                    }
                    else
                    {
                        if (((object[])notesDoc.GetItemValue("DiaryDate"))[0].ToString() == null)
                        {
                            deliveredDate = DateTime.MinValue;
                        }
                        else
                        {
                            deliveredDate = DateTime.MinValue;
                        }
                    }
                }
                // TimeCreated with text dates the .eml, and empty text falls back to Created.
                // DBNull leaves default(DateTime), which equals DateTime.MinValue.
                if (!((object[])notesDoc.GetItemValue("TimeCreated"))[0].Equals(System.DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(((object[])notesDoc.GetItemValue("TimeCreated"))[0].ToString()))
                    {
                        docCreateDate = (DateTime)((object[])notesDoc.GetItemValue("TimeCreated"))[0];
                    }
                    else
                    {
                        if (!((object[])notesDoc.GetItemValue("Created"))[0].Equals(System.DBNull.Value))
                        {
                            if (!string.IsNullOrEmpty(((DateTime)notesDoc.Created).ToString()))
                            {
                                docCreateDate = (DateTime)notesDoc.Created;
                            }
                            else
                            {
                                docCreateDate = DateTime.MinValue;
                            }
                        }
                    }
                }

                // Mail Data
                // Mail attachment
                ArrayList arrLstOfAttchments = null;
                if (notesDoc.HasItem("$File"))
                {
                    arrLstOfAttchments = getMailAttachments(notesDoc, f_strFolderName, p_AttachmentPath, subject);
                }
                // Journal mapping is the same as for calendar documents, dated by docCreateDate.
                exportToEml("", docCreateDate, "", from, sendTo, copyTo, blindCopyTo, subject, body, bodyFormat, isdeleted, arrLstOfAttchments, p_DestFolderPath, iIndex, docId);
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "accessJournalDocument", Ex);
            }

        }
        #endregion

        #region [ Exception ]

        /// <summary>
        /// Returns the first value of an item as a string, null when that value is not a string,
        /// and "" when the read throws, which is also logged. Callers must allow for null here,
        /// unlike with readMailAttribute.
        /// </summary>
        private string readAttribute(NotesDocument docCalendarDoc, string key)
        {
            string rtString = null;
            try
            {
                rtString = ((object[])docCalendarDoc.GetItemValue(key))[0] as string;
            }
            catch (Exception ex)
            {
                rtString = "";
                ExceptionLogger.LogError(m_ClassName, "readAttribute", ex);
            }
            return rtString;
        }

        #endregion

        /// <summary>
        /// Creates the folder and any missing parents when it does not exist yet. An error is
        /// logged, not thrown, so the caller goes on, and writes into the missing folder fail and
        /// are logged where they happen.
        /// </summary>
        private void createFolder(string p_FolderPath)
        {
            try
            {
                bool isExists = System.IO.Directory.Exists(p_FolderPath);
                if (!isExists)
                    Directory.CreateDirectory(p_FolderPath);
            }
            catch (Exception Ex)
            {
                ExceptionLogger.LogError(m_ClassName, "createFolder", Ex);
                ExceptionLogger.LogInformation("Folder Path : " + p_FolderPath);
            }
        }

        #endregion

        #endregion

        #endregion

        #region [ Windows Registry ]

        /// <summary>
        /// Subkey under HKEY_CLASSES_ROOT whose value holds the registered Notes session version
        /// string.
        /// </summary>
        const string RegistryPath = @"Lotus.NotesSession\CurVer";
        /// <summary>
        /// Returns the first value found under HKEY_CLASSES_ROOT\Lotus.NotesSession\CurVer, such as
        /// "Lotus.NotesSession.7.0". Returns null when the key is missing, holds no values or the
        /// read fails.
        /// </summary>
        private string readRegistry()
        {
            string rtString = null;
            try
            {
                RegistryKey appKey = Registry.ClassesRoot.OpenSubKey(RegistryPath);

                if (appKey == null)
                {
                    return rtString;
                }
                String[] names = appKey.GetValueNames();
                // Only the first name from GetValueNames is read, because the loop breaks after
                // one pass. A null value makes ToString throw, which is logged and returns null.
                foreach (String name in names)
                {
                    rtString = appKey.GetValue(name).ToString();
                    break;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(m_ClassName, "readRegistry", ex);
                ExceptionLogger.LogInformation("Registry Notes Ver : " + rtString);
            }
            return rtString;
        }

        /// <summary>
        /// Loads Interop.Domino.dll from a version folder under the application's Assembly
        /// directory, finds the type named NotesSessionClass, creates an instance and initializes
        /// it with a null password. Failures are logged and not rethrown; when one happens before
        /// the instance is created, m_LotusNotesSession stays null.
        /// </summary>
        private void loadDominoAssembly()
        {
            try
            {
                Assembly assembly = null;
                ExceptionLogger.LogInformation(" -> Lotus Notes Ver :: " + m_LotusNotesVer);
                // Known values pick the 6.5, 6.53 or 7.0 folder, and null or any other value uses
                // Assembly\Default. "Lotus.NotesSession.7.0" loads
                // "<base>\Assembly\7.0\Interop.Domino.dll".
                switch (m_LotusNotesVer)
                {
                    case "Lotus.NotesSession.6.5":
                        assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assembly\\6.5\\Interop.Domino.dll"));
                        break;
                    case "Lotus.NotesSession.6.53":
                        assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assembly\\6.53\\Interop.Domino.dll"));
                        break;
                    case "Lotus.NotesSession.7.0":
                        assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assembly\\7.0\\Interop.Domino.dll"));
                        break;
                    default:
                        ExceptionLogger.LogInformation(" -> Load From Default Case");
                        assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assembly\\Default\\Interop.Domino.dll"));
                        break;
                }

                Type[] types = assembly.GetTypes();
                Type typNotesSessionClass = null;
                string sessionPassword = null;
                // Types are matched by simple name only. If none is named NotesSessionClass,
                // CreateInstance receives null and throws into the catch.
                foreach (Type type in types)
                {
                    if (type.Name == "NotesSessionClass")
                    {
                        typNotesSessionClass = type;
                        break;
                    }
                }
                ExceptionLogger.LogInformation(" -> Activator.CreateInstance");
                // The instance is cast to the NotesSession type this code was compiled against,
                // and every later Notes call goes through this reference.
                m_LotusNotesSession = (NotesSession)Activator.CreateInstance(typNotesSessionClass);
                ExceptionLogger.LogInformation(" -> Act.CreateInstance successfully ");
                // Initialize gets the null sessionPassword. Only after this call is the session
                // used by GetDatabase in Convert.
                m_LotusNotesSession.Initialize(sessionPassword);
                ExceptionLogger.LogInformation(" -> Initailzed PWD successfully ");
            }
            catch (Exception Ex)
            {
                // Logged only, so the constructor still finishes and the failure shows up later as
                // false from Convert.
                ExceptionLogger.LogError(m_ClassName, "loadDominoAssembly", Ex);
            }
        }

        #endregion
    }
}
