/*
 * Declares the managed COM interop surface for five controls: end point, audio player, audio
 * recorder, video grabber and video render. Each coclass interface combines a control's default
 * interface with its event interface. Each event interface, through ComEventInterface, names a
 * source interface and the provider class that serves it. A provider's explicit event
 * implementations forward each handler add or remove to its add_/remove_ methods. Its Finalize
 * tears the connection down under a lock on the provider: it unadvises each sink helper's cookie,
 * releases the connection point and clears both fields.
 */
using System;
using System.Runtime.InteropServices;

namespace TalreFen
{
	//
	// Coclass interfaces: the default interface plus the events, as tlbimp names them; the Guid is
	// the default interface's IID.
	//
	[ComImport, Guid("4DA135ED-C7DE-4239-9ACC-5C7E981F235C"), CoClass(typeof(EndPointClass))]
	public interface EndPoint : _DEndPoint, _DEndPointEvents_Event
	{
	}

	/// <summary>
	/// CoClass lets code write new AudioPlayer(), which the runtime maps to AudioPlayerClass; the
	/// interface exposes both the default members and OnVolumeChange.
	/// </summary>
	[ComImport, Guid("1D8CB3D1-1D21-46A5-8EB0-CD283577C6FC"), CoClass(typeof(AudioPlayerClass))]
	public interface AudioPlayer : _DAudioPlayer, _DAudioPlayerEvents_Event
	{
	}

	/// <summary>
	/// Same shape for the recorder: default members plus its own OnVolumeChange.
	/// </summary>
	[ComImport, Guid("3856BAFA-053C-42CB-AB0A-C1045F9556F5"), CoClass(typeof(AudioRecorderClass))]
	public interface AudioRecorder : _DAudioRecorder, _DAudioRecorderEvents_Event
	{
	}

	/// <summary>
	/// Inherits an event interface that declares no events, so a video grabber exposes only its
	/// default interface members.
	/// </summary>
	[ComImport, Guid("20721CEA-237A-49D9-97BC-A9077F9336C7"), CoClass(typeof(VideoGrabberClass))]
	public interface VideoGrabber : _DVideoGrabber, _DVideoGrabberEvents_Event
	{
	}

	/// <summary>
	/// Gives the renderer's default members together with its size, mouse and keyboard events.
	/// </summary>
	[ComImport, Guid("40519FCD-C1CF-4E9A-9BA6-EC923A25DC46"), CoClass(typeof(VideoRenderClass))]
	public interface VideoRender : _DVideoRender, _DVideoRenderEvents_Event
	{
	}

