/*
 * Declares the callback interface through which a COM audio player notifies its subscribers about
 * volume.
 */
namespace TalreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("E657E704-CC91-4A6D-801F-B3A85B493DB9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DAudioPlayerEvents
    {
        /// <summary>
        /// This DispId 1 is the event's id within this interface and is independent of Volume's
        /// DispId 1 on _DAudioPlayer.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnVolumeChange(int value);
    }
}
