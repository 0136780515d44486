using System;
using System.Runtime.InteropServices;

namespace CHILKATMAILLib2
{
	/// <summary>
	/// This is the main class used for Internet Mail operations.
	/// </summary>
	[ComImport]
	[Guid("5ACAE4B8-62D9-4124-A58A-9B1258B77E99")]
	[TypeLibType((short)4160)]
	public interface IChilkatMime
	{
		/// <summary>
		/// This is the version number of the Chilkat 
		/// MIME component.
		/// </summary>
		[DispId(1)]
		string Version { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// This is the method for unlocking the 
		/// component.  A purchased unlock code may be 
		/// passed in the unlockCode argument.
		/// </summary>
		[DispId(3)]
		int UnlockComponent([In, MarshalAs(UnmanagedType.BStr)]string unlockCode);

		/// <summary>
		/// This loads a MIME message into the component.  The 
		/// contents of this messages's header and body 
		/// can be examined by calling the GetHeaderField, 
		/// GetBody, and GetContentType methods.  If the message 
		/// is multipart, the parts may be examined with the 
		/// GetPart and other related methods.
		/// </summary>
		[DispId(4)]
		int LoadMime([In, MarshalAs(UnmanagedType.BStr)]string mimeMsg);

		/// <summary>
		/// Loads the MIME object from an XML file.
		/// </summary>
		[DispId(5)]
		int LoadXmlFile([In, MarshalAs(UnmanagedType.BStr)]string fileName);

		/// <summary>
		/// This method unwraps the MIME to expose 
		/// the MIME of the inner signed or encrypted 
		/// message.
		/// </summary>
		[DispId(6)]
		int UnwrapSecurity();

		/// <summary>
		/// If the email has been signed, this method returns 
		/// the certificate used to create the signature.
		/// </summary>
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IChilkatCert GetSignerCert([In]int index);

		/// <summary>
		/// If the email has been encrypted, this method returns 
		/// the a certificate used to encrypt it.
		/// </summary>
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IChilkatCert GetEncryptCert([In]int index);

		/// <summary>
		/// The number of parts contained in the mime.
		/// </summary>
		[DispId(9)]
		int NumParts {get;}

		/// <summary>
		/// Returns a single part of a a multipart mime message.	
		/// </summary>
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IChilkatMime GetPart([In]int index);

		/// <summary>
		/// Get the value of a MIME header field.	
		/// </summary>
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetHeaderField([In, MarshalAs(UnmanagedType.BStr)]string name);

		/// <summary>
		/// Every member has an explicit DispId, so late-bound callers find it by number, not by
		/// name. The interface is ComImport with no InterfaceType attribute, which makes it dual.
		/// Early-bound calls therefore use vtable slots taken from declaration order. Moving,
		/// inserting or deleting a member anywhere in this interface shifts every later slot, and
		/// calls then land on the wrong native method. The DispId sequence has gaps (2, 64 to 67,
		/// 85). What has to agree with the native type library is each member's number and
		/// position, not an unbroken sequence. This method returns the XML form as a string;
		/// SaveXml writes that form to a file instead.
		/// </summary>
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetXml();

		/// <summary>
		/// The int is the method's own return value, not the HRESULT. PreserveSig is not applied,
		/// so a failing HRESULT from the native side is raised as a COMException. A call that does
		/// not throw still returns an int, and the caller has to check it. LoadMime, LoadXmlFile
		/// and the other int-returning methods follow the same pattern.
		/// </summary>
		[DispId(13)]
		int LoadXml([In, MarshalAs(UnmanagedType.BStr)]string xml);

		/// <summary>
		/// The BSTR result arrives as a managed string. GetMimeBytes returns the message as object
		/// instead, because UnmanagedType.Struct on an object means a VARIANT. Callers of that
		/// method must cast the result to reach the bytes.
		/// </summary>
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetMime();

		/// <summary>
		/// Saves the MIME object to XML format and 
		/// save to a file. 
		/// </summary>
		[DispId(15)]
		int SaveXml([In, MarshalAs(UnmanagedType.BStr)]string fileName);

		/// <summary>
		/// Saves the MIME object to MIME format and 
		/// save to a file.
		/// </summary>
		[DispId(16)]
		int SaveMime([In, MarshalAs(UnmanagedType.BStr)]string fileName);


		/// <summary>
		/// This method causes the MIME body to be 
		/// signed with a "detached" signature.<br />
		/// 
		/// The message body becomes a part, and is 
		/// not encoded in any way (therefore the message 
		/// is readable by recipients whose email clients 
		/// do not support S/MIME).<br />
		/// 
		/// A new part is then added that contains the PKCS7 signature.
		/// The ContentType is "application/pkcs7-signature", and the
		/// Content-Transfer-Encoding is base64.<br />
		/// 
		/// The original message becomes the first part, and the 
		/// self-describing signature block is the second part.<br />
		/// 
		/// The top-level message becomes multipart/signed.
		/// </summary>
		[DispId(17)]
		int AddDetachedSignature([In, MarshalAs(UnmanagedType.Interface)]IChilkatCert cert);

		/// <summary>
		/// This method converts a non-MIME message into 
		/// a signed message.	
		/// </summary>
		[DispId(18)]
		int ConvertToSigned([In, MarshalAs(UnmanagedType.Interface)]IChilkatCert cert);

		/// <summary>
		/// This method converts a regular message into a S/MIME encrypted 
		/// message using the certificate passed.
		/// </summary>
		[DispId(19)]
		int Encrypt([In, MarshalAs(UnmanagedType.Interface)]IChilkatCert cert);

		/// <summary>
		/// This loads an e-mail message directly from a file.
		/// </summary>
		[DispId(20)]
		int LoadMimeFile([In, MarshalAs(UnmanagedType.BStr)]string fileName);

		/// <summary>
		/// Sets a MIME header field.
		/// </summary>
		[DispId(21)]
		void SetHeaderField([In, MarshalAs(UnmanagedType.BStr)]string fieldName, 
			[In, MarshalAs(UnmanagedType.BStr)]string fieldValue);

		/// <summary>
		/// Sets the body contents from file.  Guesses at the encoding.
		/// </summary>
		[DispId(22)]
		int SetBodyFromFile([In, MarshalAs(UnmanagedType.BStr)]string fileName);

		/// <summary>
		/// Sets the body contents have a specified encoding.
		/// </summary>
		[DispId(23)]
		void SetBodyFromEncoded([In, MarshalAs(UnmanagedType.BStr)]string encoding, 
			[In, MarshalAs(UnmanagedType.BStr)]string bodyText);

		/// <summary>
		/// Set the message body as plain text.
		/// </summary>
		[DispId(24)]
		void SetBodyFromPlainText([In, MarshalAs(UnmanagedType.BStr)]string bodyText);

		/// <summary>
		/// Set the message body as XML text.
		/// </summary>
		[DispId(25)]
		void SetBodyFromXml([In, MarshalAs(UnmanagedType.BStr)]string bodyText);

		/// <summary>
		/// Set the message body as HTML text.
		/// </summary>
		[DispId(26)]
		void SetBodyFromHtml([In, MarshalAs(UnmanagedType.BStr)]string bodyText);

		/// <summary>
		/// This is the value of the "Content-Type" header field.
		/// 
		/// <para>
		/// Example: text/plain
		/// </para>
		/// 
		/// <para>
		/// Example: multipart/mixed; boundary="------------030703010302000406020404"
		/// </para>
		/// </summary>
		[DispId(27)]
		string contentType {get; set;}

		/// <summary>
		/// This is the value of the "Content-Transfer-Encoding" header field.
		/// 
		/// <para>
		/// Example: ASCII
		/// </para>
		/// 
		/// <para>
		/// Example: QUOTED_PRINTABLE
		/// </para>
		/// 
		/// <para>
		/// Example: BASE64
		/// </para>
		/// </summary>
		[DispId(28)]
		string encoding {get; set;}

		/// <summary>
		/// This is the value of the "Content-Disposition" header field.<br />
		/// Set to one of:  "inline" or "attachment".
		/// </summary>
		[DispId(29)]
		string Disposition {get; set;}

		/// <summary>
		/// If the "Content-Type" is text, this property contains the text's character set.<br />
		/// Possible values are:  "us-ascii", "GB2312", "GBK", "Big5", "Shift_JIS", "Windows-874", "iso-8859_1", "iso-8859_2", "iso-8859-3", "iso-8859-4", "iso-8859-5", "iso-8859-6", "iso-8859-7", "iso-8859-8", "iso-8859-9", "Windows-1250", "Windows-1251", "Windows-1252", "Windows-1253", "Windows-1254", "Windows-1255", "Windows-1256", "Windows-1257", "Windows-1258", "ISCII-DEVANAGARI", "ISCII-BENGALI", "ISCII-TAMIL", "ISCII-TELUGU", "ISCII-ASSAMESE", "ISCII-ORIYA", "ISCII-KANNADA", "ISCII-MALAYALAM", "ISCII-GUJARATI", "ISCII-PUNJABI", "ISCII-ROMAN", "KS_C_5601-1987", "KSC_5601", "KOI8-R", "KOI8-U", "EUC-JP", "EUC-CN", "EUC-TW", "GB2312-80", "US-ASCII", "UTF-7", "UTF-8", "UTF-16BE", "UTF-16LE", "UTF-16",  "UCS-2", "ISO-10646-UCS-2", "ISO-2022-JP", "ISO-2022-KR", "ISO-8859-1", "ISO-8859-2", "ISO-8859-3", "ISO-8859-4", "ISO-8859-5", "ISO-8859-6", "ISO-8859-7", "ISO-8859-8", "ISO-8859-9", "WINDOWS-1258", "WINDOWS-1251", "TIS-620", "macintosh", "mac", "x-mac-roman", "x-mac-centraleurroman", "x-mac-cyrillic", "x-mac-ce", "x-mac-icelandic", "x-mac-turkish", "x-mac-ukrainian".
		/// </summary>
		[DispId(30)]
		string charset {get; set;}

		/// <summary>
		/// If the "Content-Type" header field is application/octet-stream,
		/// this is the parameter of the Content-Type that contains the file name.<br />
		/// </summary>
		[DispId(31)]
		string fileName {get; set;}

		/// <summary>
		/// If the "Content-Type" header field is application/octet-stream,
		/// this is the parameter of the Content-Type that contains the application
		/// name.  This name is chosen by the sender and may be anything.<br />
		/// </summary>
		[DispId(32)]
		string name {get; set;}

		/// <summary>
		/// Gets the entire body of the MIME message while decoding the body.<br />
		/// The body encoding is stored in Content-Transfer-Encoding header field.<br />
		/// If the value is "quoted-printable", "base64", "x-uuencode", or "binary", the 
		/// body will be decoded.
		/// </summary>
		[DispId(33)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBodyDecoded();

		/// <summary>
		/// Gets the entire body of the MIME message without decoding the body.
		/// </summary>
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBodyEncoded();

		/// <summary>
		/// Gets the body of a mime message as binary.	
		/// </summary>
		[DispId(35)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetBodyBinary();

		/// <summary>
		/// Returns 1 if the content-type is multipart/mixed, 
		/// multipart/alternative, or multipart/related.	
		/// </summary>
		[DispId(36)]
		int IsMultipart();

		/// <summary>
		/// Returns 1 if the content-type is text/plain.
		/// </summary>
		[DispId(37)]
		int IsPlainText();

		/// <summary>
		/// Returns 1 if the content-type is text/html.	
		/// </summary>
		[DispId(38)]
		int IsHtml();

		/// <summary>
		/// Returns 1 if the content-type is text/xml.	
		/// </summary>
		[DispId(39)]
		int IsXml();

		/// <summary>
		/// If the mime object was unpacked from a 
		/// multipart/signed message, then this will return 1.	
		/// </summary>
		[DispId(40)]
		int IsSigned();

		/// <summary>
		/// If the mime object was unpacked from a 
		/// multipart/encrypted message, then this will return 1.	
		/// </summary>
		[DispId(41)]
		int IsEncrypted();

		/// <summary>
		/// If the payload of an e-mail is typically multipart/mixed.  
		/// This method returns 1 if it is multipart/mixed.	
		/// </summary>
		[DispId(42)]
		int IsMultipartMixed();

		/// <summary>
		/// Returns 1 if the content type is multipart/alternative.	
		/// </summary>
		[DispId(43)]
		int IsMultipartAlternative();

		/// <summary>
		/// Returns 1 if the content-type is multipart/related.	
		/// </summary>
		[DispId(44)]
		int IsMultipartRelated();

		/// <summary>
		/// Returns 1 if the Content-Disposition is "attachment".	
		/// </summary>
		[DispId(45)]
		int IsAttachment();

		/// <summary>
		/// Returns 1 if the content-type starts with "text/".
		/// </summary>
		[DispId(46)]
		int IsText();

		/// <summary>
		/// Returns 1 if the content-type starts with "application/".	
		/// </summary>
		[DispId(47)]
		int IsApplicationData();

		/// <summary>
		/// Returns 1 if the content-type starts with "image/".	
		/// </summary>
		[DispId(48)]
		int IsImage();

		/// <summary>
		/// Returns 1 if the content-type starts with "audio/".	
		/// </summary>
		[DispId(49)]
		int IsAudio();

		/// <summary>
		/// Returns 1 if the content type starts with "video/".	
		/// </summary>
		[DispId(50)]
		int IsVideo();

		/// <summary>
		/// Saves the body of the mime to a file.
		/// </summary>
		[DispId(51)]
		int SaveBody([In, MarshalAs(UnmanagedType.BStr)]string fileName);

		/// <summary>
		/// Causes the MIME object to become a multipart/mixed message. 
		/// </summary>
		[DispId(52)]
		void NewMultipartMixed();

		/// <summary>
		/// Causes the MIME object to become a multipart/related message. 	
		/// </summary>
		[DispId(53)]
		void NewMultipartRelated();

		/// <summary>
		/// Causes the MIME object to become a multipart/alternative message. 	
		/// </summary>
		[DispId(54)]
		void NewMultipartAlternative();

		/// <summary>
		/// Appends a MIME object to a multipart mime.
		/// </summary>
		[DispId(55)]
		void AppendPart([In, MarshalAs(UnmanagedType.Interface)]IChilkatMime iMime);

		/// <summary>
		/// Loads a part from a file and appends to a multipart mime.
		/// </summary>
		[DispId(56)]
		int AppendPartFromFile([In, MarshalAs(UnmanagedType.BStr)]string fileName);

		/// <summary>
		/// The protocol parameter of the Content-Type header field.
		/// </summary>
		[DispId(57)]
		string Protocol {get; set;}

		/// <summary>
		/// Micalg value for multipart/signed Content-Type	
		/// </summary>
		[DispId(58)]
		string Micalg {get; set;}
		
		/// <summary>
		/// The MIME boundary string.<br />
		/// Is set automatically - should not be changed
		/// </summary>
		[DispId(59)]
		string boundary {get; set;}

		/// <summary>
		/// Flag-like members in this interface, such as this one and UseMmDescription, are declared
		/// int, not bool. Under COM interop a bool defaults to VARIANT_BOOL, which is a different
		/// size and value convention. Changing the type would no longer match the native signature.
		/// </summary>
		[DispId(60)]
		int UnwrapExtras {get; set;}

		/// <summary>
		/// The number of signer certificates found in an outer signed message.	
		/// </summary>
		[DispId(61)]
		int NumSignerCerts {get;}

		/// <summary>
		/// The number of encrypt certificates found in an outer encrypted message.
		/// </summary>
		[DispId(62)]
		int NumEncryptCerts {get;}

		/// <summary>
		/// Writes the last error vaue to an XML file.
		/// </summary>
		[DispId(63)]
		int SaveLastError([In, MarshalAs(UnmanagedType.BStr)]string fileName);

		/// <summary>
		/// Sets the body contents from binary data.
		/// </summary>
		[DispId(68)]
		void SetBodyFromBinary([In, MarshalAs(UnmanagedType.Struct)] object binaryData);

		/// <summary>
		/// Sets the cryptographic service provider (CSP) used for cryptographic operations.
		/// </summary>
		[DispId(69)]
		void SetCSP([In, MarshalAs(UnmanagedType.Interface)] IChilkatCSP iCsp);

		/// <summary>
		/// Retrieves the MIME header fields.
		/// </summary>
		[DispId(70)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEntireHead();

		/// <summary>
		/// Retrieves the entire MIME body.
		/// </summary>
		[DispId(71)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetEntireBody();

		/// <summary>
		/// This property contains a message detailing the last error which occurred.
		/// </summary>
		[DispId(72)]
		string LastErrorHtml
		{
			// The return attribute sits on the get accessor because a property's value is returned
			// through that method. BSTR is also the default string marshalling for COM interop.
			// Properties such as contentType and encoding omit the attribute and still exchange
			// BSTRs.
			[return: MarshalAs (UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This property contains a message detailing the last error which occurred.
		/// </summary>
		[DispId(73)]
		string LastErrorXml
		{
			// Only a getter is declared, so assigning this property from managed code does not
			// compile. Its summary text is the same as those on LastErrorHtml and LastErrorText;
			// only the name and DispId set it apart.
			[return: MarshalAs (UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This property contains a message detailing the last error which occurred.
		/// </summary>
		[DispId(74)]
		string LastErrorText
		{
			// Read-only like LastErrorHtml and LastErrorXml, with the same BSTR marshalling on the
			// getter. The three are fetched separately through DispIds 72, 73 and 74.
			[return: MarshalAs (UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This is the number of header fields in the MIME.	
		/// </summary>
		[DispId(75)]
		int NumHeaderFields { get;}

		/// <summary>
		/// Retrieves a MIME header field as a complete string. 
		/// Index is the 0-based index of the header field. 	
		/// </summary>
		[DispId(76)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetHeaderFieldValue([In]int index);
		
		/// <summary>
		/// Retrieves a MIME header field name. 
		/// Index is the 0-based index of the header field. 		
		/// </summary>
		[DispId(77)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetHeaderFieldName([In]int index);

		/// <summary>
		/// Removes a part from a MIME structure. This would typically be used to 
		/// remove a part from a mime/multipart that was just unpacked from a string
		/// or file.
		/// </summary>
		[DispId(78)]
		void RemovePart([In]int index);

		/// <summary>
		/// This method converts the MIME into message/rfc822 by setting the outer 
		/// MIME's header and then setting the body to the inner MIME. 
		/// </summary>
		[DispId(79)]
		void NewMessageRfc822([MarshalAs(UnmanagedType.Interface)] IChilkatMime iMime);

		/// <summary>
		/// Returns TRUE if any of the mime parts are encypted. 
		/// </summary>
		[DispId(80)]
		int ContainsEncryptedParts();

		/// <summary>
		/// Returns TRUE if any of the mime parts are signed.
		/// </summary>
		[DispId(81)]
		int ContainsSignedParts();

		/// <summary>
		/// Assigns a cert to be used to validate the message.
		/// </summary>
		[DispId(82)]
		void SetVerifyCert([In, MarshalAs(UnmanagedType.Interface)] IChilkatCert iCert);

		/// <summary>
		/// Adds a header field to the MIME header.<br /><br/>
		/// 
		/// Example:<br />
		/// AddHeaderField("Received:", "xxxxxxxxx");
		/// </summary>
		[DispId(83)]
		void AddHeaderField([In, MarshalAs(UnmanagedType.BStr)]string fieldName, 
			[In, MarshalAs(UnmanagedType.BStr)]string fieldValue);

		/// <summary>
		/// This method causes the MIME body to be 
		/// signed with a "detached" signature.<br />
		/// 
		/// The message body becomes a part, and is 
		/// not encoded in any way (therefore the message 
		/// is readable by recipients whose email clients 
		/// do not support S/MIME).<br />
		/// 
		/// A new part is then added that contains the PKCS7 signature.
		/// The ContentType is "application/pkcs7-signature", and the
		/// Content-Transfer-Encoding is base64.<br />
		/// 
		/// The original message becomes the first part, and the 
		/// self-describing signature block is the second part.<br />
		/// 
		/// The top-level message becomes multipart/signed.
		/// </summary>
		[DispId(84)]
		int AddDetachedSignature2([In, MarshalAs(UnmanagedType.Interface)]IChilkatCert cert,
			[In]int transferHeaderFields);

		/// <summary>
		/// This method causes the MIME body to be 
		/// signed with a "detached" signature.<br />
		/// 
		/// This method is the same as AddDetachedSignature except 
		/// it allows a private key to be passed.
		/// </summary>
		[DispId(86)]
		int AddDetachedSignaturePk([In, MarshalAs(UnmanagedType.Interface)]IChilkatCert cert,
			[In, MarshalAs(UnmanagedType.Interface)]IPrivateKey key);

		/// <summary>
		/// This method causes the MIME body to be 
		/// signed with a "detached" signature.<br />
		/// 
		/// This method is the same as AddDetachedSignature2 except 
		/// it allows a private key to be passed.
		/// </summary>
		[DispId(87)]
		int AddDetachedSignaturePk2([In, MarshalAs(UnmanagedType.Interface)]IChilkatCert cert, 
			[In, MarshalAs(UnmanagedType.Interface)]IPrivateKey key,
			[In]int transferHeaderFields);

		/// <summary>
		/// This method converts a non-MIME message into 
		/// a signed message.<br />
		/// This method is the same as ConvertToSigned except 
		/// it allows a private key to be passed.<br />	
		/// </summary>
		[DispId(88)]
		int ConvertToSignedPk([In, MarshalAs(UnmanagedType.Interface)]IChilkatCert cert,
			[In, MarshalAs(UnmanagedType.Interface)]IPrivateKey key);

		/// <summary>
		/// This is called to decrypt a MIME message.
		/// </summary>
		[DispId(89)]
		int Decrypt();

		/// <summary>
		/// This is called to decrypt a MIME message using the 
		/// certificate and private key passed.
		/// </summary>
		[DispId(90)]
		int Decrypt2([In, MarshalAs(UnmanagedType.Interface)]IChilkatCert cert, 
			[In, MarshalAs(UnmanagedType.Interface)]IPrivateKey key);

		/// <summary>
		/// This method can be called to verify a signed mime. 
		/// </summary>
		[DispId(91)]
		int Verify();

		/// <summary>
		/// A way to load a MIME message from an array of bytes.
		/// </summary>
		[DispId(92)]
		void LoadMimeBytes([In, MarshalAs(UnmanagedType.Struct)] object binaryMime);

		/// <summary>
		/// This returns void, unlike most methods that change the object. So the call itself gives
		/// no status code, and a native failure surfaces only as a COMException from the HRESULT.
		/// </summary>
		[DispId(93)]
		void Convert8Bit();

		/// <summary>
		/// Converts the MIME to multipart/alternative if it is implicitly a 
		/// multipart/mixed.	
		/// </summary>
		[DispId(94)]
		int ConvertToMultipartAlt();

		/// <summary>
		/// Returns 1 if success, or 0 if there are no parts to convert.
		/// </summary>
		[DispId(95)]
		int ConvertToMultipartMixed();
		
		/// <summary>
		/// If UseMmDescription is true, Content-Description headers are 
		/// inserted as the body content is set.
		/// </summary>
		[DispId(96)]
		int UseMmDescription {get; set;}

		/// <summary>
		/// Returns the MIME as an array of bytes.
		/// </summary>
		[DispId(97)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetMimeBytes();

		/// <summary>
		/// Writes the MIME part's payloads to files.
		/// </summary>
		[DispId(98)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICkStringArray ExtractPartsToFiles([In, MarshalAs(UnmanagedType.BStr)]string dirPath);

		/// <summary>
		/// Converts the MIME body (or MIME body part) to 
		/// an XML document that represents the ASN.1 
		/// structure. 
		/// </summary>
		[DispId(99)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string AsnBodyToXml();

		/// <summary>
		/// The current date and time.
		/// </summary>
		[DispId(100)]
		string CurrentDateTime { [return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Converts an existing MIME object to an S/MIME encrypted MIME object.  Before calling
		/// this, you must add one or more encryption certs by calling AddEncryptCert.  
		/// The resulting encryted MIME can be decrypted by anyone holding one of the certificates.
		/// Instead of calling Encrypt (which requires a single encryption certificate),
		/// calling EncryptN allows for more than one certificate.
		/// </summary>
		[DispId(101)]
		int EncryptN();

		/// <summary>
		/// Adds a certificate to the list of certificates to be used for 
		/// encryption when EncryptN is called.
		/// </summary>
		[DispId(102)]
		int AddEncryptCert([In, MarshalAs(UnmanagedType.Interface)]IChilkatCert cert);

		/// <summary>
		/// Clears all certificates added via the AddEncryptCert method.
		/// </summary>
		[DispId(103)]
		void ClearEncryptCerts();
	}
}