	/// <summary>
	/// The video grabber's source interface; the control raises no events through it.
	/// </summary>
	[ComImport, Guid("396B1371-38E8-4516-8D61-0472D960953C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DVideoGrabberEvents
	{
	}

	//
	// Event interfaces: .NET events over the source interfaces, served by the event providers.
	//
	[ComEventInterface(typeof(_DEndPointEvents), typeof(_DEndPointEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DEndPointEvents_Event
	{
		/// <summary>
		/// Each event is served by the matching add_ and remove_ pair on
		/// _DEndPointEvents_EventProvider, the provider that the ComEventInterface attribute names.
		/// </summary>
		event _DEndPointEvents_OnAnswerCallEventHandler OnAnswerCall;
		event _DEndPointEvents_OnWaitForAnswerEventHandler OnWaitForAnswer;
		event _DEndPointEvents_OnConnectionClearedEventHandler OnConnectionCleared;
		event _DEndPointEvents_OnConnectionEstablishedEventHandler OnConnectionEstablished;
		event _DEndPointEvents_OnReceiveUserInputEventHandler OnReceiveUserInput;
		event _DEndPointEvents_OnAudioStartEventHandler OnAudioStart;
		event _DEndPointEvents_OnAudioStopEventHandler OnAudioStop;
		event _DEndPointEvents_OnVideoStartEventHandler OnVideoStart;
		event _DEndPointEvents_OnVideoStopEventHandler OnVideoStop;
		event _DEndPointEvents_OnUseGatekeeperEventHandler OnUseGatekeeper;
		event _DEndPointEvents_OnReceiveNonStandardMsgEventHandler OnReceiveNonStandardMsg;
	}

	/// <summary>
	/// The audio player's single event; AxAudioPlayer exposes the same handler type through its own
	/// OnVolumeChange.
	/// </summary>
	[ComEventInterface(typeof(_DAudioPlayerEvents), typeof(_DAudioPlayerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DAudioPlayerEvents_Event
	{
		event _DAudioPlayerEvents_OnVolumeChangeEventHandler OnVolumeChange;
	}

	[ComEventInterface(typeof(_DAudioRecorderEvents), typeof(_DAudioRecorderEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DAudioRecorderEvents_Event
	{
		/// <summary>
		/// Uses a handler type of its own, distinct from the audio player's, even though the event
		/// name is the same.
		/// </summary>
		event _DAudioRecorderEvents_OnVolumeChangeEventHandler OnVolumeChange;
	}

	/// <summary>
	/// Empty, matching _DVideoGrabberEvents; its provider implements only Finalize here.
	/// </summary>
	[ComEventInterface(typeof(_DVideoGrabberEvents), typeof(_DVideoGrabberEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DVideoGrabberEvents_Event
	{
	}

	[ComEventInterface(typeof(_DVideoRenderEvents), typeof(_DVideoRenderEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DVideoRenderEvents_Event
	{
		/// <summary>
		/// The renderer reports a size change and nine kinds of mouse and keyboard input through
		/// its source interface.
		/// </summary>
		event _DVideoRenderEvents_OnVideoSizeChangeEventHandler OnVideoSizeChange;
		event _DVideoRenderEvents_MouseUpEventHandler MouseUp;
		event _DVideoRenderEvents_MouseMoveEventHandler MouseMove;
		event _DVideoRenderEvents_MouseDownEventHandler MouseDown;
		event _DVideoRenderEvents_KeyUpEventHandler KeyUp;
		event _DVideoRenderEvents_KeyPressEventHandler KeyPress;
		event _DVideoRenderEvents_KeyDownEventHandler KeyDown;
		event _DVideoRenderEvents_DblClickEventHandler DblClick;
		event _DVideoRenderEvents_ClickEventHandler Click;
	}

	//
	// The event providers' other halves: each interface event is served by the provider's add_/remove_
	// methods, and Finalize, which Dispose calls, unadvises every sink helper and releases the
	// connection point.
	//
	internal sealed partial class _DEndPointEvents_EventProvider
	{
		/// <summary>
		/// Explicit implementation: the handler is not stored here but passed straight to
		/// add_OnAnswerCall, so subscribing through the EndPoint interface always goes through the
		/// provider.
		/// </summary>
		event _DEndPointEvents_OnAnswerCallEventHandler _DEndPointEvents_Event.OnAnswerCall
		{
			add { add_OnAnswerCall(value); }
			remove { remove_OnAnswerCall(value); }
		}

		event _DEndPointEvents_OnWaitForAnswerEventHandler _DEndPointEvents_Event.OnWaitForAnswer
		{
			add { add_OnWaitForAnswer(value); }
			remove { remove_OnWaitForAnswer(value); }
		}

		event _DEndPointEvents_OnConnectionClearedEventHandler _DEndPointEvents_Event.OnConnectionCleared
		{
			add { add_OnConnectionCleared(value); }
			remove { remove_OnConnectionCleared(value); }
		}

		event _DEndPointEvents_OnConnectionEstablishedEventHandler _DEndPointEvents_Event.OnConnectionEstablished
		{
			add { add_OnConnectionEstablished(value); }
			remove { remove_OnConnectionEstablished(value); }
		}

		event _DEndPointEvents_OnReceiveUserInputEventHandler _DEndPointEvents_Event.OnReceiveUserInput
		{
			add { add_OnReceiveUserInput(value); }
			remove { remove_OnReceiveUserInput(value); }
		}

		event _DEndPointEvents_OnAudioStartEventHandler _DEndPointEvents_Event.OnAudioStart
		{
			add { add_OnAudioStart(value); }
			remove { remove_OnAudioStart(value); }
		}

		event _DEndPointEvents_OnAudioStopEventHandler _DEndPointEvents_Event.OnAudioStop
		{
			add { add_OnAudioStop(value); }
			remove { remove_OnAudioStop(value); }
		}

		event _DEndPointEvents_OnVideoStartEventHandler _DEndPointEvents_Event.OnVideoStart
		{
			add { add_OnVideoStart(value); }
			remove { remove_OnVideoStart(value); }
		}

		event _DEndPointEvents_OnVideoStopEventHandler _DEndPointEvents_Event.OnVideoStop
		{
			add { add_OnVideoStop(value); }
			remove { remove_OnVideoStop(value); }
		}

		event _DEndPointEvents_OnUseGatekeeperEventHandler _DEndPointEvents_Event.OnUseGatekeeper
		{
			add { add_OnUseGatekeeper(value); }
			remove { remove_OnUseGatekeeper(value); }
		}

		event _DEndPointEvents_OnReceiveNonStandardMsgEventHandler _DEndPointEvents_Event.OnReceiveNonStandardMsg
		{
			add { add_OnReceiveNonStandardMsg(value); }
			remove { remove_OnReceiveNonStandardMsg(value); }
		}

		/// <summary>
		/// Safe to call more than once, because the first call clears m_ConnectionPoint and any
		/// later call returns at the null check.
		/// </summary>
		public void Finalize()
		{
			// Serializes the teardown with any other code that locks this provider instance.
			lock(this)
			{
				if(m_ConnectionPoint == null)
					return;
				try
				{
					// Each helper's cookie is unadvised before the connection point itself is
					// released; if one Unadvise throws, the remaining helpers and the release are
					// skipped.
					foreach(_DEndPointEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch(Exception)
				{
				}
				// Cleared whether or not the try block failed, so the provider ends up
				// disconnected either way.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	internal sealed partial class _DAudioPlayerEvents_EventProvider
	{
		/// <summary>
		/// Same forwarding pattern as the end point provider, for the one audio player event.
		/// </summary>
		event _DAudioPlayerEvents_OnVolumeChangeEventHandler _DAudioPlayerEvents_Event.OnVolumeChange
		{
			add { add_OnVolumeChange(value); }
			remove { remove_OnVolumeChange(value); }
		}

		/// <summary>
		/// Same teardown as the end point provider, over _DAudioPlayerEvents_SinkHelper cookies.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					return;
				try
				{
					foreach(_DAudioPlayerEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch(Exception)
				{
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	internal sealed partial class _DAudioRecorderEvents_EventProvider
	{
		/// <summary>
		/// Forwards to the recorder provider's own add_ and remove_ methods.
		/// </summary>
		event _DAudioRecorderEvents_OnVolumeChangeEventHandler _DAudioRecorderEvents_Event.OnVolumeChange
		{
			add { add_OnVolumeChange(value); }
			remove { remove_OnVolumeChange(value); }
		}

		/// <summary>
		/// Same teardown, over _DAudioRecorderEvents_SinkHelper cookies.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					return;
				try
				{
					foreach(_DAudioRecorderEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch(Exception)
				{
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	internal sealed partial class _DVideoGrabberEvents_EventProvider
	{
		/// <summary>
		/// With no events to forward, this teardown is the grabber provider's only member here; it
		/// still walks m_aEventSinkHelpers like the others.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					return;
				try
				{
					foreach(_DVideoGrabberEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch(Exception)
				{
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}

	internal sealed partial class _DVideoRenderEvents_EventProvider
	{
		/// <summary>
		/// Each of the nine renderer events forwards to its own add_/remove_ pair on the provider.
		/// </summary>
		event _DVideoRenderEvents_OnVideoSizeChangeEventHandler _DVideoRenderEvents_Event.OnVideoSizeChange
		{
			add { add_OnVideoSizeChange(value); }
			remove { remove_OnVideoSizeChange(value); }
		}

		event _DVideoRenderEvents_MouseUpEventHandler _DVideoRenderEvents_Event.MouseUp
		{
			add { add_MouseUp(value); }
			remove { remove_MouseUp(value); }
		}

		event _DVideoRenderEvents_MouseMoveEventHandler _DVideoRenderEvents_Event.MouseMove
		{
			add { add_MouseMove(value); }
			remove { remove_MouseMove(value); }
		}

		event _DVideoRenderEvents_MouseDownEventHandler _DVideoRenderEvents_Event.MouseDown
		{
			add { add_MouseDown(value); }
			remove { remove_MouseDown(value); }
		}

		event _DVideoRenderEvents_KeyUpEventHandler _DVideoRenderEvents_Event.KeyUp
		{
			add { add_KeyUp(value); }
			remove { remove_KeyUp(value); }
		}

		event _DVideoRenderEvents_KeyPressEventHandler _DVideoRenderEvents_Event.KeyPress
		{
			add { add_KeyPress(value); }
			remove { remove_KeyPress(value); }
		}

		event _DVideoRenderEvents_KeyDownEventHandler _DVideoRenderEvents_Event.KeyDown
		{
			add { add_KeyDown(value); }
			remove { remove_KeyDown(value); }
		}

		event _DVideoRenderEvents_DblClickEventHandler _DVideoRenderEvents_Event.DblClick
		{
			add { add_DblClick(value); }
			remove { remove_DblClick(value); }
		}

		event _DVideoRenderEvents_ClickEventHandler _DVideoRenderEvents_Event.Click
		{
			add { add_Click(value); }
			remove { remove_Click(value); }
		}

		/// <summary>
		/// Same teardown as the other providers, over _DVideoRenderEvents_SinkHelper cookies.
		/// </summary>
		public void Finalize()
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					return;
				try
				{
					foreach(_DVideoRenderEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch(Exception)
				{
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
