/*
 * Declares a managed wrapper for an unmanaged COM mail object: none of its methods has a managed
 * body, and the runtime forwards each call to the COM object created from the class GUID. A caller
 * constructs it with new, which activates that COM object. The caller then calls its members,
 * which exchange email, bundle, string-array, certificate and SSH key objects as COM interface
 * pointers and exchange text as BSTRs. Results pass back exactly as the component returns them,
 * since no member here checks or converts an int result, so every caller interprets the returned
 * values itself.
 */
namespace CHILKATMAILLib2
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new ChilkatMailMan2Class() ask COM for the object registered
    /// under that CLSID instead of allocating a managed one; if nothing is registered, construction
    /// throws a COMException. FCanCreate marks the class as creatable. ClassInterfaceType.None
    /// means no class interface is generated, so COM sees the members only through IChilkatMailMan2
    /// and the other listed interfaces. ComSourceInterfaces names _IChilkatMailEvents as the event
    /// source, and the attribute reads its interface list up to the closing double null.
    /// </summary>
    [ComImport, Guid("126FB030-1E9E-4517-A254-430616582C50"), ComSourceInterfaces("CHILKATMAILLib2._IChilkatMailEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ChilkatMailMan2Class : IChilkatMailMan2, ChilkatMailMan2, _IChilkatMailEvents_Event
    {
        /// <summary>
        /// Like every member below, this is extern with InternalCall and MethodCodeType.Runtime, so
        /// the runtime routes the call straight to the COM object. A failing HRESULT surfaces as an
        /// exception, while the returned int is the component's own value. The email crosses as an
        /// interface pointer, so callers pass a ChilkatEmail2 object, for example one from NewEmail
        /// or LoadMime.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendEmail([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email);
        /// <summary>
        /// The bundle goes across as a ChilkatEmailBundle2 interface pointer, the same type that
        /// NewBundle, CopyMail and the Load methods return, so a bundle obtained from them can be
        /// handed in directly.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendBundle([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmailBundle2 bundle);
        /// <summary>
        /// Takes no arguments and returns a bundle interface; a null interface pointer from the
        /// component arrives as a managed null, so callers should check the result before use.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 CopyMail();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 TransferMail();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CheckMail();
        /// <summary>
        /// The returned BSTR is converted to a managed string, and a null BSTR becomes null rather
        /// than an empty string.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RenderToMime([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email);
        /// <summary>
        /// The code string is marshaled as a BSTR; IsUnlocked further down returns the component's
        /// int for the same object.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int UnlockComponent([In, MarshalAs(UnmanagedType.BStr)] string code);
        /// <summary>
        /// All five parameters are BSTR strings, so swapping From, to, subject, Body or smtpServer
        /// still compiles and fails only at run time; keep the argument order exactly as declared.
        /// </summary>
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int QuickSend([In, MarshalAs(UnmanagedType.BStr)] string From, [In, MarshalAs(UnmanagedType.BStr)] string to, [In, MarshalAs(UnmanagedType.BStr)] string subject, [In, MarshalAs(UnmanagedType.BStr)] string Body, [In, MarshalAs(UnmanagedType.BStr)] string smtpServer);
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 LoadMbx([In, MarshalAs(UnmanagedType.BStr)] string mbxFileName);
        [DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 LoadXmlFile([In, MarshalAs(UnmanagedType.BStr)] string folderPath);
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 LoadXmlString([In, MarshalAs(UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// numBodyLines is passed by value as a 32-bit int; GetHeaders, FetchMultipleHeaders and
        /// both FetchSingleHeader methods take the same first argument.
        /// </summary>
        [DispId(36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 GetAllHeaders([In] int numBodyLines);
        [DispId(37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DeleteEmail([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email);
        /// <summary>
        /// Three ints of the same type, numBodyLines then fromIndex then toIndex, so a call with
        /// the indices swapped still compiles; keep the order as declared.
        /// </summary>
        [DispId(38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 GetHeaders([In] int numBodyLines, [In] int fromIndex, [In] int toIndex);
        /// <summary>
        /// Takes an email interface and returns another ChilkatEmail2; whether the returned object
        /// is the one passed in is decided by the component, not here.
        /// </summary>
        [DispId(39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 GetFullEmail([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DeleteBundle([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmailBundle2 bundle);
        /// <summary>
        /// DispId 0x29 is 41, one past DeleteBundle's 40: from here on the ids are written in hex,
        /// so 0x2a to 0x2f are 42 to 47.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DeleteMultiple([In, MarshalAs(UnmanagedType.Interface)] ICkStringArray uidlArray);
        /// <summary>
        /// The uidl string goes across as a BSTR; DeleteByUidl, FetchMime, FetchSingleHeaderByUidl
        /// and GetSizeByUidl take the same kind of string.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 FetchEmail([In, MarshalAs(UnmanagedType.BStr)] string uidl);
        /// <summary>
        /// Takes and returns COM interfaces only, so the ICkStringArray passed in must be a COM
        /// string array object.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 FetchMultiple([In, MarshalAs(UnmanagedType.Interface)] ICkStringArray uidlArray);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int VerifyPopConnection();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int VerifyPopLogin();
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int VerifySmtpConnection();
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int VerifySmtpLogin();
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 LoadMime([In, MarshalAs(UnmanagedType.BStr)] string mimeText);
        /// <summary>
        /// Returns the same ICkStringArray type that DeleteMultiple, FetchMultiple,
        /// FetchMultipleHeaders, FetchMultipleMime and TransferMultipleMime accept, so its result
        /// can be passed to them without conversion.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICkStringArray GetUidls();
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SaveLastError([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 LoadEml([In, MarshalAs(UnmanagedType.BStr)] string emlFilename);
        /// <summary>
        /// DispId 60 is written in decimal but falls between LoadEml's 0x3b (59) and
        /// GetBadEmailAddresses' 0x3d (61), so the ids still rise in order here.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DeleteByUidl([In, MarshalAs(UnmanagedType.BStr)] string uidl);
        /// <summary>
        /// Returns nothing; the caller keeps the ICkStringArray it passed in, which is the only
        /// object the call is handed.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBadEmailAddresses([In, MarshalAs(UnmanagedType.Interface)] ICkStringArray strArray);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearBadEmailAddresses();
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 FetchMultipleHeaders([In, MarshalAs(UnmanagedType.Interface)] ICkStringArray uidlArray, [In] int numBodyLines);
        /// <summary>
        /// SendQ2 below takes the same email plus a queueDir BSTR; SendQ has no directory argument.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendQ([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email);
        [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 LoadXmlEmail([In, MarshalAs(UnmanagedType.BStr)] string emailFilename);
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 LoadXmlEmailString([In, MarshalAs(UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// From, recipients and mimeMsg are all BSTR strings. SendMimeQ has the identical signature
        /// and SendMimeToList has the same shape, so a call meant for one still compiles against
        /// the others.
        /// </summary>
        [DispId(0x4b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendMime([In, MarshalAs(UnmanagedType.BStr)] string From, [In, MarshalAs(UnmanagedType.BStr)] string recipients, [In, MarshalAs(UnmanagedType.BStr)] string mimeMsg);
        [DispId(0x4d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendQ2([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email, [In, MarshalAs(UnmanagedType.BStr)] string queueDir);
        [DispId(0x4f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendMimeQ([In, MarshalAs(UnmanagedType.BStr)] string From, [In, MarshalAs(UnmanagedType.BStr)] string recipients, [In, MarshalAs(UnmanagedType.BStr)] string mimeMsg);
        [DispId(80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendToDistributionList([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email, [In, MarshalAs(UnmanagedType.Interface)] ICkStringArray distList);
        [DispId(0x57), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsSmtpDsnCapable();
        [DispId(0x58), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 NewEmail();
        [DispId(0x59), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmailBundle2 NewBundle();
        [DispId(0x5e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MxLookup([In, MarshalAs(UnmanagedType.BStr)] string emailAddress);
        /// <summary>
        /// The VARIANT result is marshaled to a plain object whose runtime type depends on what the
        /// component puts in it, so callers must test the type before casting; FetchMimeByMsgnum
        /// returns the same way.
        /// </summary>
        [DispId(0x60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object FetchMime([In, MarshalAs(UnmanagedType.BStr)] string uidl);
        /// <summary>
        /// A string array goes in and another comes back, both as COM interfaces;
        /// TransferMultipleMime below has the same signature.
        /// </summary>
        [DispId(0x61), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICkStringArray FetchMultipleMime([In, MarshalAs(UnmanagedType.Interface)] ICkStringArray uidlArray);
        [DispId(0x62), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICkStringArray TransferMultipleMime([In, MarshalAs(UnmanagedType.Interface)] ICkStringArray uidlArray);
        /// <summary>
        /// Takes an email and returns a string array interface, which may arrive as a managed null.
        /// </summary>
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICkStringArray VerifyRecipients([In, MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email);
        /// <summary>
        /// DispId 100 is 0x64; OpenSmtpConnection and CloseSmtpConnection, like Pop3BeginSession
        /// and Pop3EndSession, are separate calls that each return the component's int.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int OpenSmtpConnection();
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CloseSmtpConnection();
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SmtpReset();
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SmtpNoop();
        /// <summary>
        /// Both the certificate and the private key are passed as separate interface pointers in
        /// that order.
        /// </summary>
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetDecryptCert2([In, MarshalAs(UnmanagedType.Interface)] IChilkatCert iCert, [In, MarshalAs(UnmanagedType.Interface)] IPrivateKey iKey);
        /// <summary>
        /// Returns void, so no status comes back; ClearPop3SessionLog has the same form.
        /// </summary>
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearSmtpSessionLog();
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMailboxInfoXml();
        /// <summary>
        /// DispId 110 is 0x6e, sitting between GetMailboxInfoXml's 0x6c (108) and GetMailboxCount's
        /// 0x6f (111).
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMailboxSize();
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMailboxCount();
        /// <summary>
        /// Pop3BeginSession and Pop3EndSession both take no arguments, so any session state lives
        /// inside the COM object between calls.
        /// </summary>
        [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Pop3BeginSession();
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Pop3EndSession();
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Pop3Noop();
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Pop3Reset();
        [DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearPop3SessionLog();
        /// <summary>
        /// Returns void; the certificate is handed over as an interface pointer and no result
        /// reports whether it was accepted.
        /// </summary>
        [DispId(0x76), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSslClientCert([In, MarshalAs(UnmanagedType.Interface)] IChilkatCert iCert);
        [DispId(0x77), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IChilkatCert GetPop3SslServerCert();
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IChilkatCert GetSmtpSslServerCert();
        /// <summary>
        /// numBodyLines comes before index; the two ints share a type, so their order must be kept
        /// by hand.
        /// </summary>
        [DispId(0x7b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 FetchSingleHeader([In] int numBodyLines, [In] int index);
        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 FetchSingleHeaderByUidl([In] int numBodyLines, [In, MarshalAs(UnmanagedType.BStr)] string uidl);
        [DispId(0x7d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSizeByUidl([In, MarshalAs(UnmanagedType.BStr)] string uidl);
        [DispId(0x7e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsUnlocked();
        [DispId(0x7f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendMimeToList([In, MarshalAs(UnmanagedType.BStr)] string From, [In, MarshalAs(UnmanagedType.BStr)] string distListFile, [In, MarshalAs(UnmanagedType.BStr)] string mimeText);
        /// <summary>
        /// DispId 130 is 0x82, one above SendMimeToList's 0x7f (127) plus two, and the next member
        /// uses 0x83 (131).
        /// </summary>
        [DispId(130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICkStringArray MxLookupAll([In, MarshalAs(UnmanagedType.BStr)] string emailAddress);
        /// <summary>
        /// msgnum is a plain int passed by value; FetchByMsgnum and FetchMimeByMsgnum take it the
        /// same way.
        /// </summary>
        [DispId(0x83), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DeleteByMsgnum([In] int msgnum);
        [DispId(0x84), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ChilkatEmail2 FetchByMsgnum([In] int msgnum);
        [DispId(0x85), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object FetchMimeByMsgnum([In] int msgnum);
        /// <summary>
        /// bSmtp is an int, not a bool, and is the first argument of all four Ssh methods;
        /// sshServerPort is also an int passed by value.
        /// </summary>
        [DispId(0x87), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SshTunnel([In] int bSmtp, [In, MarshalAs(UnmanagedType.BStr)] string sshServerHostname, [In] int sshServerPort);
        [DispId(0x88), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SshAuthenticatePw([In] int bSmtp, [In, MarshalAs(UnmanagedType.BStr)] string sshLogin, [In, MarshalAs(UnmanagedType.BStr)] string sshPassword);
        /// <summary>
        /// The SSH key crosses as an IChilkatSshKey interface pointer, while the login is a BSTR.
        /// </summary>
        [DispId(0x89), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SshAuthenticatePk([In] int bSmtp, [In, MarshalAs(UnmanagedType.BStr)] string sshLogin, [In, MarshalAs(UnmanagedType.Interface)] IChilkatSshKey privateKey);
        [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SshCloseTunnel([In] int bSmtp);
        /// <summary>
        /// DispId 0x43 is 67, which lies between SendQ's 0x41 (65) and LoadXmlEmail's 0x47 (71), so
        /// member order in this class does not follow the ids. The url BSTR comes before the email
        /// interface.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendCGI([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email);
    }
}
