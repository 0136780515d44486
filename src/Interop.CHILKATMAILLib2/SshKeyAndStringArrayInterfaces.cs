#pragma warning disable 1591

namespace CHILKATMAILLib2
{
	/// <summary>
	/// The ChilkatSshKey class provides SSH key functionality.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("0A742926-B1C3-4608-8743-6E4F8D3D14AC")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public interface IChilkatSshKey
	{
		/// <summary>
		/// Members of a ComImport dual interface bind to native vtable slots in the order they are
		/// declared. IDispatch callers bind by DispId instead, so these numbers must match the type
		/// library. Inserting, removing or reordering any member in this interface shifts every
		/// later slot, and calls then reach the wrong native method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		int IsRsaKey
		{
			// InternalCall means the accessor has no managed body. The runtime forwards the call
			// through COM, so managed logic cannot be added here.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1)]
			get;
		}

		/// <summary>
		/// This property-level DispId and the one on the accessor must stay equal (2 here).
		/// Dispatch callers locate the getter by this number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		int IsDsaKey
		{
			// The result is kept as int to match the native I4 type. Changing it to bool would
			// change how the value is marshaled across the COM boundary.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(2)]
			get;
		}

		/// <summary>
		/// IsPrivateKey has no setter, so only the native object determines its value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		int IsPrivateKey
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(3)]
			get;
		}

		/// <summary>
		/// The getter and setter both carry DispId 4, the same as the property. A COM get/put pair
		/// is matched by that shared number, whatever the member is called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		string password
		{
			// The marshaler copies the returned BSTR into a managed string and releases the native
			// copy. A null BSTR arrives as null, so callers can get null as well as an empty
			// string.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.InteropServices.DispId(4)]
			get;
			// In marks the value as flowing only to the native side. It is copied into a BSTR for
			// the call, and nothing is copied back into the managed string.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(4)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Comment has read and write accessors with the same BSTR marshaling as the password
		/// property. Both accessors must keep DispId 5.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		string Comment
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.InteropServices.DispId(5)]
			get;
			// The setter copies the managed string into a BSTR for this call only. The native side
			// does not get a reference to the managed string.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(5)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}


		/// <summary>
		/// GenFingerprint(): BSTR
		/// </summary>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GenFingerprint();


		/// <summary>
		/// Returns the key in XML format.<br/>
		/// ToXml(): BSTR
		/// </summary>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToXml();


		/// <summary>
		/// Returns the key in RFC4716 format.<br/>
		/// ToRfc4716PublicKey(): BSTR
		/// </summary>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(8)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToRfc4716PublicKey();


		/// <summary>
		/// Returns the key in OpenSSH public key format.<br/>
		/// ToOpenSshPublicKey(): BSTR
		/// </summary>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(9)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToOpenSshPublicKey();


		/// <summary>
		/// Loads an SSH public/private key from an XML-formatted string.<br/>
		/// FromXml(BSTR xmlKey): I4
		/// </summary>
		/// <param name="xmlKey">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(10)]
		int FromXml([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlKey);


		/// <summary>
		/// Loads an SSH public/private key from an RFC4716-formatted public key.<br/>
		/// For private key formats, use instead FromOpenSshPrivateKey or FromPuttyPrivateKey.<br/>
		/// FromRfc4716PublicKey(BSTR keyStr): I4
		/// </summary>
		/// <param name="keyStr">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(11)]
		int FromRfc4716PublicKey([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keyStr);


		/// <summary>
		/// Loads an SSH public/private key from an OpenSSH-formatted public key.<br/>
		/// For private key formats, use instead FromOpenSshPrivateKey or FromPuttyPrivateKey.<br/>
		/// FromOpenSshPublicKey(BSTR keyStr): I4
		/// </summary>
		/// <param name="keyStr">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(12)]
		int FromOpenSshPublicKey([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keyStr);


		/// <summary>
		/// Loads an SSH private key from a PuTTY-formatted private key (.ppk file).<br/>
		/// FromPuttyPrivateKey(BSTR keyStr): I4
		/// </summary>
		/// <param name="keyStr">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(13)]
		int FromPuttyPrivateKey([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keyStr);


		/// <summary>
		/// Loads an SSH private key from an OpenSSH-formatted private key.<br/>
		/// FromOpenSshPrivateKey(BSTR keyStr): I4
		/// </summary>
		/// <param name="keyStr">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(14)]
		int FromOpenSshPrivateKey([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string keyStr);


		/// <summary>
		/// Generate a random RSA key.<br/>
		/// GenerateRsaKey(I4 numBits, I4 exponent): I4
		/// </summary>
		/// <param name="numBits">int</param>
		/// <param name="exponent">int</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(15)]
		int GenerateRsaKey([System.Runtime.InteropServices.In()] int numBits, [System.Runtime.InteropServices.In()] int exponent);


		/// <summary>
		/// Generate a random DSA key.<br/>
		/// GenerateDsaKey(I4 numBits): I4
		/// </summary>
		/// <param name="numBits">int</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(16)]
		int GenerateDsaKey([System.Runtime.InteropServices.In()] int numBits);


		/// <summary>
		/// Saves a string to a file - a convenience method to simplify saving key strings to files.<br/>
		/// SaveText(BSTR strToSave, BSTR fileName): I4
		/// </summary>
		/// <param name="strToSave">string</param>
		/// <param name="fileName">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(17)]
		int SaveText([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strToSave, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);


		/// <summary>
		/// Loads a file into a string - a convenience method to simplify loading key files into strings.<br/>
		/// LoadText(BSTR fileName): BSTR
		/// </summary>
		/// <param name="fileName">string</param>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(18)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string LoadText([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);


		/// <summary>
		/// Returns the PEM-encoded private key in OpenSSH format.<br/>
		/// ToOpenSshPrivateKey(I4 bEncrypt): BSTR
		/// </summary>
		/// <param name="bEncrypt">int</param>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(19)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToOpenSshPrivateKey([System.Runtime.InteropServices.In()] int bEncrypt);


		/// <summary>
		/// Returns the private key in PuTTY format.<br/>
		/// ToPuttyPrivateKey(I4 bEncrypt): BSTR
		/// </summary>
		/// <param name="bEncrypt">int</param>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(20)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string ToPuttyPrivateKey([System.Runtime.InteropServices.In()] int bEncrypt);

		/// <summary>
		/// Returns a plain-text log of describing the last method that returned
		/// an error. If the log is empty, it means the last method call executed
		/// without error.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		string LastErrorText
		{
			// An empty result means the last call succeeded, so read this right after the call
			// being checked. Any later method on the same object replaces the log.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.InteropServices.DispId(21)]
			get;
		}

		/// <summary>
		/// Returns an XML log of describing the last method that returned an error or warning.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		string LastErrorXml
		{
			// Like LastErrorText, this reflects only the most recent call that reported an error
			// or warning. Read it before making further calls on the object.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.InteropServices.DispId(22)]
			get;
		}

		/// <summary>
		/// Returns an HTML log of describing the last method that returned an error or warning.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		string LastErrorHtml
		{
			// HTML form of the same log. It is replaced by the next call that reports an error or
			// warning.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			[System.Runtime.InteropServices.DispId(23)]
			get;
		}


		/// <summary>
		/// Saves LastErrorText to a log file.<br/>
		/// SaveLastError(BSTR logFilename): I4
		/// </summary>
		/// <param name="logFilename">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(24)]
		int SaveLastError([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string logFilename);
	}


	/// <summary>
	/// A simple collection of strings.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("4340DF8E-D7A3-4675-BE74-80077B2B3E81")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public interface ICkStringArray
	{
		/// <summary>
		/// The number of strings contained in this string array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		int Count
		{
			// Count is read-only and changes only through the mutating methods below. Valid
			// GetString indexes run from 0 to Count-1, so an empty array has none. GetString
			// returns an empty string for an invalid index, so comparing against Count is how a
			// caller tells an out-of-range index from a stored empty string.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1)]
			get;
		}


		/// <summary>
		/// Append a string.<br/>
		/// Append(BSTR str): void
		/// </summary>
		/// <param name="str">string</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(2)]
		void Append([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str);


		/// <summary>
		/// Clear the array.<br/>
		/// Clear(): void
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		void Clear();


		/// <summary>
		/// If this ChilkatStringArray contains the str passed, then 1 is returned. Otherwise 0 is returned.<br/>
		/// Contains(BSTR str): I4
		/// </summary>
		/// <param name="str">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		int Contains([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str);


		/// <summary>
		/// Removes the specified string if it exists. Nothing happens
		/// if the string does not exist.<br/>
		/// Remove(BSTR str): void
		/// </summary>
		/// <param name="str">string</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		void Remove([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str);


		/// <summary>
		/// Return the string by index. An empty string is returned for an invalid index.
		/// (Index values range from 0 to count-1.)<br/>
		/// GetString(I4 index): BSTR
		/// </summary>
		/// <param name="index">int</param>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(6)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetString([System.Runtime.InteropServices.In()] int index);


		/// <summary>
		/// Serializes the entire string array to a single string. Useful for storing
		/// and transmitting string arrays of unknown content+size.<br/>
		/// Serialize(): BSTR
		/// </summary>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string Serialize();


		/// <summary>
		/// Appends a serialized string or array of strings that was previously encoded by calling
		/// the Serialize method.<br/>
		/// AppendSerialized(BSTR encodedStr): void
		/// </summary>
		/// <param name="encodedStr">string</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(8)]
		void AppendSerialized([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string encodedStr);


		/// <summary>
		/// If TRUE, then the string array will only contain unique strings. Sorting is not turned on, so the
		/// ordering of the strings is not changed. If adding a string to the array equals one already in the
		/// array, then the string is not added -- and the fact this happens cannot been known.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		int Unique
		{
			// Unique is an int rather than a bool, matching the native I4. Duplicates are dropped
			// silently when added, so Count after an add may not grow. For example, with Unique on
			// and the array holding "a", appending "a" leaves Count at 1.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(9)]
			get;
			// The setter shares DispId 9 with the getter and the property. Its int value flows in
			// only.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(9)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}


		/// <summary>
		/// If set to TRUE, then all strings added to the string array we will
		/// be automatically trimmed on both the left and right sides of leading and trailing whitespace.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		int Trim
		{
			// With Trim set, a string appended as "  key  " is stored as "key". What GetString
			// returns can then differ from what was passed in.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(10)]
			get;
			// Trim is an int flag like Unique, and the setter shares DispId 10 with the getter.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(10)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}


		/// <summary>
		/// If set to TRUE, then all strings added to the string array will be automatically trimmed of leading and trailing CR
		/// and/or LF (newline) characters. The options are:
		/// 
		/// <b>Crlf = 0</b>: Don't trim newlines.<br/>
		/// <b>Crlf = 1</b>: Trim leading newlines.<br/>
		/// <b>Crlf = 2</b>: Trim trailing newlines.<br/>
		/// <b>Crlf = 3</b>: Trim leading and trailing newlines.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		int Crlf
		{
			// Crlf acts as two bit flags: 1 trims leading newlines and 2 trims trailing ones. 3 is
			// 1 | 2, so it trims both, and 0 trims neither. Values outside 0 to 3 are not
			// described.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(11)]
			get;
			// The setter shares DispId 11. The value passed should be one of 0 to 3 as listed in
			// the summary.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(11)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}


		/// <summary>
		/// Prepend a string.<br/>
		/// Prepend(BSTR str): void
		/// </summary>
		/// <param name="str">string</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(12)]
		void Prepend([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str);


		/// <summary>
		/// Returns the index of the first occurrence of str. Returns -1 if str is not found. The beginIndex
		/// specifies where to start looking.<br/>
		/// Find(BSTR str, I4 beginIndex): I4
		/// </summary>
		/// <param name="str">string</param>
		/// <param name="beginIndex">int</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(13)]
		int Find([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str, [System.Runtime.InteropServices.In()] int beginIndex);


		/// <summary>
		/// Insert (split) a string at a particular index position.<br/>
		/// InsertAt(I4 index, BSTR str): void
		/// </summary>
		/// <param name="index">int</param>
		/// <param name="str">string</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(14)]
		void InsertAt([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str);


		/// <summary>
		/// Remove a string by position index. (The first index equals 0.)<br/>
		/// RemoveAt(I4 index): void
		/// </summary>
		/// <param name="index">int</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(15)]
		void RemoveAt([System.Runtime.InteropServices.In()] int index);


		/// <summary>
		/// Returns the last string added to the ChilkatStringArray. (Strings in ChilkatStringArray
		/// are not sorted, so the last string in this array is the last one added.)<br/>
		/// LastString(): BSTR
		/// </summary>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(16)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string LastString();


		/// <summary>
		/// Returns and removes the last string from the array.<br/>
		/// Pop(): BSTR
		/// </summary>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(17)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string Pop();


		/// <summary>
		/// Load a unicode string array from a file.<br/>
		/// LoadFromFile(BSTR fileName): I4
		/// </summary>
		/// <param name="fileName">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(18)]
		int LoadFromFile([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);


		/// <summary>
		/// Save a unicode string array to a file.<br/>
		/// SaveToFile(BSTR fileName): I4
		/// </summary>
		/// <param name="fileName">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(19)]
		int SaveToFile([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);


		/// <summary>
		/// Sorts the strings in the array. Use a value of 1 for ascending sort order, 0 for descending.<br/>
		/// Sort(I4 ascending): void
		/// </summary>
		/// <param name="ascending">int</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(20)]
		void Sort([System.Runtime.InteropServices.In()] int ascending);


		/// <summary>
		/// If there are "n" strings in this ChilkatStringArray and "m" strings in array, then after calling
		/// Union, this ChilkatStringArray will contain n+m strings. (Optionally can be unique strings if
		/// the unique property is set to true.)<br/>
		/// Union(ICkStringArray array): void
		/// </summary>
		/// <param name="array">ICkStringArray - an object implementing the ICkStringArray interface</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(21)]
		void Union([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray array);


		/// <summary>
		/// Considering the strings in this ChilkatStringArray and the strings contained in the
		/// stringArray passed to Intersect, the strings contained in both this and the passed stringArray
		/// are the ones that remain when the method returns.<br/>
		/// Intersect(ICkStringArray array): void
		/// </summary>
		/// <param name="array">ICkStringArray - an object implementing the ICkStringArray interface</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(22)]
		void Intersect([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray array);


		/// <summary>
		/// Removes all strings in this ChilkatStringArray that exist in array.<br/>
		/// Subtract(ICkStringArray array): void
		/// </summary>
		/// <param name="array">ICkStringArray - an object implementing the ICkStringArray interface</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(23)]
		void Subtract([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CHILKATMAILLib2.ICkStringArray array);


		/// <summary>
		/// Splits str into substrings (strings separated by boundary), and appends each substring
		/// to the end of this existing ChilkatStringArray.<br/>
		/// SplitAndAppend(BSTR str, BSTR boundary): void
		/// </summary>
		/// <param name="str">string</param>
		/// <param name="boundary">string</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(24)]
		void SplitAndAppend([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string boundary);


		/// <summary>
		/// Saves the Nth string in the array to a file.<br/>
		/// SaveNthToFile(I4 index, BSTR fileName): I4
		/// </summary>
		/// <param name="index">int</param>
		/// <param name="fileName">string</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(25)]
		int SaveNthToFile([System.Runtime.InteropServices.In()] int index, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);


		/// <summary>
		/// Allows the user to load the string array from a unicode string. The strings should be delimited by CRLF.<br/>
		/// LoadFromText(BSTR txt): void
		/// </summary>
		/// <param name="txt">string</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(26)]
		void LoadFromText([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string txt);


		/// <summary>
		/// Allows the contents of a string array to be saved to a unicode string delimited by CRLF.<br/>
		/// SaveToText(): BSTR
		/// </summary>
		/// <returns>string</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(27)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string SaveToText();


		/// <summary>
		/// Returns the index of the first string that contains the occurrence of the str passed in.
		/// Returns -1 if str is not found. The beginIndex
		/// specifies where to start looking.<br/>
		/// FindFirstMatch(BSTR str, I4 beginIndex): I4
		/// </summary>
		/// <param name="str">string</param>
		/// <param name="beginIndex">int</param>
		/// <returns>int</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(28)]
		int FindFirstMatch([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str, [System.Runtime.InteropServices.In()] int beginIndex);
	}
}
#pragma warning restore 1591
