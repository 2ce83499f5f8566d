/*
 * Declares the IDispatch interface of a COM audio recorder. Its layout matches the player's:
 * Volume, then Start, Stop and DeviceName at DispIds 9 to 11.
 */
namespace TalreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDispatchable allows calls through IDispatch, and FHidden hides the interface from type
    /// browsers. Volume's get and put share DispId 1.
    /// </summary>
    [ComImport, Guid("3856BAFA-053C-42CB-AB0A-C1045F9556F5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DAudioRecorder
    {
        /// <summary>
        /// Volume 0..100; a change raises OnVolumeChange.
        /// </summary>
        [DispId(1)]
        int Volume { get; set; }
        /// <summary>
        /// The recorder's Start and Stop return a bool result for the caller to test.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool Start();
        [PreserveSig, DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Stop();
        /// <summary>
        /// DeviceName takes a device index and returns a BSTR, which the marshaller converts to a
        /// managed string.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceName(int index);
    }
}
