/*
 * Gives managed code access to a COM email object. Every member is an extern InternalCall stub
 * with no managed body, so the runtime forwards each call to the COM object created for this
 * class, converting arguments and results as the MarshalAs attributes direct. Constructing the
 * class with new makes the runtime create that COM object from the class GUID, and every later
 * call goes through the implemented interfaces, with DispId numbers routing IDispatch callers to
 * the same members. Strings cross as BSTRs, object values as VARIANTs, and interface values as COM
 * pointers wrapped by the runtime. The class declares no fields, so whatever state a call changes
 * is held by the COM object, and a failing HRESULT from any call is raised as an exception.
 */
namespace CHILKATMAILLib2 {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime that this type is a wrapper for an existing COM class, not a
    /// managed implementation. The GUID is the class identifier the runtime passes to COM
    /// activation, so construction throws if COM cannot find a registered class with that
    /// identifier. ClassInterface value 0 is ClassInterfaceType.None, so no class interface is
    /// generated and COM callers reach the members only through IChilkatEmail2 and ChilkatEmail2.
    /// The TypeLibType short carries a TypeLibTypeFlags value over from the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.GuidAttribute("D54033AB-E017-44DA-B67E-02DE4B36EA54")]
    public class ChilkatEmail2Class : IChilkatEmail2, ChilkatEmail2 {
        
/// <summary>
/// The marshaler converts both strings to BSTRs for the call and frees them afterwards. A null
/// string goes across as a null BSTR, and the native side decides what that means. The int result
/// comes back exactly as the COM method returned it and is not interpreted on the managed side.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(5)]
public virtual extern  int AddTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string friendlyName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string emailAddress) ;


/// <summary>
/// Same two-string shape as AddTo. For IDispatch callers the only thing that separates them is
/// DispId 6, so a mistake in either attribute would silently send a name-based call to the other
/// native member.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(6)]
public virtual extern  int AddCC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string friendlyName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string emailAddress) ;


/// <summary>
/// The argument order is friendlyName first, then emailAddress. Both are plain strings, so the
/// compiler does not catch them being passed the wrong way round.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(7)]
public virtual extern  int AddBcc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string friendlyName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string emailAddress) ;


/// <summary>
/// Takes nothing and returns nothing, so there is no status value to inspect. The only failure
/// signal is the exception the runtime raises when the HRESULT reports failure.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(8)]
public virtual extern  void ClearTo() ;


/// <summary>
/// The class keeps no fields, so any effect of this call lives in the COM object. Later calls on
/// this same instance are the only way to see that effect.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(9)]
public virtual extern  void ClearCC() ;


/// <summary>
/// Void like the other clear calls, yet the runtime still checks the HRESULT. It maps a failure to
/// COMException or to a more specific exception type, so code that must continue past a failure has
/// to catch it.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(10)]
public virtual extern  void ClearBcc() ;


/// <summary>
/// The index is passed through with no managed range check, so out-of-range handling belongs
/// entirely to the COM object. The returned BSTR is copied into a managed string and the native
/// BSTR is released; a null BSTR comes back as null.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(14)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetTo([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Whether indexes start at zero or one, and what happens past the end, is decided by the native
/// method. Nothing in this declaration clamps or validates the int.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(15)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetCC([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Each call converts and releases a new BSTR, so every call produces a fresh managed string.
/// Caching the result avoids repeated native round trips inside loops.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(16)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetBcc([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// The field name is sent exactly as given, so any case folding or matching rule is applied
/// natively. The result may be null when the native method returns no BSTR.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(17)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetHeaderField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName) ;


/// <summary>
/// Takes a single BSTR rather than an array. A managed caller with a list must build the combined
/// text first, for example with string.Join(",", list). Any splitting of that text is left to the
/// native side.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(20)]
public virtual extern  int AddMultipleTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string commaSeparatedAddresses) ;


/// <summary>
/// Routed by DispId 21, one above AddMultipleTo at 20. No parsing or counting of the input is done
/// on the managed side, and the native int is returned unchanged.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(21)]
public virtual extern  int AddMultipleCC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string commaSeparatedAddresses) ;


