/*
 * Declares a COM certificate object to the runtime so managed code can read its subject, issuer,
 * validity and usage getters, load it from files, strings, binary blobs, PFX data or store
 * lookups, and export it again as text, bytes, files or key objects. None of the members has a
 * managed body: every call is routed into the COM object, and the runtime marshals the arguments
 * and results. Returned BSTRs become managed strings, DATE values become DateTime, VARIANTs become
 * object and interface pointers become wrapped objects. Many results come back as plain int rather
 * than bool, so callers test the number themselves.
 */
namespace CHILKATMAILLib2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport tells the runtime that the object already exists in native code, and the Guid is
    /// the interface identifier the runtime asks that object for on a cast. TypeLibType 0x1040
    /// combines FDual (0x40) and FDispatchable (0x1000), so the object can be called through its
    /// vtable or late-bound through IDispatch by DispId.
    /// </summary>
    [Guid("D56C1AF1-3FDE-471C-9BC2-C52515F260C1"), TypeLibType((short) 0x1040), ComImport]
    public interface IChilkatCert
    {
        /// <summary>
        /// Declaration order is the vtable slot order for early-bound calls. Moving, removing or
        /// inserting any member, single getters included, shifts every later slot and sends calls
        /// to the wrong native function, while DispIds keep only late-bound calls correct.
        /// </summary>
        [DispId(1)]
        string Version { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        /// <summary>
        /// The For... getters and the other int properties carry no bool marshaling. The raw 32-bit
        /// value is passed through unchanged, and callers compare it as a number.
        /// </summary>
        [DispId(3)]
        int ForSecureEmail { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; }
        [DispId(4)]
        int ForServerAuthentication { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; }
        [DispId(5)]
        int ForClientAuthentication { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; }
        [DispId(6)]
        int ForCodeSigning { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] get; }
        [DispId(7)]
        int ForTimeStamping { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] get; }
        [DispId(8)]
        string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] get; }
        /// <summary>
        /// A DateTime with no MarshalAs crosses as an OLE Automation DATE, which is a double
        /// holding days. The DATE carries no time zone, so the converted value has
        /// DateTimeKind.Unspecified and must not be assumed to be UTC.
        /// </summary>
        [DispId(9)]
        DateTime ValidFrom { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] get; }
        [DispId(10)]
        DateTime ValidTo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] get; }
        /// <summary>
        /// Each subject and issuer part is its own BSTR getter and its own round trip to the
        /// object. The marshaler copies every returned BSTR into a managed string and frees the
        /// native one, so callers free nothing.
        /// </summary>
        [DispId(11)]
        string SubjectCN { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; }
        [DispId(12)]
        string SubjectOU { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; }
        [DispId(13)]
        string SubjectO { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] get; }
        [DispId(14)]
        string SubjectL { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] get; }
        [DispId(15)]
        string SubjectS { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] get; }
        [DispId(16)]
        string SubjectC { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] get; }
        [DispId(17)]
        string SubjectE { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)] get; }
        [DispId(18)]
        string IssuerCN { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)] get; }
        [DispId(19)]
        string IssuerOU { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)] get; }
        [DispId(20)]
        string IssuerO { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)] get; }
        [DispId(21)]
        string IssuerL { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] get; }
        [DispId(22)]
        string IssuerS { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)] get; }
        [DispId(23)]
        string IssuerC { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)] get; }
        [DispId(24)]
        string IssuerE { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)] get; }
        /// <summary>
        /// Hex and decimal DispId literals are mixed: 0x1b is 27 and 0x1f is 31, so this run counts
        /// 26 through 32. Checked across the whole interface, no two members share an id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEncoded();
        /// <summary>
        /// The In attribute makes the string a one-way argument. Whatever the native side does with
        /// its BSTR copy never flows back into the caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        int SetFromEncoded([MarshalAs(UnmanagedType.BStr), In] string encodedCert);
        /// <summary>
        /// Unless PreserveSig is set, a ComImport interface translates HRESULTs. A failing HRESULT
        /// from any member is thrown as an exception, and an int result is the native out-value,
        /// not the HRESULT. A void member like this one reports failure only by throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        void SaveLastError([MarshalAs(UnmanagedType.BStr), In] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        int LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int LoadFromBase64([In, MarshalAs(UnmanagedType.BStr)] string encodedCert);
        /// <summary>
        /// An object marked UnmanagedType.Struct is sent as a VARIANT. A managed byte[] placed here
        /// becomes a SAFEARRAY of unsigned bytes inside that VARIANT.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int LoadFromBinary([MarshalAs(UnmanagedType.Struct), In] object binaryBlob);
        [DispId(32)]
        string SubjectDN { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32)] get; }
        [DispId(33)]
        string IssuerDN { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33)] get; }
        [DispId(34)]
        string LastErrorHtml { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(34)] get; }
        [DispId(35)]
        string LastErrorXml { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(35)] get; }
        [DispId(36)]
        string LastErrorText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(36)] get; }
        /// <summary>
        /// IsExpired is a method at DispId 38 and Expired is a getter at DispId 40. They occupy
        /// separate slots, and nothing in this declaration ties their results together.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsExpired();
        [DispId(39)]
        string Rfc822Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(39)] get; }
        [DispId(40)]
        int Expired { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)] get; }
        [DispId(41)]
        int SignatureVerified { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(41)] get; }
        [DispId(42)]
        int Revoked { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(42)] get; }
        [DispId(43)]
        int TrustedRoot { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(43)] get; }
        [DispId(44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int HasPrivateKey();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SaveToFile([MarshalAs(UnmanagedType.BStr), In] string fileName);
        [DispId(46)]
        string Sha1Thumbprint { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(46)] get; }
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// IPublicKey. That wrapper holds a COM reference until it is collected or released with
        /// Marshal.ReleaseComObject, and the same holds for the IPrivateKey result below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(47)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPublicKey ExportPublicKey();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(48)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPrivateKey ExportPrivateKey();
        [DispId(49)]
        int HasKeyContainer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(49)] get; }
        [DispId(50)]
        string KeyContainerName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)] get; }
        [DispId(51)]
        string CspName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(51)] get; }
        [DispId(52)]
        int MachineKeyset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(52)] get; }
        [DispId(53)]
        int Silent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(53)] get; }
        [DispId(54), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int LoadByEmailAddress([MarshalAs(UnmanagedType.BStr), In] string emailAddress);
        [DispId(55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int LoadByCommonName([In, MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PemFileToDerFile([In, MarshalAs(UnmanagedType.BStr)] string pemFilename, [MarshalAs(UnmanagedType.BStr), In] string derFilename);
        /// <summary>
        /// The parameter names echo the KeyContainerName and MachineKeyset getters, but here they
        /// are plain inputs. Both int flags cross as 32-bit values with no bool conversion, so pass
        /// the numbers the object expects.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int LinkPrivateKey([In, MarshalAs(UnmanagedType.BStr)] string KeyContainerName, [In] int MachineKeyset, [In] int forSigning);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExportCertPem();
        /// <summary>
        /// The result arrives as a VARIANT unmarshaled into object. The signature promises no
        /// element type, so check the runtime type before casting it, for example to byte[].
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExportCertDer();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        int ExportCertPemFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ExportCertDerFile([MarshalAs(UnmanagedType.BStr), In] string fileName);
        [DispId(0x3e)]
        int IntendedKeyUsage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)] get; }
        /// <summary>
        /// The password crosses as a BSTR, so the runtime allocates a native copy of the managed
        /// string for the call and frees it afterwards.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int LoadPfxFile([MarshalAs(UnmanagedType.BStr), In] string pfxFilename, [MarshalAs(UnmanagedType.BStr), In] string password);
        /// <summary>
        /// The PFX bytes travel in a VARIANT as they do for LoadFromBinary, and the password
        /// travels as a BSTR.
        /// </summary>
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int LoadPfxData([MarshalAs(UnmanagedType.Struct), In] object pfxData, [MarshalAs(UnmanagedType.BStr), In] string password);
        /// <summary>
        /// The includeChain argument is an int, not a bool, and is passed through unchanged.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ExportToPfxFile([MarshalAs(UnmanagedType.BStr), In] string pfxFilename, [In, MarshalAs(UnmanagedType.BStr)] string password, [In] int includeChain);
        [DispId(66)]
        int IsRoot { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(66)] get; }
        /// <summary>
        /// CheckRevoked is a method at DispId 67, separate from the Revoked getter at DispId 42.
        /// Its int result is the native out-value under HRESULT translation.
        /// </summary>
        [DispId(67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CheckRevoked();
        /// <summary>
        /// TestCert takes and returns nothing, so under HRESULT translation its only visible
        /// outcome is either a normal return or a thrown exception.
        /// </summary>
        [DispId(68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TestCert();
    }
}
