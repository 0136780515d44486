/*
 * Declares the COM interop interfaces of the mail library. Each CoClass attribute lets C# code
 * write new on the interface and get the named class. Each Guid is the COM identity of the
 * interface. _IChilkatMailEvents_Event is hidden from COM, and IPrivateKey and IPublicKey declare
 * no members.
 */
namespace CHILKATMAILLib2
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("E656B867-992C-4462-A27D-EBE604EC3A48"), CoClass(typeof(ChilkatEmail2Class))]
    public interface ChilkatEmail2 : IChilkatEmail2
    {
    }

    [ComImport, Guid("51A0888C-9970-44DE-8C2C-835BA870D06F"), CoClass(typeof(ChilkatEmailBundle2Class))]
    public interface ChilkatEmailBundle2 : IChilkatEmailBundle2
    {
    }

    /// <summary>
    /// Because this interface inherits _IChilkatMailEvents_Event, one reference gives both the mail
    /// manager and its events.
    /// </summary>
    [ComImport, Guid("CCB7FB40-99EC-4678-9202-52798DA78ABA"), CoClass(typeof(ChilkatMailMan2Class))]
    public interface ChilkatMailMan2 : IChilkatMailMan2, _IChilkatMailEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IChilkatMailEvents_Event
    {
    }

    [ComImport, Guid("0D2C8A51-6F3E-4B7A-9C14-3E8B5A7D2F60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPrivateKey
    {
    }

    [ComImport, Guid("7A41E9C3-2B5D-4F86-A0E7-91C6D3B84F25"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPublicKey
    {
    }
}
