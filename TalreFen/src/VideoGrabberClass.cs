/*
 * Wraps a COM video capture component so managed code can choose a capture device, set its format,
 * frame rate, flipping and target, and start or stop capture. Every member is extern and
 * runtime-implemented, so each call or property access is forwarded to the COM object through the
 * DispId it carries and never runs as managed code. The properties carry no PreserveSig, so a
 * failing HRESULT from them surfaces as an exception. DeviceName, Start and Stop keep their native
 * signatures and report failure in their return value instead.
 */
namespace TalreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass for video capture; it is created from the Guid, and its events are raised
    /// through _DVideoGrabberEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("TalreFen._DVideoGrabberEvents\x0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("E4B6AC23-BA65-491A-AD41-48635B7CDF8D"), ComImport]
    public class VideoGrabberClass : _DVideoGrabber, VideoGrabber, _DVideoGrabberEvents_Event
    {
        /// <summary>
        /// The component binds this property by DispId 1. Ids 1 through 13 in this class must stay
        /// unique and match the component, or a call reaches the wrong member.
        /// </summary>
        [DispId(1)]
        public virtual extern int Device { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(2)]
        public virtual extern int DeviceCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Format is marshalled as the VISVideoFormat enum, so a value the component returns
        /// outside the enum's named members still arrives as a number cast to that type.
        /// </summary>
        [DispId(3)]
        public virtual extern VISVideoFormat Format { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(4)]
        public virtual extern int Handle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Running can be read and written, and it sits on its own dispatch id, separate from the
        /// Start and Stop methods at ids 12 and 13.
        /// </summary>
        [DispId(5)]
        public virtual extern bool Running { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(6)]
        public virtual extern bool FlipX { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(7)]
        public virtual extern bool FlipY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// FPS is a plain int passed through unchanged, and no range check happens on the managed
        /// side.
        /// </summary>
        [DispId(8)]
        public virtual extern int FPS { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(9)]
        public virtual extern int Target { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Through dispatch, bool properties such as this one travel as VARIANT_BOOL, where true is
        /// -1 rather than 1.
        /// </summary>
        [DispId(10)]
        public virtual extern bool UseDirectShow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The index selects a capture device, and the name comes back as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DeviceName(int index);
        /// <summary>
        /// PreserveSig makes failure show up as false rather than as an exception.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern bool Start();
        /// <summary>
        /// Like Start, Stop takes no arguments and returns false on failure instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13), PreserveSig]
        public virtual extern bool Stop();
    }
}
