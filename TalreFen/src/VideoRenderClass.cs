/*
 * Wraps a COM video display control. It exposes the stock control properties, display settings
 * such as freezing and flipping, and frame capture to a picture or a file, and it raises mouse,
 * key, click and size-change events. All members are extern and runtime-implemented, so each
 * access is dispatched to the COM object by DispId. The events belong to _DVideoRenderEvents,
 * named in ComSourceInterfaces, so attaching a handler subscribes through that source interface
 * and detaching it unsubscribes. The negative ids are OLE stock ids, while 1 through 10 are the
 * component's own.
 */
namespace TalreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// COM coclass for video display; it is created from the Guid, and its events are raised
    /// through _DVideoRenderEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("B4092515-1A37-48F0-A68B-70746D6845BF"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("TalreFen._DVideoRenderEvents\x0\0"), ComImport]
    public class VideoRenderClass : _DVideoRender, VideoRender, _DVideoRenderEvents_Event
    {
        /// <summary>
        /// -520 is the standard dispatch id for the stock Appearance property, which OLE defines as
        /// a short.
        /// </summary>
        [DispId(-520)]
        public virtual extern short Appearance { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// -501 is the standard id for BackColor. The value is an OLE_COLOR, which is why it is an
        /// unsigned 32-bit int and not a managed color type.
        /// </summary>
        [DispId(-501)]
        public virtual extern uint BackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// -504 is the standard dispatch id for the stock BorderStyle property.
        /// </summary>
        [DispId(-504)]
        public virtual extern short BorderStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// -515 is the standard id for the control's window handle, which is marshalled here as a
        /// 32-bit int.
        /// </summary>
        [DispId(-515)]
        public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Handle at id 1 is a different property from hWnd at -515, even though both are ints.
        /// </summary>
        [DispId(1)]
        public virtual extern int Handle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(2)]
        public virtual extern bool Running { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// BackPicture is marshalled as a COM interface in both directions, so the picture passed
        /// in or out is a COM reference rather than a managed copy.
        /// </summary>
        [DispId(3)]
        public virtual extern StdPicture BackPicture { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Freeze, FlipX and FlipY are bools that travel through dispatch as VARIANT_BOOL, where
        /// true is -1.
        /// </summary>
        [DispId(4)]
        public virtual extern bool Freeze { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(5)]
        public virtual extern bool FlipX { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(6)]
        public virtual extern bool FlipY { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// VideoWidth and VideoHeight are plain ints at ids 7 and 8, and no managed check keeps
        /// them positive.
        /// </summary>
        [DispId(7)]
        public virtual extern int VideoWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(8)]
        public virtual extern int VideoHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Returns false on failure, because PreserveSig suppresses HRESULT exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), PreserveSig]
        public virtual extern bool SaveCurrentFrameToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The frame is returned as an stdole picture interface that holds a COM reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture CurrentFrame();
        /// <summary>
        /// Each add or remove of a handler goes through the runtime to the _DVideoRenderEvents
        /// source interface, and a subscription stays in place until its handler is removed.
        /// </summary>
        public virtual extern event _DVideoRenderEvents_OnVideoSizeChangeEventHandler OnVideoSizeChange;
        public virtual extern event _DVideoRenderEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _DVideoRenderEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _DVideoRenderEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _DVideoRenderEvents_KeyUpEventHandler KeyUp;
        public virtual extern event _DVideoRenderEvents_KeyPressEventHandler KeyPress;
        public virtual extern event _DVideoRenderEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DVideoRenderEvents_DblClickEventHandler DblClick;
        /// <summary>
        /// Click is the last of nine events. Each delegate type comes from _DVideoRenderEvents, so
        /// a handler's parameters must match that delegate.
        /// </summary>
        public virtual extern event _DVideoRenderEvents_ClickEventHandler Click;
    }
}