/// <summary>
/// The three multi-address calls differ on the managed side only in name and DispId. A wrong
/// attribute value here would send the call to a different native member with no compile-time
/// error.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(22)]
public virtual extern  int AddMultipleBcc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string commaSeparatedAddresses) ;


/// <summary>
/// Takes an index where GetHeaderField takes a name. The same index can be passed to
/// GetHeaderFieldName at DispId 50, and whether both calls use one ordering is decided by the
/// native object.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(23)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetHeaderFieldValue([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Returns a string, whereas AddFileAttachment2 returns an int, so the result of this call arrives
/// as text. A null BSTR arrives as null.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(25)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string AddFileAttachment([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName) ;


/// <summary>
/// Void and takes no arguments. Indexes are not tied to items on the managed side, so any index
/// saved from an earlier getter is only as valid as the native state it was read from.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(26)]
public virtual extern  void DropAttachments() ;


/// <summary>
/// Reads by index at DispId 28. SetAttachmentFilename at DispId 29 is the matching setter and also
/// takes the index first.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(28)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAttachmentFilename([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// The index comes before the new name, and both are forwarded without checks. The int result is
/// whatever the native method returns.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(29)]
public virtual extern  int SetAttachmentFilename([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName) ;


/// <summary>
/// Removing by index has no managed bookkeeping. When removing several items, going from the
/// highest index down avoids depending on whether the native side shifts the items that follow.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(30)]
public virtual extern  int DropSingleAttachment([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// The result is unmarshaled from a VARIANT, so its managed type depends on what the native side
/// puts in it. A SAFEARRAY of bytes becomes byte[], and an empty VARIANT becomes null. Use "as
/// byte[]" and test for null rather than casting directly.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(31)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
public virtual extern  object GetAttachmentData([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// The index comes first, then the directory as a BSTR. The directory is not normalised or
/// validated here, so relative paths and trailing separators reach the native code exactly as
/// written.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(32)]
public virtual extern  int SaveAttachedFile([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string directory) ;


/// <summary>
/// One directory argument at DispId 33. The int result passes through untouched.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(33)]
public virtual extern  int SaveAllAttachments([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string directory) ;


/// <summary>
/// The charset is plain text forwarded to native code. The result is already UTF-16 once the BSTR
/// becomes a managed string, so any charset decoding has happened natively before it arrives.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(34)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAttachmentString([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// mbBytes is converted to a VARIANT by its runtime type: a byte[] becomes a SAFEARRAY of unsigned
/// bytes, a managed string becomes a BSTR, and null becomes an empty VARIANT. Pass a byte[] when
/// raw bytes are meant.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(35)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string QEncodeBytes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object mbBytes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// Pattern first, then replacement, both sent as BSTRs. The int result is not interpreted here. The
/// values can be read back through GetReplacePattern, GetReplaceString or GetReplaceString2.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(39)]
public virtual extern  int SetReplacePattern([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pattern, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string replaceString) ;


/// <summary>
/// Index-based read at DispId 41. GetReplaceString at 42 takes the same kind of index, while
/// GetReplaceString2 at 43 looks up by pattern text instead.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(41)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetReplacePattern([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Returns a converted BSTR for the given index. Nothing on the managed side links this index to
/// the order of earlier SetReplacePattern calls; that link is made natively.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(42)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetReplaceString([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Keyed by pattern text rather than by index. A pattern that was never set gets whatever the
/// native method returns, which may be a null BSTR and therefore a null string.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(43)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetReplaceString2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pattern) ;


/// <summary>
/// Read-only string by index. A null return becomes null, so guard against null before calling
/// string methods on the result.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(44)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAttachmentContentID([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Same index-plus-charset shape as GetAttachmentString, under its own DispId 45. The charset
/// parameter is named srcCharset here, which matters only to callers that pass arguments by name.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(45)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAttachmentStringCrLf([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string srcCharset) ;


/// <summary>
/// Takes no arguments and returns the whole result as one managed string. Large content is
/// therefore fully held in memory on every call.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(46)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetXml() ;


/// <summary>
/// The file name is forwarded as a BSTR. Managed code never touches the file system here, so path
/// resolution and permissions are handled by the COM object.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(47)]
public virtual extern  int SaveXml([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName) ;


/// <summary>
/// Like GetXml, each call converts the full BSTR into one managed string. Repeated calls repeat the
/// native work.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(48)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetMime() ;


/// <summary>
/// Index-to-name read. Use it together with GetHeaderFieldValue at DispId 23 to get both parts of a
/// header at one index.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(50)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetHeaderFieldName([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Returns a BSTR that the runtime turns into a UTF-16 string. GetMbPlainTextBody, by contrast,
/// returns a VARIANT converted to a charset chosen by the caller.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(51)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetPlainTextBody() ;


/// <summary>
/// String counterpart of GetMbHtmlBody. SetHtmlBody at DispId 69 and the Body property at DispId 3
/// are separate native members, so how what one writes relates to what the other reads is decided
/// natively.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(52)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetHtmlBody() ;


/// <summary>
/// Index-based read. GetAlternativeBody at DispId 54 takes the same index form, so a caller can
/// pair each type string with its body text.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(53)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAlternativeContentType([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Returns text at the given index as a managed string. The index is not checked on this side.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(54)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAlternativeBody([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Void, with one BSTR argument. The parameter is named Body with a capital B, the same as the
/// property name, which matters only when the argument is passed by name.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(56)]
public virtual extern  void AddPlainTextAlternativeBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Body) ;


/// <summary>
/// Same shape as AddPlainTextAlternativeBody, under DispId 57. There is no status result, so
/// failure shows up only as an exception.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(57)]
public virtual extern  void AddHtmlAlternativeBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Body) ;


/// <summary>
/// Returns a string, while AddRelatedFile2 at DispId 154 returns an int and takes a second name.
/// They are separate native members reached through different DispIds.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(66)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string AddRelatedFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName) ;


/// <summary>
/// Index then directory, the same order as SaveAttachedFile. Both values go across unchecked, and
/// the int result is native.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(68)]
public virtual extern  int SaveRelatedItem([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string directory) ;


/// <summary>
/// Sends the whole HTML text as one BSTR. A BSTR carries an explicit length, so the full managed
/// string, including any embedded NUL characters, is handed over.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(69)]
public virtual extern  void SetHtmlBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string html) ;


/// <summary>
/// Takes a name and then a value, and returns nothing. Duplicate names and unusual characters are
/// therefore accepted or rejected natively, with failure visible only as an exception.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(71)]
public virtual extern  void AddHeaderField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldValue) ;


/// <summary>
/// Related-item read at DispId 74. It is one of several members, along with ContentType,
/// ContentLocation, Filename, String, StringCrLf and Data, that take the same kind of int index.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(74)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetRelatedContentID([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Takes an index and a source charset and returns a managed string. GetRelatedString at DispId 77
/// has exactly the same parameters, so only the name picks between them.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(75)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetRelatedStringCrLf([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string srcCharset) ;


/// <summary>
/// Returns the name stored at the index. A null BSTR becomes null.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(76)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetRelatedFilename([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Index first, charset second, the same as GetRelatedStringCrLf. The charset text is forwarded
/// without validation.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(77)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetRelatedString([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string srcCharset) ;


/// <summary>
/// Returns a VARIANT, like GetAttachmentData. A byte SAFEARRAY arrives as byte[] and an empty
/// VARIANT as null, so test the type and null before use.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(78)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
public virtual extern  object GetRelatedData([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Takes XML as text. LoadXml at DispId 131 takes a file name, and LoadXmlString at 148 takes text
/// again. The int result is returned unchanged.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(79)]
public virtual extern  int SetFromXmlText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlText) ;


/// <summary>
/// The returned interface pointer is wrapped in a runtime callable wrapper, and a null pointer
/// becomes null. The wrapper holds a COM reference until it is released, and
/// Marshal.ReleaseComObject can drop it before garbage collection.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(80)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  IChilkatCert GetEncryptCert() ;


/// <summary>
/// The certificate is passed as an interface pointer. A COM wrapper hands over its underlying
/// pointer, and null passes a null pointer.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(81)]
public virtual extern  void SetEncryptCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IChilkatCert iCert) ;


/// <summary>
/// Read counterpart of SetSigningCert at DispId 83. Whether two calls return the same wrapper
/// depends on whether the native side returns the same object, so compare by content rather than by
/// reference.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(82)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  IChilkatCert GetSigningCert() ;


/// <summary>
/// Takes only a certificate. SetSigningCert2 at DispId 157 also takes an IPrivateKey and returns an
/// int.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(83)]
public virtual extern  void SetSigningCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IChilkatCert iCert) ;


/// <summary>
/// The file name and srcCharset are both forwarded as text. The result is a managed string, which
/// is UTF-16 once converted from the BSTR.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(84)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string LoadTextFileToUnicode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string srcCharset) ;


/// <summary>
/// Void, with one BSTR. There is no status value, so this call reports no outcome unless it throws.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(88)]
public virtual extern  void AppendToBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str) ;


/// <summary>
/// Returns another object through the ChilkatEmail2 interface, wrapped by the runtime. It is a
/// separate COM reference from this instance and needs its own release if it is released early.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(91)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  ChilkatEmail2 CreateForward() ;


/// <summary>
/// Same interface return as CreateForward, under DispId 92. A null pointer from native code arrives
/// as null, so check it before use.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(92)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  ChilkatEmail2 CreateReply() ;


/// <summary>
/// Adds a content-type string as a second argument and returns an int, whereas AddFileAttachment
/// takes one string and returns a string.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(93)]
public virtual extern  int AddFileAttachment2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string contentType) ;


/// <summary>
/// Returns a ChilkatEmail2 wrapper. The managed side copies nothing, so whatever relationship the
/// result has to this instance comes entirely from the native method.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(94)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  ChilkatEmail2 Clone() ;


/// <summary>
/// Passes an IChilkatCSP interface pointer. Null goes across as a null pointer.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(95)]
public virtual extern  void SetCSP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IChilkatCSP iCsp) ;


/// <summary>
/// Void, with one file-name string forwarded unchanged. Failure appears only as an exception.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(96)]
public virtual extern  void ZipAttachments([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string zipFilename) ;


/// <summary>
/// Takes no arguments and returns the native int unchanged.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(97)]
public virtual extern  int UnzipAttachments() ;


/// <summary>
/// The password text crosses as a BSTR. AesDecrypt at DispId 99 takes the same single string.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(98)]
public virtual extern  void AesEncrypt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password) ;


/// <summary>
/// Void, so any native failure reaches managed code only as an exception raised from its HRESULT.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(99)]
public virtual extern  void AesDecrypt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password) ;


/// <summary>
/// Takes a file name and returns an int. LoadEml at DispId 130 is the matching loader by file name.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(100)]
public virtual extern  int SaveEml([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName) ;


/// <summary>
/// Takes an input file name and returns a string. The runtime does nothing with either beyond BSTR
/// conversion.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(101)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string CreateTempMht([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string inFilename) ;


/// <summary>
/// The charset argument is applied natively and the result comes back as a VARIANT rather than a
/// string. When it holds a byte SAFEARRAY it arrives as byte[], which needs the matching
/// System.Text.Encoding to become text.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(102)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
public virtual extern  object GetMbHtmlBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string convertToCharset) ;


/// <summary>
/// Returns an IChilkatMime wrapper. SetFromMimeObject at DispId 104 takes the same interface type
/// in the other direction.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(103)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  IChilkatMime GetMimeObject() ;


/// <summary>
/// Void. Passing null sends a null interface pointer, and the result of doing so is decided
/// natively.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(104)]
public virtual extern  void SetFromMimeObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IChilkatMime iMime) ;


