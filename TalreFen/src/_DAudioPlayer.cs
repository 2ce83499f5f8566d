/*
 * Declares the IDispatch interface of a COM audio player. Each member is reached late-bound
 * through its DispId rather than through a vtable slot, so the ids are what bind a call to the COM
 * implementation.
 */
namespace TalreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDispatchable marks the interface as callable through IDispatch, and FHidden keeps it out of
    /// type browsers. Volume's getter and setter share DispId 1 as a property get/put pair.
    /// </summary>
    [ComImport, Guid("1D8CB3D1-1D21-46A5-8EB0-CD283577C6FC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DAudioPlayer
    {
        /// <summary>
        /// Volume 0..100; a change raises OnVolumeChange.
        /// </summary>
        [DispId(1)]
        int Volume { get; set; }
        /// <summary>
        /// Start and Stop report success only as a bool, which the caller must check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), PreserveSig]
        bool Start();
        [PreserveSig, DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Stop();
        /// <summary>
        /// index selects a device, and the returned BSTR is converted to a managed string.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeviceName(int index);
    }
}
