/*
 * Declares the callback interface a COM audio recorder calls to report its volume.
 */
namespace TalreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("AFF4697C-9F1D-434E-9B1E-BF5F3073A144"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DAudioRecorderEvents
    {
        /// <summary>
        /// The event's DispId 1 is scoped to this events interface, so it does not clash with the
        /// recorder's Volume id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(1)]
        void OnVolumeChange(int value);
    }
}