/// <summary>
/// One-string form of the call. SetFromMimeText2 at DispId 150 adds an int autoUnwrap argument.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(105)]
public virtual extern  int SetFromMimeText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeText) ;


/// <summary>
/// A separate native member from GetEncryptCert at DispId 80, despite the similar name. A null
/// pointer becomes null.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(106)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  IChilkatCert GetEncryptedByCert() ;


/// <summary>
/// Likewise separate from GetSigningCert at DispId 82. Check the result for null before reading
/// from it.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(107)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  IChilkatCert GetSignedByCert() ;


/// <summary>
/// VARIANT result with a target charset argument; the plain-text counterpart of GetMbHtmlBody at
/// DispId 102.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(108)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
public virtual extern  object GetMbPlainTextBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string convertToCharset) ;


/// <summary>
/// data is converted to a VARIANT by its runtime type: byte[] becomes a byte SAFEARRAY, a string
/// becomes a BSTR, and null becomes an empty VARIANT. fileName follows as a BSTR, and the result is
/// a string.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(109)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string AddRelatedData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName) ;


/// <summary>
/// Same argument shape as AddRelatedData, under DispId 110. AddDataAttachment2 at 159 puts fileName
/// first and adds a content type.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(110)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string AddDataAttachment([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName) ;


