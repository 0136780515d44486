/*
 * Wraps a COM email bundle object for managed code. Creating the class makes the COM runtime build
 * the object registered under the class GUID below. Every extern member forwards straight to that
 * object, and no logic runs on the managed side. The marshalling attributes alone decide how
 * strings, interfaces and variants cross the boundary.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CHILKATMAILLib2;

/// <summary>
/// ComImport plus Guid make `new` create the registered COM class. ClassInterfaceType.None
/// generates no class interface of its own, so calls go through the two listed interfaces.
/// </summary>
[ComImport]
[Guid("F90C76FF-9511-47DD-A9EB-62F1306E84F2")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class ChilkatEmailBundle2Class : IChilkatEmailBundle2,
    ChilkatEmailBundle2
{
    /// <summary>
    /// InternalCall with extern means the runtime sends the call to the COM object. The DispId
    /// gives the member's dispatch id for late-bound IDispatch callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void AddEmail([MarshalAs(UnmanagedType.Interface)] [In] ChilkatEmail2 email);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ChilkatEmail2 GetEmail([In] int index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern int RemoveEmail([MarshalAs(UnmanagedType.Interface)] [In] ChilkatEmail2 email);

    /// <summary>
    /// The BSTR the COM object returns is turned into a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetXml();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    public virtual extern int SaveXml([MarshalAs(UnmanagedType.BStr)] [In] string fileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ICkStringArray GetUidls();

    /// <summary>
    /// The flag is passed as a plain int, not a bool, so its value reaches the COM method
    /// unconverted.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    public virtual extern void SortBySubject([In] int ascending);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    public virtual extern void SortBySender([In] int ascending);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    public virtual extern void SortByDate([In] int ascending);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    public virtual extern void SortByRecipient([In] int ascending);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    public virtual extern int LoadXml([MarshalAs(UnmanagedType.BStr)] [In] string fileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    public virtual extern int LoadXmlString([MarshalAs(UnmanagedType.BStr)] [In] string str);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    public virtual extern int SaveLastError([MarshalAs(UnmanagedType.BStr)] [In] string fileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    public virtual extern int RemoveEmailByIndex([In] int index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ChilkatEmail2 FindByHeader([MarshalAs(UnmanagedType.BStr)] [In] string name,
        [MarshalAs(UnmanagedType.BStr)] [In] string value);

    /// <summary>
    /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The managed value's
    /// runtime type sets the variant type the COM side receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    public virtual extern int AddMime([MarshalAs(UnmanagedType.Struct)] [In] object mime);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    public virtual extern int GetImpl();
}
