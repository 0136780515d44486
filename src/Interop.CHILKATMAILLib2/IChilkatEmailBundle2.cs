/*
 * Declares the managed view of a COM email-bundle object, so .NET code can call it through a
 * runtime-callable wrapper. Its members add, fetch, remove, sort and search the contained email
 * objects and convert the bundle to and from XML text or files.
 */
namespace CHILKATMAILLib2
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The interface is dual, so calls can go through the vtable or through IDispatch by DispId.
    /// Vtable slots follow the declaration order, not the DispId numbers: GetImpl has DispId 21 but
    /// sits in the last slot, so members must not be reordered.
    /// </summary>
    [ComImport]
    [Guid("51A0888C-9970-44DE-8C2C-835BA870D06F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IChilkatEmailBundle2
    {
        
        [DispId(2)]
        void AddEmail([In] [MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email);
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChilkatEmail2 GetEmail([In] int index);
        
        [DispId(4)]
        int RemoveEmail([In] [MarshalAs(UnmanagedType.Interface)] ChilkatEmail2 email);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXml();
        
        [DispId(8)]
        int SaveXml([In] [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICkStringArray GetUidls();
        
        [DispId(15)]
        void SortBySubject([In] int ascending);
        
        [DispId(16)]
        void SortBySender([In] int ascending);
        
        [DispId(17)]
        void SortByDate([In] int ascending);
        
        [DispId(18)]
        void SortByRecipient([In] int ascending);
        
        [DispId(19)]
        int LoadXml([In] [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(20)]
        int LoadXmlString([In] [MarshalAs(UnmanagedType.BStr)] string str);
        
        [DispId(22)]
        int SaveLastError([In] [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(23)]
        int RemoveEmailByIndex([In] int index);
        
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChilkatEmail2 FindByHeader(
            [In] [MarshalAs(UnmanagedType.BStr)] string name, 
            [In] [MarshalAs(UnmanagedType.BStr)] string value);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter passes the boxed value as a VARIANT.
        /// </summary>
        [DispId(25)]
        int AddMime([In] [MarshalAs(UnmanagedType.Struct)] object mime);
        
        [DispId(21)]
        int GetImpl();
    }
}