/// <summary>
/// Returns a ChilkatEmail2 wrapper for the given index. The index is not checked here, and a null
/// pointer comes back as null.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(112)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  ChilkatEmail2 GetAttachedMessage([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Takes a file name and returns an int. The name is forwarded without managed code touching the
/// file system.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(113)]
public virtual extern  int SaveLastError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName) ;


/// <summary>
/// Returns a string for the given index, at DispId 115. The index is passed unchecked.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(115)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAttachmentContentType([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Charset comes first, then Body. Body is an object converted to a VARIANT, so a byte[] goes as a
/// byte SAFEARRAY and a managed string as a BSTR.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(116)]
public virtual extern  void SetMbPlainTextBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Body) ;


/// <summary>
/// Same charset-then-VARIANT order as SetMbPlainTextBody. Because Body is typed object, swapped
/// string arguments such as (html, "utf-8") still compile and send the HTML as the charset.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(117)]
public virtual extern  void SetMbHtmlBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Body) ;


/// <summary>
/// Takes text and a charset and returns a string. BEncodeString at DispId 119 has an identical
/// signature, so the compiler cannot catch one being used in place of the other.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(118)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string QEncodeString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// Identical in signature to QEncodeString; only the name and DispId tell them apart.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(119)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string BEncodeString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// The bytes form, taking a VARIANT. It pairs with QEncodeBytes at DispId 35 and has the same
/// argument conversion.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(120)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string BEncodeBytes([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object mbBytes, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// Takes a field name and a charset and returns a VARIANT. Unlike GetHeaderField, the result may be
/// a byte array rather than a string, so check its runtime type.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(122)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
public virtual extern  object GetMbHeaderField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// Void, taking only a name. Whether one matching field or every matching field is affected is
/// decided natively.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(124)]
public virtual extern  void RemoveHeaderField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName) ;


