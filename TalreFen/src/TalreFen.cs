/*
 * Connects managed delegates to COM connection-point events for a call endpoint, and declares COM
 * classes for an audio player and an audio recorder. For the endpoint, each add_ method lazily
 * finds the connection point on the wrapped container. It then creates one sink helper per
 * delegate and advises it, so the COM source calls the helper and the helper calls the delegate.
 * The remove_ methods unadvise the matching helper and release the connection point when the last
 * helper goes. The video-grabber pair keeps the same provider state but shows no subscription
 * methods. The audio classes are ComImport declarations whose members the runtime routes to COM.
 */
namespace TalreFen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM sees this object only
	/// through the _DEndPointEvents interface it implements. As the provider uses it, each instance
	/// holds one cookie and exactly one non-null delegate.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DEndPointEvents_SinkHelper : TalreFen._DEndPointEvents
	{
		/// <summary>
		/// Cookie returned by Advise for this helper; the provider passes it back to Unadvise to
		/// disconnect exactly this sink.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// One field per event; the provider sets only the field for the event that was subscribed,
		/// and the others stay null.
		/// </summary>
		public _DEndPointEvents_OnReceiveNonStandardMsgEventHandler m_OnReceiveNonStandardMsgDelegate;
		public _DEndPointEvents_OnUseGatekeeperEventHandler m_OnUseGatekeeperDelegate;
		public _DEndPointEvents_OnVideoStopEventHandler m_OnVideoStopDelegate;
		public _DEndPointEvents_OnVideoStartEventHandler m_OnVideoStartDelegate;
		public _DEndPointEvents_OnAudioStopEventHandler m_OnAudioStopDelegate;
		public _DEndPointEvents_OnAudioStartEventHandler m_OnAudioStartDelegate;
		public _DEndPointEvents_OnReceiveUserInputEventHandler m_OnReceiveUserInputDelegate;
		public _DEndPointEvents_OnConnectionEstablishedEventHandler m_OnConnectionEstablishedDelegate;
		public _DEndPointEvents_OnConnectionClearedEventHandler m_OnConnectionClearedDelegate;
		public _DEndPointEvents_OnWaitForAnswerEventHandler m_OnWaitForAnswerDelegate;
		public _DEndPointEvents_OnAnswerCallEventHandler m_OnAnswerCallDelegate;

		/// <summary>
		/// Internal, so only this assembly creates helpers; all fields start null so callbacks for
		/// events nobody subscribed to do nothing.
		/// </summary>
		internal _DEndPointEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnReceiveNonStandardMsgDelegate = null;
			m_OnUseGatekeeperDelegate = null;
			m_OnVideoStopDelegate = null;
			m_OnVideoStartDelegate = null;
			m_OnAudioStopDelegate = null;
			m_OnAudioStartDelegate = null;
			m_OnReceiveUserInputDelegate = null;
			m_OnConnectionEstablishedDelegate = null;
			m_OnConnectionClearedDelegate = null;
			m_OnWaitForAnswerDelegate = null;
			m_OnAnswerCallDelegate = null;
		}

		/// <summary>
		/// Each callback forwards its arguments unchanged to the matching delegate if one is set,
		/// and otherwise drops the event silently.
		/// </summary>
		public void OnReceiveNonStandardMsg(string bstrSrc)
		{
			if (m_OnReceiveNonStandardMsgDelegate != null)
				m_OnReceiveNonStandardMsgDelegate(bstrSrc);
		}

		public void OnUseGatekeeper(TalreFen.VISUseGKResult UseGKResult, string bstrGK)
		{
			if (m_OnUseGatekeeperDelegate != null)
				m_OnUseGatekeeperDelegate(UseGKResult, bstrGK);
		}

		/// <summary>
		/// Direction and sCallInfo reach the handler exactly as the COM source sent them; nothing
		/// here interprets them.
		/// </summary>
		public void OnVideoStop(int Direction, string sCallInfo)
		{
			if (m_OnVideoStopDelegate != null)
				m_OnVideoStopDelegate(Direction, sCallInfo);
		}

		public void OnVideoStart(int Direction, string sCallInfo)
		{
			if (m_OnVideoStartDelegate != null)
				m_OnVideoStartDelegate(Direction, sCallInfo);
		}

		public void OnAudioStop(int Direction, string sCallInfo)
		{
			if (m_OnAudioStopDelegate != null)
				m_OnAudioStopDelegate(Direction, sCallInfo);
		}

		public void OnAudioStart(int Direction, string sCallInfo)
		{
			if (m_OnAudioStartDelegate != null)
				m_OnAudioStartDelegate(Direction, sCallInfo);
		}

		public void OnReceiveUserInput(string sUserInput)
		{
			if (m_OnReceiveUserInputDelegate != null)
				m_OnReceiveUserInputDelegate(sUserInput);
		}

		/// <summary>
		/// Events without arguments just invoke the delegate.
		/// </summary>
		public void OnConnectionEstablished()
		{
			if (m_OnConnectionEstablishedDelegate != null)
				m_OnConnectionEstablishedDelegate();
		}

		/// <summary>
		/// duration and CallEndReason are passed through as received.
		/// </summary>
		public void OnConnectionCleared(int duration, TalreFen.VISCallEndReason CallEndReason)
		{
			if (m_OnConnectionClearedDelegate != null)
				m_OnConnectionClearedDelegate(duration, CallEndReason);
		}

		public void OnWaitForAnswer()
		{
			if (m_OnWaitForAnswerDelegate != null)
				m_OnWaitForAnswerDelegate();
		}

		public void OnAnswerCall()
		{
			if (m_OnAnswerCallDelegate != null)
				m_OnAnswerCallDelegate();
		}
	}

	internal sealed partial class _DEndPointEvents_EventProvider : TalreFen._DEndPointEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once in the constructor; Init asks it for the connection point each time the
		/// provider reconnects.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per live subscription, in add order. It is null before the first add
		/// and after the last remove, which the remove methods check first.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means "not connected"; every add_ method checks it to decide whether Init must run.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point by the event interface id built from the byte array, then
		/// starts an empty helper list. The add methods call it only when m_ConnectionPoint is
		/// null, so after a full teardown the next add reconnects from scratch.
		/// </summary>
		private void Init()
		{
			Guid iid = new Guid(new byte[] { 0x00, 0x8b, 0xeb, 0xdc, 0x9e, 0x77, 0xc6, 0x46, 0x9f, 0xa0, 0xfb, 0x00, 0xca, 0xf0, 0x20, 0x85 });
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// All add_ methods follow this shape. lock(this) serializes adds and removes on this
		/// provider, so the list and the connection point change together.
		/// </summary>
		public void add_OnReceiveNonStandardMsg(_DEndPointEvents_OnReceiveNonStandardMsgEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				// A new helper per delegate: adding the same delegate twice gives two helpers and
				// two cookies, and the source calls it twice per event.
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				// The helper joins the list only after Advise returns. If Advise throws, nothing
				// is recorded for this delegate. The delegate is assigned after Advise, so an
				// event arriving in that gap reaches a helper whose field is still null and is
				// dropped.
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnReceiveNonStandardMsgDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// All remove_ methods follow this shape. If nothing has been subscribed or everything was
		/// already torn down, the list is null and there is nothing to do.
		/// </summary>
		public void remove_OnReceiveNonStandardMsg(_DEndPointEvents_OnReceiveNonStandardMsgEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				// count is read before any removal. When it is 1, the list is empty once RemoveAt
				// runs. Example: with two helpers, count is 2 and removing one leaves the
				// connection open. Removing the last one then sees count 1 and tears down.
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					// Searches by delegate equality in list order and removes only the first
					// match. A delegate added twice needs two removes. Helpers for other events
					// have this field null and are skipped.
					if(helper.m_OnReceiveNonStandardMsgDelegate != null  &&  helper.m_OnReceiveNonStandardMsgDelegate.Equals(OldDelegate))
					{
						// The helper leaves the list before Unadvise runs. If Unadvise throws, the
						// helper is already gone from the list but may still be advised.
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							// Releases the runtime wrapper for the connection point and nulls both
							// fields. The next add then sees a null connection point and runs Init
							// again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Stops after the first match; the indexes past i have shifted and count
						// no longer matches the list.
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern, filling only the gatekeeper delegate field.
		/// </summary>
		public void add_OnUseGatekeeper(_DEndPointEvents_OnUseGatekeeperEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnUseGatekeeperDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern, matching on the gatekeeper delegate field.
		/// </summary>
		public void remove_OnUseGatekeeper(_DEndPointEvents_OnUseGatekeeperEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnUseGatekeeperDelegate != null  &&  helper.m_OnUseGatekeeperDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern for video stop.
		/// </summary>
		public void add_OnVideoStop(_DEndPointEvents_OnVideoStopEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnVideoStopDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern for video stop.
		/// </summary>
		public void remove_OnVideoStop(_DEndPointEvents_OnVideoStopEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnVideoStopDelegate != null  &&  helper.m_OnVideoStopDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern for video start.
		/// </summary>
		public void add_OnVideoStart(_DEndPointEvents_OnVideoStartEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnVideoStartDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern for video start.
		/// </summary>
		public void remove_OnVideoStart(_DEndPointEvents_OnVideoStartEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnVideoStartDelegate != null  &&  helper.m_OnVideoStartDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern for audio stop.
		/// </summary>
		public void add_OnAudioStop(_DEndPointEvents_OnAudioStopEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnAudioStopDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern for audio stop.
		/// </summary>
		public void remove_OnAudioStop(_DEndPointEvents_OnAudioStopEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnAudioStopDelegate != null  &&  helper.m_OnAudioStopDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern for audio start.
		/// </summary>
		public void add_OnAudioStart(_DEndPointEvents_OnAudioStartEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnAudioStartDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern for audio start.
		/// </summary>
		public void remove_OnAudioStart(_DEndPointEvents_OnAudioStartEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnAudioStartDelegate != null  &&  helper.m_OnAudioStartDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern for user input.
		/// </summary>
		public void add_OnReceiveUserInput(_DEndPointEvents_OnReceiveUserInputEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnReceiveUserInputDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern for user input.
		/// </summary>
		public void remove_OnReceiveUserInput(_DEndPointEvents_OnReceiveUserInputEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnReceiveUserInputDelegate != null  &&  helper.m_OnReceiveUserInputDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern for connection established.
		/// </summary>
		public void add_OnConnectionEstablished(_DEndPointEvents_OnConnectionEstablishedEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnConnectionEstablishedDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern for connection established.
		/// </summary>
		public void remove_OnConnectionEstablished(_DEndPointEvents_OnConnectionEstablishedEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnConnectionEstablishedDelegate != null  &&  helper.m_OnConnectionEstablishedDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern for connection cleared.
		/// </summary>
		public void add_OnConnectionCleared(_DEndPointEvents_OnConnectionClearedEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnConnectionClearedDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern for connection cleared.
		/// </summary>
		public void remove_OnConnectionCleared(_DEndPointEvents_OnConnectionClearedEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnConnectionClearedDelegate != null  &&  helper.m_OnConnectionClearedDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern for wait-for-answer.
		/// </summary>
		public void add_OnWaitForAnswer(_DEndPointEvents_OnWaitForAnswerEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnWaitForAnswerDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern for wait-for-answer.
		/// </summary>
		public void remove_OnWaitForAnswer(_DEndPointEvents_OnWaitForAnswerEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnWaitForAnswerDelegate != null  &&  helper.m_OnWaitForAnswerDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same add pattern for answer-call.
		/// </summary>
		public void add_OnAnswerCall(_DEndPointEvents_OnAnswerCallEventHandler NewDelegate)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
				{
					Init();
				}
				TalreFen._DEndPointEvents_SinkHelper helper = new TalreFen._DEndPointEvents_SinkHelper();
				int dwCookie;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnAnswerCallDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same remove pattern for answer-call.
		/// </summary>
		public void remove_OnAnswerCall(_DEndPointEvents_OnAnswerCallEventHandler OldDelegate)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for(int i = 0; i < count; i++)
				{
					TalreFen._DEndPointEvents_SinkHelper helper = (TalreFen._DEndPointEvents_SinkHelper) m_aEventSinkHelpers[i];
					if(helper.m_OnAnswerCallDelegate != null  &&  helper.m_OnAnswerCallDelegate.Equals(OldDelegate))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if(count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container; no connection is made until the first add. An object that
		/// does not implement UCOMIConnectionPointContainer throws InvalidCastException here.
		/// </summary>
		public _DEndPointEvents_EventProvider(object ConnectionContainer)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)ConnectionContainer;
		}

		/// <summary>
		/// Runs the class's Finalize cleanup directly, then SuppressFinalize keeps the garbage
		/// collector from running it a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Unlike the endpoint helper, this sink carries only a cookie and holds no delegates.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DVideoGrabberEvents_SinkHelper : TalreFen._DVideoGrabberEvents
	{
		/// <summary>
		/// Cookie from Advise, kept for a later Unadvise.
		/// </summary>
		public int m_dwCookie;

		internal _DVideoGrabberEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed partial class _DVideoGrabberEvents_EventProvider : TalreFen._DVideoGrabberEvents_Event, IDisposable
	{
		/// <summary>
		/// Same roles as the endpoint provider's three fields: the container from the constructor,
		/// the helper list, and the lazily found connection point.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lazy lookup as the endpoint provider, but with this event interface's id.
		/// </summary>
		private void Init()
		{
			Guid iid = new Guid(new byte[] { 0x71, 0x13, 0x6b, 0x39, 0xe8, 0x38, 0x16, 0x45, 0x8d, 0x61, 0x04, 0x72, 0xd9, 0x60, 0x95, 0x3c });
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Stores the container only; the cast fails at once for an object that is not a connection
		/// point container.
		/// </summary>
		public _DVideoGrabberEvents_EventProvider(object ConnectionContainer)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)ConnectionContainer;
		}

		/// <summary>
		/// Same disposal order as the endpoint provider: run Finalize, then suppress the finalizer.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// ComImport means creating this class makes the COM object registered under the Guid, and no
	/// member has a managed body. ComSourceInterfaces names the event interface in a list ended by
	/// two nulls, so the runtime can wire OnVolumeChange.
	/// </summary>
	[ComImport, ComSourceInterfaces("TalreFen._DAudioPlayerEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("07364630-AF0A-44CD-994F-2AB7C697DFFF")]
	public class AudioPlayerClass : TalreFen._DAudioPlayer, AudioPlayer, _DAudioPlayerEvents_Event
	{
		/// <summary>
		/// DispId 1; both accessors are supplied by the runtime and call the COM object.
		/// </summary>
		[DispId(1)]
		public virtual extern int Volume { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

		/// <summary>
		/// PreserveSig makes the bool come straight from the native return value, with no
		/// HRESULT-to-exception translation.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public extern virtual bool Start();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public extern virtual bool Stop();

		/// <summary>
		/// The native BSTR result is marshaled into a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string DeviceName(int index);
		/// <summary>
		/// The runtime implements add/remove for this event through the source interface named
		/// above.
		/// </summary>
		public virtual extern event _DAudioPlayerEvents_OnVolumeChangeEventHandler OnVolumeChange;
	}

	/// <summary>
	/// Same shape as AudioPlayerClass, with its own class id and event source interface.
	/// </summary>
	[ComImport, Guid("5AAA0900-C14E-4115-874D-6B1170C0CA1B"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("TalreFen._DAudioRecorderEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class AudioRecorderClass : TalreFen._DAudioRecorder, AudioRecorder, _DAudioRecorderEvents_Event
	{
		/// <summary>
		/// DispId 1, runtime-implemented like the player's Volume.
		/// </summary>
		[DispId(1)]
		public virtual extern int Volume { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

		/// <summary>
		/// Native bool returned as-is because of PreserveSig.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public extern virtual bool Start();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public extern virtual bool Stop();

		/// <summary>
		/// BSTR result marshaled to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string DeviceName(int index);
		/// <summary>
		/// Event wiring comes from the _DAudioRecorderEvents source interface.
		/// </summary>
		public virtual extern event _DAudioRecorderEvents_OnVolumeChangeEventHandler OnVolumeChange;
	}
}
