/*
 * Declares the managed view of an unmanaged COM mail object so .NET code can call it through a
 * runtime callable wrapper; no member has a managed body. Casting a COM object to this interface
 * makes the runtime query it for the interface identified by the Guid attribute, and a failed
 * query throws InvalidCastException. Each call then crosses into unmanaged code, with strings
 * marshaled as BSTRs and object arguments as COM interface pointers. The interface holds no state
 * of its own, so anything that links one call to the next is kept by the object behind the
 * wrapper. No InterfaceType attribute is given, so the interface is treated as dual: declaration
 * order fixes each member's vtable slot, and the DispId values serve late-bound callers.
 */
namespace CHILKATMAILLib2
{
	
	
	/// <summary>
	/// The interface for "IChilkatMailMan2".
	/// </summary>
	[System.Runtime.InteropServices.Guid("CCB7FB40-99EC-4678-9202-52798DA78ABA")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[System.Runtime.InteropServices.ComImport()]
	public interface IChilkatMailMan2
	{
		
		/// <summary>
		/// This is the first declared member, so it takes the first slot after the seven entries
		/// inherited from IUnknown and IDispatch. Inserting a member above it, or reordering any
		/// pair below it, shifts every later slot, and early-bound calls then reach the wrong
		/// unmanaged method. PreserveSig is not set, so the int result is the method's retval
		/// value, and a failing HRESULT is thrown as an exception instead of being returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SendEmail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmail2 email);
		
		/// <summary>
		/// DispIds need not be consecutive. The values 2 and 3 here are followed by 11, and each
		/// DispId in this interface is distinct. Late-bound callers pass this number to
		/// IDispatch::Invoke, while early-bound calls through this interface use the vtable slot.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SendBundle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmailBundle2 bundle);
		
		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper. A null pointer
		/// from the unmanaged side arrives as a null reference, so dereferencing the result without
		/// a check throws NullReferenceException in that case.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 CopyMail();
		
		/// <summary>
		/// This member has exactly the same signature as CopyMail. Swapping the two declarations
		/// would still compile and marshal, but each call would then reach the other method's
		/// vtable slot, and DispIds 11 and 12 would not reveal the swap at compile time.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 TransferMail();
		
		/// <summary>
		/// No arguments cross the boundary; only the 32-bit int retval comes back, and what that
		/// number counts is set by the unmanaged object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int CheckMail();
		
		/// <summary>
		/// The returned BSTR is copied into a managed string and the marshaler frees the unmanaged
		/// copy, so the caller has nothing to release. A null BSTR becomes a null string, not an
		/// empty one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string RenderToMime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmail2 email);
		
		/// <summary>
		/// The In attribute marks code as input only. The marshaler builds a BSTR from the managed
		/// string for the duration of the call and copies nothing back, and a null argument is
		/// passed as a null BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int UnlockComponent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string code);
		
		/// <summary>
		/// The five strings are marshaled independently as BSTRs in declaration order. Swapping two
		/// of these same-typed parameters in the declaration would still compile, yet each value
		/// would land in the wrong position on the unmanaged side, for example subject arriving
		/// where Body is expected.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int QuickSend([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string From, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string to, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string subject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Body, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string smtpServer);
		
		/// <summary>
		/// Only the path text crosses the boundary, so any file access happens inside the unmanaged
		/// call. If that access fails and the method signals it with a failing HRESULT, the caller
		/// sees an exception rather than an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 LoadMbx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mbxFileName);
		
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 LoadXmlFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string folderPath);
		
		/// <summary>
		/// This member and LoadXmlFile at DispId 28 both take one BSTR and return a bundle pointer.
		/// The marshaler cannot tell a path from XML text, so calling the wrong one still marshals
		/// without error.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 LoadXmlString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
		
		/// <summary>
		/// numBodyLines is a plain 32-bit int passed by value with no range check in this
		/// declaration, so a negative or very large value reaches the unmanaged object unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 GetAllHeaders([System.Runtime.InteropServices.InAttribute()] int numBodyLines);
		
		/// <summary>
		/// The email argument goes in as the interface pointer of the object it wraps. The In
		/// attribute stops pointer copy-back, but it does not stop the callee from changing the
		/// object that the pointer refers to.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int DeleteEmail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmail2 email);
		
		/// <summary>
		/// The three ints are passed by value in the order numBodyLines, fromIndex, toIndex. For a
		/// call GetHeaders(0, 2, 5) the unmanaged side receives 0, 2 and 5 exactly. Whether index 5
		/// is included, and whether counting starts at zero, is decided there, not here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 GetHeaders([System.Runtime.InteropServices.InAttribute()] int numBodyLines, [System.Runtime.InteropServices.InAttribute()] int fromIndex, [System.Runtime.InteropServices.InAttribute()] int toIndex);
		
		/// <summary>
		/// An email pointer goes in and another comes back. The runtime keeps one wrapper per COM
		/// object identity, so the result is the same managed reference as the argument only if the
		/// unmanaged side returns the same object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 GetFullEmail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmail2 email);
		
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int DeleteBundle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmailBundle2 bundle);
		