/// <summary>
/// The result is a signed 32-bit int, so this signature cannot express any value above
/// 2,147,483,647.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(125)]
public virtual extern  int GetAttachmentSize([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Returns int rather than bool. The marshaler does no bool conversion, so callers receive the raw
/// native value and must choose their own test.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(126)]
public virtual extern  int HasPlainTextBody() ;


/// <summary>
/// Raw int result, like HasPlainTextBody. No managed conversion to bool takes place.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(127)]
public virtual extern  int HasHtmlBody() ;


/// <summary>
/// Also returns the raw native int despite its yes-or-no style name.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(128)]
public virtual extern  int IsMultipartReport() ;


/// <summary>
/// Returns an ICkStringArray wrapper, whose elements are read through that interface. A null
/// pointer becomes null.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(129)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  ICkStringArray GetLinkedDomains() ;


/// <summary>
/// Takes a file name and returns the native int unchanged.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(130)]
public virtual extern  int LoadEml([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string emlFilename) ;


/// <summary>
/// Takes a file name, whereas LoadXmlString at DispId 148 and SetFromXmlText at 79 both take XML
/// text.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(131)]
public virtual extern  int LoadXml([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlFilename) ;


/// <summary>
/// Void, taking a file name and then data. AddStringAttachment2 at DispId 149 adds a trailing
/// charset.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(133)]
public virtual extern  void AddStringAttachment([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData) ;


/// <summary>
/// The index comes first and is named idx here, not index, which matters for named arguments. The
/// header name and value follow.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(134)]
public virtual extern  void AddAttachmentHeader([System.Runtime.InteropServices.InAttribute()] int idx, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldValue) ;


/// <summary>
/// Void and takes no arguments. Any effect is held in the native state only.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(135)]
public virtual extern  void DropRelatedItems() ;


/// <summary>
/// Removes by idx and returns nothing, so failure surfaces as an exception. When dropping several,
/// going from the highest idx down avoids depending on whether later items shift.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(136)]
public virtual extern  void DropRelatedItem([System.Runtime.InteropServices.InAttribute()] int idx) ;


/// <summary>
/// Reads by index and field name, the same first two arguments that AddAttachmentHeader takes.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(137)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAttachmentHeader([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName) ;


/// <summary>
/// Void and takes no arguments. The effect is visible only through later calls on this instance.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(138)]
public virtual extern  void RemoveAttachmentPaths() ;


/// <summary>
/// Name read for the given index. GetToAddr at DispId 142 takes the same index form, so the two can
/// be combined per index.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(139)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetToName([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Spelled GetCcName, with lowercase c's, unlike GetCC and AddCC. The exact spelling matters for
/// callers, especially late-bound ones.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(140)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetCcName([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Index read at DispId 141, passed through without a range check.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(141)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetBccName([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Address read for the given index, counterpart to GetToName at DispId 139.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(142)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetToAddr([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Uses the GetCc spelling, as GetCcName does. A null BSTR becomes null.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(143)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetCcAddr([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Index read at DispId 144. The last of the six per-index name and address readers.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(144)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetBccAddr([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Takes no input. Each call returns a new managed string converted from the native BSTR.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(145)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GenerateFilename() ;


/// <summary>
/// Index read at DispId 147. GetAttachedMessage at 112 takes the same kind of index.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(147)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAttachedMessageFilename([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Takes XML text and returns the native int unchanged.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(148)]
public virtual extern  int LoadXmlString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlStr) ;


/// <summary>
/// File name, data and charset are all strings, so the compiler cannot catch them being passed in
/// the wrong order.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(149)]
public virtual extern  void AddStringAttachment2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// unpackDir, htmlFilename and partsSubdir are all strings forwarded unchecked, so keeping the
/// argument order right is up to the caller.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(151)]
public virtual extern  int UnpackHtml([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string unpackDir, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string htmlFilename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string partsSubdir) ;


/// <summary>
/// Void and takes no arguments; failure is seen only as an exception.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(152)]
public virtual extern  void RemoveAttachedMessages() ;


/// <summary>
/// Removes by idx with no status returned. As with the other by-index removals, working from the
/// highest index down avoids depending on how the remaining items are renumbered.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(153)]
public virtual extern  void RemoveAttachedMessage([System.Runtime.InteropServices.InAttribute()] int idx) ;


/// <summary>
/// Takes two strings, fileName and then fileNameInHtml, and returns an int.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(154)]
public virtual extern  int AddRelatedFile2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileNameInHtml) ;


/// <summary>
/// The data object is converted to a VARIANT first, then the name used in HTML follows. The call is
/// void, so failure is only an exception.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(155)]
public virtual extern  void AddRelatedData2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileNameInHtml) ;


/// <summary>
/// The order is strData, charset, fileNameInHtml, which differs from AddRelatedString, where
/// nameInHtml comes first. All three are strings, so a reordered call still compiles.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(156)]
public virtual extern  void AddRelatedString2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileNameInHtml) ;


/// <summary>
/// Takes two interface pointers, a certificate and then a private key. Null for either is passed as
/// a null pointer.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(157)]
public virtual extern  int SetSigningCert2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IChilkatCert iCert, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPrivateKey iKey) ;


/// <summary>
/// The order is nameInHtml, str, charset, and the result is a string.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(158)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string AddRelatedString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string nameInHtml, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// fileName comes first, then content as a VARIANT, then contentType. The object parameter accepts
/// any value, so a string passed as content goes across as a BSTR rather than as bytes.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(159)]
public virtual extern  int AddDataAttachment2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object content, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string contentType) ;


