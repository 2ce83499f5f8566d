/*
 * Declares COM dispatch interfaces for an endpoint's event source, a video grabber control, a
 * video render control and the render control's events, plus one delegate per event signature.
 * Every interface is dispatch-only, so each call or event goes through IDispatch::Invoke and is
 * matched by its DispId, not by its position in the declaration. The delegates repeat each event
 * method's parameter list and marshaling, so a managed handler can take the same arguments the COM
 * source sends. Changing a DispId or a parameter type breaks the binding to the component's type
 * library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalreFen
{
	//
	// Interfaces
	//

	[ComImport()]
	[Guid("DCEB8B00-779E-46C6-9FA0-FB00CAF02085")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DEndPointEvents
	{
		/// <summary>
		/// The marshaler only binds this event when the component invokes DispId 1, so the numbers
		/// below must match the component's type library. PreserveSig leaves the declared signature
		/// as it is, and InternalCall means the runtime supplies the body.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnAnswerCall();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnWaitForAnswer();

		/// <summary>
		/// The duration arrives as a plain int, and the end reason arrives as the VISCallEndReason
		/// enum; its values come from that type.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnConnectionCleared([In] int duration, [In] VISCallEndReason reason);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnConnectionEstablished();

		/// <summary>
		/// The value arrives as a BSTR. The marshaler turns it into a managed string, so handlers
		/// never touch the native buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void OnReceiveUserInput([In, MarshalAs(UnmanagedType.BStr)] string value);

		/// <summary>
		/// outgoing is declared as int, not bool, so a handler receives the raw integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void OnAudioStart([In] int outgoing, [In, MarshalAs(UnmanagedType.BStr)] string CodecName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void OnAudioStop([In] int outgoing, [In, MarshalAs(UnmanagedType.BStr)] string CodecName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void OnVideoStart([In] int outgoing, [In, MarshalAs(UnmanagedType.BStr)] string CodecName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void OnVideoStop([In] int outgoing, [In, MarshalAs(UnmanagedType.BStr)] string CodecName);

		/// <summary>
		/// Reports the result of a gatekeeper request as a VISUseGKResult together with the
		/// gatekeeper's name as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void OnUseGatekeeper([In] VISUseGKResult result, [In, MarshalAs(UnmanagedType.BStr)] string GKName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		void OnReceiveNonStandardMsg([In, MarshalAs(UnmanagedType.BStr)] string value);
	}

	/// <summary>
	/// FHidden hides this interface from type browsers, but it stays callable through IDispatch.
	/// </summary>
	[ComImport()]
	[Guid("20721CEA-237A-49D9-97BC-A9077F9336C7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DVideoGrabber
	{
		/// <summary>
		/// Properties: DispIds 1 to 10, below the methods.
		/// </summary>
		[DispId(1)]
		int Device { get; set; }
		/// <summary>
		/// DeviceCount is declared with a setter as well as a getter, so both are available through
		/// dispatch.
		/// </summary>
		[DispId(2)]
		int DeviceCount { get; set; }
		[DispId(3)]
		VISVideoFormat Format { get; set; }
		[DispId(4)]
		int Handle { get; set; }
		/// <summary>
		/// Running is exposed as a property in addition to the Start and Stop methods below.
		/// </summary>
		[DispId(5)]
		bool Running { get; set; }
		[DispId(6)]
		bool FlipX { get; set; }
		[DispId(7)]
		bool FlipY { get; set; }
		[DispId(8)]
		int FPS { get; set; }
		/// <summary>
		/// Target is a plain int here, and its meaning comes from the component, not from this
		/// declaration.
		/// </summary>
		[DispId(9)]
		int Target { get; set; }
		[DispId(10)]
		bool UseDirectShow { get; set; }

		/// <summary>
		/// Returns the device name as a BSTR that is converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DeviceName([In] int index);

		/// <summary>
		/// Start and Stop return their result as a bool instead of throwing, because PreserveSig
		/// keeps the declared return type.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		bool Start();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		bool Stop();
	}

	/// <summary>
	/// Mixes stock ActiveX properties, which use the standard negative DISPIDs, with the control's
	/// own properties at DispIds 1 to 8.
	/// </summary>
	[ComImport()]
	[Guid("40519FCD-C1CF-4E9A-9BA6-EC923A25DC46")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DVideoRender
	{
		/// <summary>
		/// Stock properties (negative DispIds) and the control's own, DispIds 1 to 8.
		/// </summary>
		[DispId(-520)]
		short Appearance { get; set; }
		/// <summary>
		/// -501 is the stock BackColor DISPID. The value is carried as a 32-bit unsigned int.
		/// </summary>
		[DispId(-501)]
		uint BackColor { get; set; }
		[DispId(-504)]
		short BorderStyle { get; set; }
		/// <summary>
		/// -515 is the stock hWnd DISPID, and here it is typed as a 32-bit int.
		/// </summary>
		[DispId(-515)]
		int hWnd { get; set; }
		[DispId(1)]
		int Handle { get; set; }
		[DispId(2)]
		bool Running { get; set; }
		/// <summary>
		/// The picture is marshaled as a COM interface pointer in both directions, through
		/// stdole.StdPicture.
		/// </summary>
		[DispId(3)]
		stdole.StdPicture BackPicture { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(4)]
		bool Freeze { get; set; }
		[DispId(5)]
		bool FlipX { get; set; }
		[DispId(6)]
		bool FlipY { get; set; }
		/// <summary>
		/// VideoWidth and VideoHeight have setters here. The events interface reports size changes
		/// separately through OnVideoSizeChange.
		/// </summary>
		[DispId(7)]
		int VideoWidth { get; set; }
		[DispId(8)]
		int VideoHeight { get; set; }

		/// <summary>
		/// Takes the file name as a BSTR and reports the outcome as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		bool SaveCurrentFrameToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Returns the current frame as a StdPicture interface pointer wrapped by the runtime.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdPicture CurrentFrame();
	}

	/// <summary>
	/// Event interface for the render control. The negative DispIds from -600 to -607 are the
	/// standard ActiveX stock events for click, key and mouse input.
	/// </summary>
	[ComImport()]
	[Guid("1564C586-68ED-47C9-9657-C494C6F546D5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DVideoRenderEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-600)]
		void Click();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-601)]
		void DblClick();

		/// <summary>
		/// KeyCode is passed by reference, so a value a handler assigns is written back to the
		/// control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);

		/// <summary>
		/// KeyAscii is by reference, like KeyCode, so the handler's assignment returns to the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-603)]
		void KeyPress(ref short KeyAscii);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-604)]
		void KeyUp(ref short KeyCode, short Shift);

		/// <summary>
		/// The ComAliasName attributes mark x and y as stdole pixel coordinates, not container
		/// units.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-605)]
		void MouseDown([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-606)]
		void MouseMove([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-607)]
		void MouseUp([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		/// <summary>
		/// Raised through the control's own DispId 1 with the new width and height as ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnVideoSizeChange([In] int width, [In] int height);
	}

	//
	// Delegates
	//

	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnAnswerCallEventHandler();

	/// <summary>
	/// Not visible to COM. The signature matches OnAudioStart, including BSTR marshaling of the
	/// codec name.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnAudioStartEventHandler(int outgoing, [In, MarshalAs(UnmanagedType.BStr)] string CodecName);

	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnAudioStopEventHandler(int outgoing, [In, MarshalAs(UnmanagedType.BStr)] string CodecName);

	/// <summary>
	/// Mirrors OnConnectionCleared, so the duration and the reason pass through with the same
	/// types.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnConnectionClearedEventHandler(int duration, [In] VISCallEndReason reason);

	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnConnectionEstablishedEventHandler();

	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnReceiveNonStandardMsgEventHandler([In, MarshalAs(UnmanagedType.BStr)] string value);

	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnReceiveUserInputEventHandler([In, MarshalAs(UnmanagedType.BStr)] string value);

	/// <summary>
	/// Mirrors OnUseGatekeeper and keeps the enum result and the BSTR name.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnUseGatekeeperEventHandler(VISUseGKResult result, [In, MarshalAs(UnmanagedType.BStr)] string GKName);

	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnVideoStartEventHandler(int outgoing, [In, MarshalAs(UnmanagedType.BStr)] string CodecName);

	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnVideoStopEventHandler(int outgoing, [In, MarshalAs(UnmanagedType.BStr)] string CodecName);

	[ComVisible(false)]
	public delegate void _DEndPointEvents_OnWaitForAnswerEventHandler();

	/// <summary>
	/// Delegates for the render events follow here, one per method of _DVideoRenderEvents.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DVideoRenderEvents_ClickEventHandler();

	[ComVisible(false)]
	public delegate void _DVideoRenderEvents_DblClickEventHandler();

	/// <summary>
	/// Keeps ref on KeyCode, so a handler's assignment propagates back to the event source.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DVideoRenderEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

	/// <summary>
	/// KeyAscii stays by reference, matching the interface's KeyPress.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DVideoRenderEvents_KeyPressEventHandler(ref short KeyAscii);

	[ComVisible(false)]
	public delegate void _DVideoRenderEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

	/// <summary>
	/// The mouse delegates keep the pixel aliases on x and y so they match the interface exactly.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DVideoRenderEvents_MouseDownEventHandler([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DVideoRenderEvents_MouseMoveEventHandler([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DVideoRenderEvents_MouseUpEventHandler([In] short Button, [In] short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// Takes the new video width and height, as OnVideoSizeChange does.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DVideoRenderEvents_OnVideoSizeChangeEventHandler(int width, int height);
}