		/// <summary>
		/// uidlArray travels as an ICkStringArray interface pointer rather than a managed string
		/// array. A caller must therefore hold such an object first; a string[] will not compile
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int DeleteMultiple([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray uidlArray);
		
		/// <summary>
		/// This member takes the same single BSTR as FetchMime at DispId 96, but it returns a typed
		/// email pointer instead of a VARIANT, so no runtime type test is needed on the result.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 FetchEmail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string uidl);
		
		/// <summary>
		/// An array pointer goes in and a bundle pointer comes out. Both are interface references,
		/// so the unmanaged side receives the array object itself, not a snapshot of its contents.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 FetchMultiple([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray uidlArray);
		
		/// <summary>
		/// This member and the three that follow, at DispIds 44 to 47, take no arguments. Any
		/// connection settings they depend on are not supplied through these calls.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int VerifyPopConnection();
		
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int VerifyPopLogin();
		
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int VerifySmtpConnection();
		
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int VerifySmtpLogin();
		
		/// <summary>
		/// mimeText is passed as a BSTR, which holds UTF-16 text of counted length, so embedded
		/// null characters survive marshaling instead of ending the string early.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 LoadMime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeText);
		
		/// <summary>
		/// This member takes no input and returns the array as an interface pointer, which can be
		/// passed straight into DeleteMultiple, FetchMultiple, FetchMultipleHeaders,
		/// FetchMultipleMime or TransferMultipleMime, since all five take the same ICkStringArray
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ICkStringArray GetUidls();
		
		/// <summary>
		/// The int result is the retval. If fileName cannot be written and the method reports that
		/// through its HRESULT, the managed caller gets an exception instead.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SaveLastError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
		
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 LoadEml([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string emlFilename);
		
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int DeleteByUidl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string uidl);
		
		/// <summary>
		/// The return type is void and the array goes in as an In interface pointer. Any results
		/// can therefore only come back as changes the unmanaged side makes to the caller's
		/// ICkStringArray object; a new array is never returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetBadEmailAddresses([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray strArray);
		
		/// <summary>
		/// This void, parameterless member moves no data across the boundary, yet a failing HRESULT
		/// can still surface as an exception.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearBadEmailAddresses();
		
		/// <summary>
		/// The parameter order here is uidlArray then numBodyLines, while FetchSingleHeader and
		/// FetchSingleHeaderByUidl take numBodyLines first. Both orders are fixed by the unmanaged
		/// signature.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 FetchMultipleHeaders([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray uidlArray, [System.Runtime.InteropServices.InAttribute()] int numBodyLines);
		
		/// <summary>
		/// SendQ2 at DispId 77 takes the same email pointer plus a queueDir BSTR. The two members
		/// differ in arity, so overload confusion between them is caught at compile time.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SendQ([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmail2 email);
		
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 LoadXmlEmail([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string emailFilename);
		
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 LoadXmlEmailString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
		
		/// <summary>
		/// This member and SendMimeQ share the identical three-BSTR signature (From, recipients,
		/// mimeMsg), so only the name and vtable slot separate them.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SendMime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string From, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string recipients, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeMsg);
		
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SendQ2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmail2 email, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string queueDir);
		
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SendMimeQ([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string From, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string recipients, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeMsg);
		
		/// <summary>
		/// Both arguments are interface pointers, the email and the distList array. Neither is
		/// copied by the marshaler; the unmanaged side works on the objects the caller holds.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SendToDistributionList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmail2 email, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray distList);
		
		/// <summary>
		/// The result is an int, not a bool, so no bool marshaling applies and callers compare the
		/// number directly.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(87)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int IsSmtpDsnCapable();
		
		/// <summary>
		/// This member and NewBundle just below take no input and return fresh interface pointers.
		/// Each result is wrapped in its own runtime callable wrapper unless the unmanaged side
		/// returns an object identity the runtime already knows.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(88)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 NewEmail();
		
		[System.Runtime.InteropServices.DispIdAttribute(89)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmailBundle2 NewBundle();
		
		/// <summary>
		/// One BSTR in and one BSTR out. MxLookupAll at DispId 130 takes the same input but returns
		/// an ICkStringArray pointer instead of a single string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(94)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string MxLookup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string emailAddress);
		
		/// <summary>
		/// UnmanagedType.Struct on an object return marks a VARIANT. The marshaler converts it to
		/// whichever managed type matches the variant's type, so a caller should test the runtime
		/// type, for example with `is byte[]`, before casting.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(96)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object FetchMime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string uidl);
		
		/// <summary>
		/// Both the input and the result are ICkStringArray pointers, so results chain into other
		/// array-taking members without conversion. TransferMultipleMime below has the identical
		/// signature.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(97)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ICkStringArray FetchMultipleMime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray uidlArray);
		
		[System.Runtime.InteropServices.DispIdAttribute(98)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ICkStringArray TransferMultipleMime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray uidlArray);
		
		/// <summary>
		/// An email pointer goes in and the result comes back as a string array pointer rather than
		/// an int, so a null reference is possible and needs checking like any other interface
		/// return.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(99)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ICkStringArray VerifyRecipients([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmail2 email);
		
		/// <summary>
		/// This member and the three after it, at DispIds 100 to 103, take no arguments and return
		/// only an int retval. Any SMTP connection they act on is held inside the unmanaged object
		/// between calls.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(100)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int OpenSmtpConnection();
		
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int CloseSmtpConnection();
		
		[System.Runtime.InteropServices.DispIdAttribute(102)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SmtpReset();
		
		[System.Runtime.InteropServices.DispIdAttribute(103)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SmtpNoop();
		
		/// <summary>
		/// The certificate and key go in as two separate interface pointers in the order iCert,
		/// iKey. Both are passed as references, so the unmanaged side sees the caller's own
		/// objects.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(105)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SetDecryptCert2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.IChilkatCert iCert, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.IPrivateKey iKey);
		
		[System.Runtime.InteropServices.DispIdAttribute(107)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearSmtpSessionLog();
		
		[System.Runtime.InteropServices.DispIdAttribute(108)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetMailboxInfoXml();
		
		/// <summary>
		/// The result is a signed 32-bit int, so any value the unmanaged side reports above
		/// 2147483647 cannot be represented by this declaration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(110)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetMailboxSize();
		
		[System.Runtime.InteropServices.DispIdAttribute(111)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetMailboxCount();
		
		/// <summary>
		/// This member and Pop3EndSession at DispId 113 bracket a session whose state lives only
		/// inside the unmanaged object. The managed wrapper does not track whether a session is
		/// open.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(112)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Pop3BeginSession();
		
		[System.Runtime.InteropServices.DispIdAttribute(113)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Pop3EndSession();
		
		[System.Runtime.InteropServices.DispIdAttribute(114)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Pop3Noop();
		
		[System.Runtime.InteropServices.DispIdAttribute(115)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Pop3Reset();
		
		[System.Runtime.InteropServices.DispIdAttribute(117)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearPop3SessionLog();
		
		/// <summary>
		/// The return type is void with one certificate pointer in, so this declaration has no int
		/// status; a failure can only appear as an exception from a failing HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(118)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSslClientCert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.IChilkatCert iCert);
		
		/// <summary>
		/// This member and GetSmtpSslServerCert below return IChilkatCert pointers with no input. A
		/// null pointer arrives as a null reference.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(119)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.IChilkatCert GetPop3SslServerCert();
		
		[System.Runtime.InteropServices.DispIdAttribute(121)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.IChilkatCert GetSmtpSslServerCert();
		
		/// <summary>
		/// numBodyLines comes first and index second, both by value. A call FetchSingleHeader(3, 0)
		/// passes 3 and 0 exactly, and what index 0 refers to is decided by the unmanaged side.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(123)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 FetchSingleHeader([System.Runtime.InteropServices.InAttribute()] int numBodyLines, [System.Runtime.InteropServices.InAttribute()] int index);
		
		[System.Runtime.InteropServices.DispIdAttribute(124)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 FetchSingleHeaderByUidl([System.Runtime.InteropServices.InAttribute()] int numBodyLines, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string uidl);
		
		/// <summary>
		/// The uidl BSTR goes in and a signed 32-bit int comes out, with the same 2147483647
		/// ceiling as GetMailboxSize.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(125)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetSizeByUidl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string uidl);
		
		[System.Runtime.InteropServices.DispIdAttribute(126)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int IsUnlocked();
		
		/// <summary>
		/// All three arguments are BSTRs. distListFile is text naming a file, so reading that file
		/// happens inside the unmanaged call and not in managed code.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(127)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SendMimeToList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string From, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string distListFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeText);
		
		[System.Runtime.InteropServices.DispIdAttribute(130)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ICkStringArray MxLookupAll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string emailAddress);
		
		/// <summary>
		/// msgnum is an int passed by value. This member, FetchByMsgnum and FetchMimeByMsgnum share
		/// that single-int input, while DeleteByUidl and FetchEmail take a uidl BSTR instead.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(131)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int DeleteByMsgnum([System.Runtime.InteropServices.InAttribute()] int msgnum);
		
		[System.Runtime.InteropServices.DispIdAttribute(132)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		CHILKATMAILLib2.ChilkatEmail2 FetchByMsgnum([System.Runtime.InteropServices.InAttribute()] int msgnum);
		
		/// <summary>
		/// Like FetchMime, this member returns a VARIANT as object, so the managed type of the
		/// result depends on the variant type the unmanaged side sets.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(133)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object FetchMimeByMsgnum([System.Runtime.InteropServices.InAttribute()] int msgnum);
		
		/// <summary>
		/// bSmtp is declared as int, not bool, so no bool marshaling applies and the caller's
		/// integer is passed through unchanged. The same int selector starts SshAuthenticatePw,
		/// SshAuthenticatePk and SshCloseTunnel.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(135)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SshTunnel([System.Runtime.InteropServices.InAttribute()] int bSmtp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sshServerHostname, [System.Runtime.InteropServices.InAttribute()] int sshServerPort);
		
		[System.Runtime.InteropServices.DispIdAttribute(136)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SshAuthenticatePw([System.Runtime.InteropServices.InAttribute()] int bSmtp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sshLogin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sshPassword);
		
		/// <summary>
		/// The private key goes in as an IChilkatSshKey interface pointer, not as text, which
		/// separates this member from SshAuthenticatePw at DispId 136.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(137)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SshAuthenticatePk([System.Runtime.InteropServices.InAttribute()] int bSmtp, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sshLogin, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.IChilkatSshKey privateKey);
		
		[System.Runtime.InteropServices.DispIdAttribute(138)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SshCloseTunnel([System.Runtime.InteropServices.InAttribute()] int bSmtp);
		
		/// <summary>
		/// This member has DispId 67, which falls between SendQ at 65 and LoadXmlEmail at 71, yet
		/// it is declared 77th and last. Its vtable slot follows its declaration position, not its
		/// DispId, so moving it to sort by DispId would shift the slots of every member after it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int SendCGI([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ChilkatEmail2 email);
	}
}
