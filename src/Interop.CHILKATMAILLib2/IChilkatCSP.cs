/*
 * Declares a dual COM interface whose implementation lives in an external COM object: .NET code
 * gets it through a runtime-callable wrapper and calls either through the vtable or through
 * IDispatch by the DispId numbers. Its members fall into count properties paired with index-based
 * getters for the hash, encryption, key-exchange, signature and key-container lists, plus setters
 * and selectors for the provider and algorithms. Strings cross the boundary as BSTRs and status
 * results come back as raw ints.
 */
using System.Diagnostics.Contracts;
using System;
using System.Runtime.InteropServices;

namespace CHILKATMAILLib2
{


    /// <summary>
    /// Because this is a ComImport dual interface, the declaration order of members fixes their
    /// vtable slots, so reordering, inserting or removing members breaks early-bound calls even
    /// when DispIds stay unchanged.
    /// </summary>
    [ComImport]
    [Guid("D12FB216-99DA-4EB3-9CC0-C0F760B174A0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IChilkatCSP
    {

        // ----------------------------------------------------------------
        // CHILKATMAILLib2.IChilkatCSP
        // ----------------------------------------------------------------

        [DispId(2)]
        int NumHashAlgorithms { [DispId(2)] get; }
        [DispId(3)]
        int NumEncryptAlgorithms { [DispId(3)] get; }
        [DispId(4)]
        string ProviderName { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(5)]
        string KeyContainerName { [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The index selects one entry from the list whose size NumEncryptAlgorithms reports;
        /// GetEncryptionNumBits takes the same index to give that entry's key size.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEncryptionAlgorithm([In] int index);

        [DispId(7)]
        int GetEncryptionNumBits([In] int index);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHashAlgorithm([In] int index);
        [DispId(9)]
        int GetHashNumBits([In] int index);
        [DispId(10)]
        string EncryptAlgorithm { [DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(11)]
        string HashAlgorithm { [DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(12)]
        int EncryptNumBits { [DispId(12)] get; }
        [DispId(13)]
        int HashNumBits { [DispId(13)] get; }
        [DispId(14)]
        int EncryptAlgorithmID { [DispId(14)] get; }
        [DispId(15)]
        int HashAlgorithmID { [DispId(15)] get; }
        /// <summary>
        /// Has and Set methods return the COM result as a plain int; callers must interpret the
        /// value themselves, since nothing here maps it to bool.
        /// </summary>
        [DispId(16)]
        int HasEncryptAlgorithm([In] [MarshalAs(UnmanagedType.BStr)] string name, [In] int numBits);
        [DispId(17)]
        int SetEncryptAlgorithm([In] [MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(18)]
        int HasHashAlgorithm([In] [MarshalAs(UnmanagedType.BStr)] string name, [In] int numBits);
        [DispId(19)]
        int SetHashAlgorithm([In] [MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper that keeps the
        /// underlying COM object alive while it is referenced.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICkStringArray GetKeyContainerNames();
        [DispId(21)]
        int ProviderType { [DispId(21)] get; }
        [DispId(22)]
        void SetProviderMicrosoftBase();
        [DispId(23)]
        void SetProviderMicrosoftEnhanced();
        [DispId(24)]
        void SetProviderMicrosoftStrong();
        [DispId(25)]
        void SetProviderMicrosoftRsaAes();
        [DispId(26)]
        string LastErrorHtml { [DispId(26)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(27)]
        string LastErrorXml { [DispId(27)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(28)]
        string LastErrorText { [DispId(28)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Serialize();
        /// <summary>
        /// MachineKeyset is an int flag with both a getter and a setter, unlike the read-only count
        /// properties around it.
        /// </summary>
        [DispId(30)]
        int MachineKeyset { [DispId(30)] get; [DispId(30)] [param: In] set; }
        [DispId(31)]
        int NumKeyContainers { [DispId(31)] get; }
        [DispId(32)]
        int NumKeyExchangeAlgorithms { [DispId(32)] get; }
        [DispId(33)]
        int NumSignatureAlgorithms { [DispId(33)] get; }
        /// <summary>
        /// The index ranges over the list whose size NumKeyContainers reports, in the same way as
        /// the algorithm getters.
        /// </summary>
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKeyContainerName([In] int index);
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKeyExchangeAlgorithm([In] int index);
        [DispId(36)]
        int GetKeyExchangeNumBits([In] int index);
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignatureAlgorithm([In] int index);
        [DispId(38)]
        int GetSignatureNumBits([In] int index);

        // ----------------------------------------------------------------
        // End CHILKATMAILLib2.IChilkatCSP
        // ----------------------------------------------------------------

    }

}
