namespace CHILKATMAILLib2 {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls through this interface go by vtable slot, and the slot comes from the order members
    /// are declared here, after the seven IUnknown and IDispatch slots. Each property takes a get
    /// slot followed by a set slot. DispId values are used only for late-bound IDispatch calls, so
    /// members must keep this order even where DispIds jump. Examples are GetImpl (132) and
    /// SetFromMimeText2 (150) placed after GetRelatedContentLocation (175), and the four properties
    /// (1 to 4) placed last. Moving, inserting or removing a member shifts every later slot and
    /// sends calls to the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("E656B867-992C-4462-A27D-EBE604EC3A48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IChilkatEmail2 {
        
        /// <summary>
        /// Adds a "To:" recipient to the Email.  friendlyName is the display name,
        /// and emailAddress is the actual email address.
        /// </summary>
        [DispId(5)]
        int AddTo([In(), MarshalAs(UnmanagedType.BStr)] string friendlyName, [In(), MarshalAs(UnmanagedType.BStr)] string emailAddress);
        
        /// <summary>
        /// Adds a "CC:" recipient to the Email.  friendlyName is the display name,
        /// and emailAddress is the actual email address.
        /// </summary>
        [DispId(6)]
        int AddCC([In(), MarshalAs(UnmanagedType.BStr)] string friendlyName, [In(), MarshalAs(UnmanagedType.BStr)] string emailAddress);
        
        /// <summary>
        /// Adds a "Bcc" recipient to the Email.  friendlyName is the display name,
        /// and emailAddress is the actual email address.
        /// </summary>
        [DispId(7)]
        int AddBcc([In(), MarshalAs(UnmanagedType.BStr)] string friendlyName, [In(), MarshalAs(UnmanagedType.BStr)] string emailAddress);
        
        /// <summary>Removes all "To:" recipients from the email</summary>
        [DispId(8)]
        void ClearTo();
        
        /// <summary>Removes all "CC:" recipients from the email</summary>
        [DispId(9)]
        void ClearCC();
        
        /// <summary>Removes all "Bcc:" recipients from the email</summary>
        [DispId(10)]
        void ClearBcc();
        
        /// <summary>Returns the "To" recipient at the given index.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(14)]
        string GetTo([In()] int index);
        
        /// <summary>Returns the "CC" recipient at the given index.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        string GetCC([In()] int index);
        
        /// <summary>Returns the "Bcc" recipient at the given index.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(16)]
        string GetBcc([In()] int index);
        
        /// <summary>Get one of your email's header fields by name.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(17)]
        string GetHeaderField([In(), MarshalAs(UnmanagedType.BStr)] string fieldName);
        
        /// <summary>
        /// Adds multiple recipients to the email's TO addresses.
        /// The addresses argument is comma-separated.
        /// </summary>
        [DispId(20)]
        int AddMultipleTo([In(), MarshalAs(UnmanagedType.BStr)] string commaSeparatedAddresses);
        
        /// <summary>
        /// Adds multiple recipients to the email's CC addresses.
        /// The addresses argument is comma-separated.
        /// </summary>
        [DispId(21)]
        int AddMultipleCC([In(), MarshalAs(UnmanagedType.BStr)] string commaSeparatedAddresses);
        
        /// <summary>
        /// Adds multiple recipients to the email's BCC addresses.
        /// The addresses argument is comma-separated.
        /// </summary>
        [DispId(22)]
        int AddMultipleBcc([In(), MarshalAs(UnmanagedType.BStr)] string commaSeparatedAddresses);
        
        /// <summary>Returns the header field value by index (zero based).</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(23)]
        string GetHeaderFieldValue([In()] int index);
        