/// <summary>
/// Takes an index plus a field name, both forwarded as given, and returns a converted BSTR.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(160)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetAltHeaderField([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName) ;


/// <summary>
/// Takes a field name and returns a string. A null BSTR becomes null.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(161)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetDeliveryStatusInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName) ;


/// <summary>
/// Takes a file name and returns a VARIANT. A byte SAFEARRAY arrives as byte[], and an empty
/// VARIANT as null.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(162)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
public virtual extern  object GetFileContent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName) ;


/// <summary>
/// Related-item read by index, at DispId 163.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(163)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetRelatedContentType([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Index then charset, with an int result returned unchanged.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(164)]
public virtual extern  int SetAttachmentCharset([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// Text then content type, and the call is void. Both are strings, so their order is not checked by
/// the compiler.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(165)]
public virtual extern  void SetTextBody([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bodyText, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string contentType) ;


/// <summary>
/// Void and takes no arguments. Its effect exists only in the native state.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(167)]
public virtual extern  void UnSpamify() ;


/// <summary>
/// Takes three strings and then cleanFiles as a raw 32-bit int. A C# bool is not accepted, so
/// callers pass an int value explicitly.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(168)]
public virtual extern  int AspUnpack([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string prefix, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string saveDir, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string urlPath, [System.Runtime.InteropServices.InAttribute()] int cleanFiles) ;


/// <summary>
/// Same four arguments as AspUnpack, but returns a VARIANT instead of an int, so the runtime type
/// of the result must be checked.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(169)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
public virtual extern  object AspUnpack2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string prefix, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string saveDir, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string urlPath, [System.Runtime.InteropServices.InAttribute()] int cleanFiles) ;


/// <summary>
/// Returns a signed 32-bit int. A native value using the top bit arrives negative, and an unchecked
/// (uint) cast recovers it; for example, -1 becomes 4294967295.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(170)]
public virtual extern  int GetImapUid() ;


/// <summary>
/// bIsHtml is an int rather than a bool and sits between the file name and the charset.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(171)]
public virtual extern  int LoadBodyFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string textFilename, [System.Runtime.InteropServices.InAttribute()] int bIsHtml, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string charset) ;


/// <summary>
/// caseInsensitive is a raw int flag. The syntax of valuePattern is defined by the native side.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(172)]
public virtual extern  int HasHeaderMatching([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string valuePattern, [System.Runtime.InteropServices.InAttribute()] int caseInsensitive) ;


/// <summary>
/// Returns an ICkStringArray wrapper, like GetLinkedDomains. Check it for null before use.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(174)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
public virtual extern  ICkStringArray GetDsnFinalRecipients() ;


/// <summary>
/// Related-item read by index, at DispId 175.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(175)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern  string GetRelatedContentLocation([System.Runtime.InteropServices.InAttribute()] int index) ;


/// <summary>
/// Declared after DispId 175 but carries DispId 132. Dispatch numbers come from the attribute, not
/// from declaration order, so moving members around in this class does not change IDispatch
/// routing.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(132)]
public virtual extern  int GetImpl() ;


/// <summary>
/// Also out of numeric order, at DispId 150. autoUnwrap is a raw int passed after the MIME text.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.DispIdAttribute(150)]
public virtual extern  int SetFromMimeText2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeText, [System.Runtime.InteropServices.InAttribute()] int autoUnwrap) ;


/// <summary>
/// Both accessors are InternalCall and share DispId 1, the usual COM pairing of property get and
/// property put. The lowercase name is as declared and must be used exactly in C#.
/// </summary>
[System.Runtime.InteropServices.DispIdAttribute(1)]
public virtual extern  string subject { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }


/// <summary>
/// Reads and writes both cross as BSTRs. Assigning null sends a null BSTR.
/// </summary>
[System.Runtime.InteropServices.DispIdAttribute(2)]
public virtual extern  string From { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }


/// <summary>
/// The property and the body methods, such as SetHtmlBody, SetTextBody and AppendToBody, are
/// separate native members. How writes through one relate to reads through another is decided
/// natively.
/// </summary>
[System.Runtime.InteropServices.DispIdAttribute(3)]
public virtual extern  string Body { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }


/// <summary>
/// DateTime crosses as an OLE Automation DATE, which is a double counting days. A round trip keeps
/// milliseconds but drops finer ticks, and the value read back has DateTimeKind.Unspecified, so no
/// time zone conversion happens on the managed side.
/// </summary>
[System.Runtime.InteropServices.DispIdAttribute(4)]
public virtual extern  System.DateTime LocalDate { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }
    }
}