        /// <summary>
        /// Adds a file attachment. Each call to this method appends a file to the end
        /// of the attached file list, so the this method may be called multiple times.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(25)]
        string AddFileAttachment([In(), MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Remove all attached files.
        /// </summary>
        [DispId(26)]
        void DropAttachments();
        
        /// <summary>
        /// Returns the filename of an attached file.
        /// The index is zero-based, so an index of 0 references the 1st
        /// attachment, an index of 1 references the 2nd attachment, and so on.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(28)]
        string GetAttachmentFilename([In()] int index);
        
        /// <summary>
        /// Sets the filename of an attachment.  The index is a zero-based index.
        /// </summary>
        [DispId(29)]
        int SetAttachmentFilename([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Drops a single attachment. The index argument is zero-based.
        /// </summary>
        [DispId(30)]
        int DropSingleAttachment([In()] int index);
        
        /// <summary>
        /// Returns the data of an attachment.  The index is zero-based, so an index of 0
        /// references the 1st file attachment, an index of 1 references the 2nd 
        /// attachment, and so on.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(31)]
        object GetAttachmentData([In()] int index);
        
        /// <summary>
        /// Saves an attached file to disk in the given directory.
        /// The index argument is zero-based.
        /// </summary>
        [DispId(32)]
        int SaveAttachedFile([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string directory);
        
        /// <summary>
        /// Saves all attachments to the specified directory.
        /// </summary>
        [DispId(33)]
        int SaveAllAttachments([In(), MarshalAs(UnmanagedType.BStr)] string directory);
        
        /// <summary>
        /// Returns an attachment in string form, given a character set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(34)]
        string GetAttachmentString([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Creates a Q encoded string from a byte array.  The charset applies to the original
        /// character encoding of the bytes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(35)]
        string QEncodeBytes([In(), MarshalAs(UnmanagedType.Struct)] object mbBytes, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Sets a replacement pattern to be applied any time the MIME text is returned.
        /// The matched text is replaced by replaceString.
        /// </summary>
        [DispId(39)]
        int SetReplacePattern([In(), MarshalAs(UnmanagedType.BStr)] string pattern, [In(), MarshalAs(UnmanagedType.BStr)] string replaceString);
        
        /// <summary>Returns the i'th replacement pattern.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(41)]
        string GetReplacePattern([In()] int index);
        
        /// <summary>Returns the i'th replacement string.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(42)]
        string GetReplaceString([In()] int index);
        
        /// <summary>
        /// Return the replacement string corresponding to the pattern argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(43)]
        string GetReplaceString2([In(), MarshalAs(UnmanagedType.BStr)] string pattern);
        
        /// <summary>The content ID of an attachment.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(44)]
        string GetAttachmentContentID([In()] int index);
        
        /// <summary>
        /// Returns an attachment in string form with CRLF line endings, given a character set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(45)]
        string GetAttachmentStringCrLf([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string srcCharset);
        
        /// <summary>Returns the email in XML format.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(46)]
        string GetXml();
        
        /// <summary>
        /// Writes the email in XML format to a file.
        /// </summary>
        [DispId(47)]
        int SaveXml([In(), MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Returns the MIME text of the email.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(48)]
        string GetMime();
        
        /// <summary>Returns the name of the i'th header field (zero-based index).</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(50)]
        string GetHeaderFieldName([In()] int index);
        
        /// <summary>
        /// Returns the plain-text body.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(51)]
        string GetPlainTextBody();
        
        /// <summary>
        /// Returns the HTML message body.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(52)]
        string GetHtmlBody();
        
        /// <summary>
        /// Returns the ContentType of an alternative body.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(53)]
        string GetAlternativeContentType([In()] int index);
        
        /// <summary>Returns body of an alternative body.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(54)]
        string GetAlternativeBody([In()] int index);
        
        /// <summary>
        /// Adds an alternative text body using the plain-text supplied.
        /// </summary>
        [DispId(56)]
        void AddPlainTextAlternativeBody([In(), MarshalAs(UnmanagedType.BStr)] string Body);
        
        /// <summary>
        /// Appends an html alternative body to an email.
        /// </summary>
        [DispId(57)]
        void AddHtmlAlternativeBody([In(), MarshalAs(UnmanagedType.BStr)] string Body);
        
        /// <summary>
        /// Adds a file as a related item (typically an image that is referenced from HTML in the body).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(66)]
        string AddRelatedFile([In(), MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Saves a specific related item to disk in the given directory.
        /// </summary>
        [DispId(68)]
        int SaveRelatedItem([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string directory);
        
        /// <summary>
        /// Sets the HTML message body.
        /// </summary>
        [DispId(69)]
        void SetHtmlBody([In(), MarshalAs(UnmanagedType.BStr)] string html);
        
        /// <summary>Adds a custom field to the email header.</summary>
        [DispId(71)]
        void AddHeaderField([In(), MarshalAs(UnmanagedType.BStr)] string fieldName, [In(), MarshalAs(UnmanagedType.BStr)] string fieldValue);
        
        /// <summary>
        /// Returns the content ID of the i'th related item (index is zero-based).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(74)]
        string GetRelatedContentID([In()] int index);
        
        /// <summary>
        /// Returns a related item in string form with CRLF line endings, given a character set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(75)]
        string GetRelatedStringCrLf([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string srcCharset);
        
        /// <summary>
        /// Returns the i'th Related item's filename (index is zero-based)
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(76)]
        string GetRelatedFilename([In()] int index);
        
        /// <summary>
        /// Returns a related item in string form, given a character set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(77)]
        string GetRelatedString([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string srcCharset);
        
        /// <summary>
        /// Returns the data of a related item.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(78)]
        object GetRelatedData([In()] int index);
        
        /// <summary>
        /// Sets the email from an email in XML format (which is
        /// the same format that is returned from GetXml).
        /// </summary>
        [DispId(79)]
        int SetFromXmlText([In(), MarshalAs(UnmanagedType.BStr)] string xmlText);
        
        /// <summary>
        /// Returns the certificate used for encrypting email.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(80)]
        IChilkatCert GetEncryptCert();
        
        /// <summary>
        /// Sets the certificate used for encrypting email.
        /// </summary>
        [DispId(81)]
        void SetEncryptCert([In(), MarshalAs(UnmanagedType.Interface)] IChilkatCert iCert);
        
        /// <summary>
        /// Returns the certificate used for signing email.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(82)]
        IChilkatCert GetSigningCert();
        
        /// <summary>
        /// Sets the certificate used for signing email.
        /// </summary>
        [DispId(83)]
        void SetSigningCert([In(), MarshalAs(UnmanagedType.Interface)] IChilkatCert iCert);
        
        /// <summary>Load a text file into a unicode string.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(84)]
        string LoadTextFileToUnicode([In(), MarshalAs(UnmanagedType.BStr)] string fileName, [In(), MarshalAs(UnmanagedType.BStr)] string srcCharset);
        
        /// <summary>Appends str to the end of an existing email body.</summary>
        [DispId(88)]
        void AppendToBody([In(), MarshalAs(UnmanagedType.BStr)] string str);
        
        /// <summary>
        /// Create a new forward-email based on the email object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(91)]
        ChilkatEmail2 CreateForward();
        
        /// <summary>
        /// Create a new reply-email based on the email object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(92)]
        ChilkatEmail2 CreateReply();
        
        /// <summary>
        /// Adds a file attachment with the content type given in the 2nd argument.
        /// </summary>
        [DispId(93)]
        int AddFileAttachment2([In(), MarshalAs(UnmanagedType.BStr)] string fileName, [In(), MarshalAs(UnmanagedType.BStr)] string contentType);
        
        /// <summary>Duplicate an email (make a copy and return a handle to it).</summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(94)]
        ChilkatEmail2 Clone();
        
        /// <summary>Sets the CSP used for digitally signing and encrypting messages.</summary>
        [DispId(95)]
        void SetCSP([In(), MarshalAs(UnmanagedType.Interface)] IChilkatCSP iCsp);
        
        /// <summary>
        /// Zip all attachments into a single attached Zip file named zipFilename.
        /// </summary>
        [DispId(96)]
        void ZipAttachments([In(), MarshalAs(UnmanagedType.BStr)] string zipFilename);
        
        /// <summary>
        /// Extracts the zip attachments of an email.
        /// </summary>
        [DispId(97)]
        int UnzipAttachments();
        
        /// <summary>Encrypts and protects an email using the password argument.</summary>
        [DispId(98)]
        void AesEncrypt([In(), MarshalAs(UnmanagedType.BStr)] string password);
        
        /// <summary>Decrypts and unprotects an email that was protected using AesEncrypt.</summary>
        [DispId(99)]
        void AesDecrypt([In(), MarshalAs(UnmanagedType.BStr)] string password);
        
        /// <summary>
        /// Saves the email to an .eml file.
        /// </summary>
        [DispId(100)]
        int SaveEml([In(), MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Creates a temporary MHT file from an input file.  Returns
        /// the name of the new MHT file.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(101)]
        string CreateTempMht([In(), MarshalAs(UnmanagedType.BStr)] string inFilename);
        
        /// <summary>
        /// Returns the HTML body, converted to convertToCharset if specified.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(102)]
        object GetMbHtmlBody([In(), MarshalAs(UnmanagedType.BStr)] string convertToCharset);
        
        /// <summary>
        /// Returns the MIME of the email object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(103)]
        IChilkatMime GetMimeObject();
        
        /// <summary>
        /// Sets the email object using a parsed Mime object.
        /// </summary>
        [DispId(104)]
        void SetFromMimeObject([In(), MarshalAs(UnmanagedType.Interface)] IChilkatMime iMime);
        
        /// <summary>
        /// Sets the email object from a MIME text source.
        /// </summary>
        [DispId(105)]
        int SetFromMimeText([In(), MarshalAs(UnmanagedType.BStr)] string mimeText);
        
        /// <summary>
        /// Returns the certificate that was used to encrypt the email.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(106)]
        IChilkatCert GetEncryptedByCert();
        
        /// <summary>
        /// This method finds the certificate that was used to sign an email.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(107)]
        IChilkatCert GetSignedByCert();
        
        /// <summary>
        /// Returns the plain-text body, converted to convertToCharset if specified.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(108)]
        object GetMbPlainTextBody([In(), MarshalAs(UnmanagedType.BStr)] string convertToCharset);
        
        /// <summary>
        /// Add an in-memory object to the email as a related item.  The string returned indicates the content-ID that can
        /// be used to reference the item from within the email's body.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(109)]
        string AddRelatedData([In(), MarshalAs(UnmanagedType.Struct)] object data, [In(), MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Adds an attachment from in-memory data.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(110)]
        string AddDataAttachment([In(), MarshalAs(UnmanagedType.Struct)] object data, [In(), MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Returns the email attached at the given index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(112)]
        ChilkatEmail2 GetAttachedMessage([In()] int index);
        
        /// <summary>
        /// Saves the last-error information to a file.
        /// </summary>
        [DispId(113)]
        int SaveLastError([In(), MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Returns the content-type of an attachment.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(115)]
        string GetAttachmentContentType([In()] int index);
        
        /// <summary>
        /// Sets the plain-text body from data in the given charset.
        /// </summary>
        [DispId(116)]
        void SetMbPlainTextBody([In(), MarshalAs(UnmanagedType.BStr)] string charset, [In(), MarshalAs(UnmanagedType.Struct)] object Body);
        
        /// <summary>
        /// Sets the email's HTML body from data in the given charset.
        /// </summary>
        [DispId(117)]
        void SetMbHtmlBody([In(), MarshalAs(UnmanagedType.BStr)] string charset, [In(), MarshalAs(UnmanagedType.Struct)] object Body);
        
        /// <summary>
        /// Creates a Q encoded string from a Unicode string, using the given charset.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(118)]
        string QEncodeString([In(), MarshalAs(UnmanagedType.BStr)] string str, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Creates a Base64 (B) encoded string from a string, using the given charset.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(119)]
        string BEncodeString([In(), MarshalAs(UnmanagedType.BStr)] string str, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Creates a Base64 (B) encoded string from a byte array.  The charset applies to the original
        /// character encoding of the bytes argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(120)]
        string BEncodeBytes([In(), MarshalAs(UnmanagedType.Struct)] object mbBytes, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Returns a header field value in the given charset.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(122)]
        object GetMbHeaderField([In(), MarshalAs(UnmanagedType.BStr)] string fieldName, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Remove a header field by name.
        /// </summary>
        [DispId(124)]
        void RemoveHeaderField([In(), MarshalAs(UnmanagedType.BStr)] string fieldName);
        
        /// <summary>
        /// Returns the size in bytes of an attached file.
        /// </summary>
        [DispId(125)]
        int GetAttachmentSize([In()] int index);
        
        /// <summary>Returns 1 if the email has a plain text body, 0 if not.</summary>
        [DispId(126)]
        int HasPlainTextBody();
        
        /// <summary>Returns 1 if the email has an HTML body, 0 if not.</summary>
        [DispId(127)]
        int HasHtmlBody();
        
        /// <summary>
        /// Returns 1 if the email is a multipart/report (such as those returned from DSN servers),
        /// and 0 if not. 
        /// </summary>
        [DispId(128)]
        int IsMultipartReport();
        
        /// <summary>
        /// Returns the linked domains of the email.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(129)]
        ICkStringArray GetLinkedDomains();
        
        /// <summary>Loads an Email object from an .eml file.</summary>
        [DispId(130)]
        int LoadEml([In(), MarshalAs(UnmanagedType.BStr)] string emlFilename);
        
        /// <summary>Loads an Email object from an .xml file previously saved using SaveXml.</summary>
        [DispId(131)]
        int LoadXml([In(), MarshalAs(UnmanagedType.BStr)] string xmlFilename);
        
        /// <summary>
        /// Adds an attachment from a string rather than a file.
        /// </summary>
        [DispId(133)]
        void AddStringAttachment([In(), MarshalAs(UnmanagedType.BStr)] string fileName, [In(), MarshalAs(UnmanagedType.BStr)] string strData);
        
        /// <summary>
        /// For a given attachment index, this method adds a header to the attachment MIME part.
        /// </summary>
        [DispId(134)]
        void AddAttachmentHeader([In()] int idx, [In(), MarshalAs(UnmanagedType.BStr)] string fieldName, [In(), MarshalAs(UnmanagedType.BStr)] string fieldValue);
        
        /// <summary>
        /// Removes all related items (typically referenced from the HTML in the body).
        /// </summary>
        [DispId(135)]
        void DropRelatedItems();
        
        /// <summary>
        /// Removes the related item at a given index (typically referenced from the HTML in the body).
        /// </summary>
        [DispId(136)]
        void DropRelatedItem([In()] int idx);
        
        /// <summary>
        /// Returns the value of a header field of an attachment.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(137)]
        string GetAttachmentHeader([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string fieldName);
        
        /// <summary>
        /// Removes the local file paths from attachments and related items.
        /// </summary>
        [DispId(138)]
        void RemoveAttachmentPaths();
        
        /// <summary>
        /// Returns the display name of a TO recipient index (zero-based).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(139)]
        string GetToName([In()] int index);
        
        /// <summary>
        /// Returns the display name of a CC recipient index (zero-based).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(140)]
        string GetCcName([In()] int index);
        
        /// <summary>
        /// Returns the display name of a BCC recipient index (zero-based).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(141)]
        string GetBccName([In()] int index);
        
        /// <summary>
        /// Returns the email address of a TO recipient index (zero-based).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(142)]
        string GetToAddr([In()] int index);
        
        /// <summary>
        /// Returns the email address of a CC recipient index (zero-based).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(143)]
        string GetCcAddr([In()] int index);
        
        /// <summary>
        /// Returns the email address of a BCC recipient index (zero-based).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(144)]
        string GetBccAddr([In()] int index);
        
        /// <summary>Creates and returns a unique filename.</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(145)]
        string GenerateFilename();
        
        /// <summary>
        /// Returns the filename of an attached email.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(147)]
        string GetAttachedMessageFilename([In()] int index);
        
        /// <summary>
        /// Loads an Email object from an XML string previously obtained from a call
        /// to GetXml.
        /// </summary>
        [DispId(148)]
        int LoadXmlString([In(), MarshalAs(UnmanagedType.BStr)] string xmlStr);
        
        /// <summary>
        /// Same as AddStringAttachment, but includes an additional argument to specify
        /// the character encoding of the string arg.
        /// </summary>
        [DispId(149)]
        void AddStringAttachment2([In(), MarshalAs(UnmanagedType.BStr)] string fileName, [In(), MarshalAs(UnmanagedType.BStr)] string strData, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Unpack the HTML and any related files into unpackDir.
        /// The htmlFilename argument is the filename for the HTML, and partsSubdir is
        /// the subdirectory that holds the related files.
        /// </summary>
        [DispId(151)]
        int UnpackHtml([In(), MarshalAs(UnmanagedType.BStr)] string unpackDir, [In(), MarshalAs(UnmanagedType.BStr)] string htmlFilename, [In(), MarshalAs(UnmanagedType.BStr)] string partsSubdir);
        
        /// <summary>
        /// Removes all attached messages from the email.
        /// </summary>
        [DispId(152)]
        void RemoveAttachedMessages();
        
        /// <summary>
        /// Removes the attached message at a particular index. 
        /// </summary>
        [DispId(153)]
        void RemoveAttachedMessage([In()] int idx);
        
        /// <summary>
        /// Adds a related file that is referenced from the HTML by fileNameInHtml.
        /// </summary>
        [DispId(154)]
        int AddRelatedFile2([In(), MarshalAs(UnmanagedType.BStr)] string fileName, [In(), MarshalAs(UnmanagedType.BStr)] string fileNameInHtml);
        
        /// <summary>
        /// Adds related in-memory data that is referenced from the HTML by fileNameInHtml.
        /// </summary>
        [DispId(155)]
        void AddRelatedData2([In(), MarshalAs(UnmanagedType.Struct)] object data, [In(), MarshalAs(UnmanagedType.BStr)] string fileNameInHtml);
        
        /// <summary>
        /// Adds a related string that is referenced from the HTML by fileNameInHtml.
        /// </summary>
        [DispId(156)]
        void AddRelatedString2([In(), MarshalAs(UnmanagedType.BStr)] string strData, [In(), MarshalAs(UnmanagedType.BStr)] string charset, [In(), MarshalAs(UnmanagedType.BStr)] string fileNameInHtml);
        
        /// <summary>
        /// Sets the signing certificate together with its private key.
        /// </summary>
        [DispId(157)]
        int SetSigningCert2([In(), MarshalAs(UnmanagedType.Interface)] IChilkatCert iCert, [In(), MarshalAs(UnmanagedType.Interface)] IPrivateKey iKey);
        
        /// <summary>
        /// Adds a string as a related item referenced from the HTML body by nameInHtml.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(158)]
        string AddRelatedString([In(), MarshalAs(UnmanagedType.BStr)] string nameInHtml, [In(), MarshalAs(UnmanagedType.BStr)] string str, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Adds an attachment from in-memory content with the given content type.
        /// </summary>
        [DispId(159)]
        int AddDataAttachment2([In(), MarshalAs(UnmanagedType.BStr)] string fileName, [In(), MarshalAs(UnmanagedType.Struct)] object content, [In(), MarshalAs(UnmanagedType.BStr)] string contentType);
        
        /// <summary>
        /// Returns a header field of the alternative body at the given index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(160)]
        string GetAltHeaderField([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string fieldName);
        
        /// <summary>
        /// Returns a field from an email that is a Delivery Status Notification.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(161)]
        string GetDeliveryStatusInfo([In(), MarshalAs(UnmanagedType.BStr)] string fieldName);
        
        /// <summary>
        /// Returns the content of a file.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(162)]
        object GetFileContent([In(), MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Returns the ContentType of a related object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(163)]
        string GetRelatedContentType([In()] int index);
        
        /// <summary>
        /// Sets the charset of an attachment.
        /// </summary>
        [DispId(164)]
        int SetAttachmentCharset([In()] int index, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Sets the body text with the given content type.
        /// </summary>
        [DispId(165)]
        void SetTextBody([In(), MarshalAs(UnmanagedType.BStr)] string bodyText, [In(), MarshalAs(UnmanagedType.BStr)] string contentType);
        
        /// <summary>
        /// DispId 166 does not appear in this interface. The gap has no effect on vtable calls,
        /// which go by declaration position, and this member holds its slot between SetTextBody and
        /// AspUnpack. With no arguments and a void result, a failure shows only as a COMException.
        /// </summary>
        [DispId(167)]
        void UnSpamify();
        
        /// <summary>
        /// Unpacks the email into separate HTML and image files.
        /// </summary>
        [DispId(168)]
        int AspUnpack([In(), MarshalAs(UnmanagedType.BStr)] string prefix, [In(), MarshalAs(UnmanagedType.BStr)] string saveDir, [In(), MarshalAs(UnmanagedType.BStr)] string urlPath, [In()] int cleanFiles);
        
        /// <summary>
        /// Same as AspUnpack except for the returned value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(169)]
        object AspUnpack2([In(), MarshalAs(UnmanagedType.BStr)] string prefix, [In(), MarshalAs(UnmanagedType.BStr)] string saveDir, [In(), MarshalAs(UnmanagedType.BStr)] string urlPath, [In()] int cleanFiles);
        
        /// <summary>
        /// Returns the IMAP UID for an email fetched from an IMAP mail server.
        /// </summary>
        [DispId(170)]
        int GetImapUid();
        
        /// <summary>
        /// Loads the body from a text file, as HTML if bIsHtml is nonzero.
        /// </summary>
        [DispId(171)]
        int LoadBodyFromFile([In(), MarshalAs(UnmanagedType.BStr)] string textFilename, [In()] int bIsHtml, [In(), MarshalAs(UnmanagedType.BStr)] string charset);
        
        /// <summary>
        /// Returns 1 if the email has a header matching a pattern, otherwise returns 0.
        /// </summary>
        [DispId(172)]
        int HasHeaderMatching([In(), MarshalAs(UnmanagedType.BStr)] string fieldName, [In(), MarshalAs(UnmanagedType.BStr)] string valuePattern, [In()] int caseInsensitive);
        
        /// <summary>
        /// Returns the final recipients of a multipart/report (DSN) email.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(174)]
        ICkStringArray GetDsnFinalRecipients();
        
        /// <summary>
        /// Returns the content location of the i'th related item (index is zero-based).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(175)]
        string GetRelatedContentLocation([In()] int index);
        
        /// <summary>
        /// GetImpl is declared after DispId 175 although its own DispId is 132. Its position here,
        /// not that number, fixes its vtable slot, so it must not be moved into DispId order. A
        /// native failure arrives as a COMException, never as the int result.
        /// </summary>
        [DispId(132)]
        int GetImpl();
        
        /// <summary>
        /// Sets the email object from a MIME text source, with optional unwrapping.
        /// </summary>
        [DispId(150)]
        int SetFromMimeText2([In(), MarshalAs(UnmanagedType.BStr)] string mimeText, [In()] int autoUnwrap);
        
        /// <summary>The email's subject.</summary>
        [DispId(1)]
        string subject { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In(), MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>The email's "From:" address.</summary>
        [DispId(2)]
        string From { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In(), MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>The email's body.</summary>
        [DispId(3)]
        string Body { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In(), MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>The email's date in local time.</summary>
        [DispId(4)]
        System.DateTime LocalDate { get; [param: In()] set; }
    }
}
