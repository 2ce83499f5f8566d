/*
 * Bridges COM connection-point events from three sources (audio player, audio recorder and video
 * renderer) to .NET delegates. Each event provider wraps a connection-point container and looks up
 * a single connection point on the first add. For every handler added it creates a separate sink
 * helper, advises that helper on the connection point and keeps it in a list along with its
 * cookie. When the source calls back into a helper, the helper forwards the call to the one
 * delegate it holds. Removing a handler unadvises its helper by cookie; removing the last helper
 * releases the connection point and clears the list, so a later add does the lookup again.
 */
namespace TalreFen
{
    /// <summary>
    /// COM-visible sink for the audio player's event interface. ClassInterfaceType.None means no
    /// class interface is generated, so COM reaches the object only through the interface it
    /// implements. The provider creates one instance per added handler and sets only that handler's
    /// delegate.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DAudioPlayerEvents_SinkHelper : _DAudioPlayerEvents
    {
        
        /// <summary>
        /// Handler this helper forwards to. The provider assigns it after Advise, so a callback
        /// that arrives between the two steps finds null and is ignored by the check below.
        /// </summary>
        public _DAudioPlayerEvents_OnVolumeChangeEventHandler m_OnVolumeChangeDelegate;
        
        /// <summary>
        /// Token that Advise returned for this helper. Remove passes it back to Unadvise, so it
        /// must stay as assigned for the connection to be torn down.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source on a volume change. It passes the value straight through and
        /// does nothing while no handler is set.
        /// </summary>
        public void OnVolumeChange(int value)
        {
            if (this.m_OnVolumeChangeDelegate != null)
                this.m_OnVolumeChangeDelegate(value);
        }
        
        /// <summary>
        /// Internal, so only this assembly creates helpers. The cookie starts at 0 and there is no
        /// handler until the provider fills in both.
        /// </summary>
        internal _DAudioPlayerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnVolumeChangeDelegate = null;
        }
    }
    
    internal sealed partial class _DAudioPlayerEvents_EventProvider : _DAudioPlayerEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Source object passed to the constructor; Init uses it only to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per added handler, in add order. It is null before the first add and
        /// again after the last remove, and remove checks for that first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means the connection point has not been looked up yet or has already been released.
        /// Add relies on this to decide whether to run Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the event interface's connection point on the container and starts an empty helper
        /// list. It is called only when the connection point is null, so it also replaces any list
        /// left over from before.
        /// </summary>
        private void Init()
        {
            // These 16 bytes form the interface ID under which the connection point is looked up;
            // changing any byte makes the lookup ask for a different interface.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        4,
                        231,
                        87,
                        230,
                        145,
                        204,
                        109,
                        74,
                        128,
                        31,
                        179,
                        168,
                        91,
                        73,
                        61,
                        185});
            // The out argument writes the field directly, so add can call Advise on it as soon as
            // Init returns.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Runs under the provider's own monitor, so the lazy Init, the Advise and the list append
        /// happen as one step relative to other add and remove calls. Adding the same delegate
        /// twice advises two helpers, and that handler then runs twice per event.
        /// </summary>
        public void add_OnVolumeChange(_DAudioPlayerEvents_OnVolumeChangeEventHandler h)
        {
            lock(this)
            {
                // Null here means either the first add or that every handler was removed; in both
                // cases the lookup is redone.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DAudioPlayerEvents_SinkHelper Helper = new _DAudioPlayerEvents_SinkHelper();
                int nCookie = 0;
                // Registers the helper as a sink on the source and receives the cookie for the
                // later Unadvise. If Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_OnVolumeChangeDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose handler equals h under delegate equality (same target and
        /// method). A handler that was never added matches nothing, and the call then has no
        /// effect.
        /// </summary>
        public void remove_OnVolumeChange(_DAudioPlayerEvents_OnVolumeChangeEventHandler h)
        {
            lock(this)
            {
                // A null list means nothing is advised and the connection point is also null, so
                // there is nothing to unadvise.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                // The count is taken before any removal. The loop breaks right after its single
                // removal, so the stale bound is never used against the shortened list.
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DAudioPlayerEvents_SinkHelper Helper = ((_DAudioPlayerEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_OnVolumeChangeDelegate != null && Helper.m_OnVolumeChangeDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        // nCount is the size before removal, so a value above 1 means other
                        // helpers remain. With 3 helpers, removing one leaves 2 and the connection
                        // point is kept. With 1 helper the list is now empty and the connection
                        // point is released.
                        if (nCount > 1)
                        {
                            break;
                        }
                        // ReleaseComObject drops the runtime wrapper's reference to the connection
                        // point. Nulling both fields afterwards makes the next add run Init
                        // instead of reusing the released object.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast happens at construction, so an argument that is not a connection-point
        /// container throws InvalidCastException here rather than on the first add. No lookup
        /// happens yet.
        /// </summary>
        public _DAudioPlayerEvents_EventProvider(object ConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(ConnectionPointContainer));
        }
        
        /// <summary>
        /// Runs the finalize method directly, then tells the GC not to finalize this object, so
        /// that cleanup runs once from Dispose and not again at collection.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the audio recorder's event interface. It mirrors the player sink but is a separate
    /// type because it implements a different interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DAudioRecorderEvents_SinkHelper : _DAudioRecorderEvents
    {
        
        /// <summary>
        /// Set once by the recorder provider after Advise; null until then.
        /// </summary>
        public _DAudioRecorderEvents_OnVolumeChangeEventHandler m_OnVolumeChangeDelegate;

        /// <summary>
        /// Cookie from Advise; remove needs it to find this sink's connection again.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the recorder's volume value unchanged when a handler is present.
        /// </summary>
        public void OnVolumeChange(int value)
        {
            if (this.m_OnVolumeChangeDelegate != null)
                this.m_OnVolumeChangeDelegate(value);
        }
        
        /// <summary>
        /// Helpers start blank; the provider fills in the cookie and handler.
        /// </summary>
        internal _DAudioRecorderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnVolumeChangeDelegate = null;
        }
    }
    
    internal sealed partial class _DAudioRecorderEvents_EventProvider : _DAudioRecorderEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// The recorder provider keeps its own container, list and connection point, apart from the
        /// player provider; releasing one has no effect on the other.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the player provider, keyed by the recorder interface ID below.
        /// </summary>
        private void Init()
        {
            // Interface ID bytes for the recorder's connection point.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        124,
                        105,
                        244,
                        175,
                        29,
                        159,
                        78,
                        67,
                        155,
                        30,
                        191,
                        95,
                        48,
                        115,
                        161,
                        68});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add yields its own COM connection, so three handlers mean three Advise calls on the
        /// source and three callbacks per volume change.
        /// </summary>
        public void add_OnVolumeChange(_DAudioRecorderEvents_OnVolumeChangeEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DAudioRecorderEvents_SinkHelper Helper = new _DAudioRecorderEvents_SinkHelper();
                int nCookie = 0;
                // The helper is advised before its delegate is set, which the helper's null check
                // covers.
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_OnVolumeChangeDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Finds the first matching handler, unadvises its helper, and tears down the connection
        /// point only when that helper was the last one.
        /// </summary>
        public void remove_OnVolumeChange(_DAudioRecorderEvents_OnVolumeChangeEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DAudioRecorderEvents_SinkHelper Helper = ((_DAudioRecorderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    // Delegate equality, so a different delegate instance wrapping the same method
                    // on the same target still matches.
                    if (Helper.m_OnVolumeChangeDelegate != null && Helper.m_OnVolumeChangeDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        // When nCount is 1, the removed helper was the only one, so the cleanup
                        // below runs.
                        if (nCount > 1)
                        {
                            break;
                        }
                        // Releasing and nulling together keeps add's null test accurate for the
                        // next registration.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the container only; the connection point is found on the first add.
        /// </summary>
        public _DAudioRecorderEvents_EventProvider(object ConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(ConnectionPointContainer));
        }
        
        /// <summary>
        /// Finalization is suppressed after the direct call so the cleanup does not run a second
        /// time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the video renderer's interface with nine callbacks. The provider sets only one of
    /// its nine delegate fields, so each instance forwards one kind of event, and its other
    /// callbacks return without effect.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DVideoRenderEvents_SinkHelper : _DVideoRenderEvents
    {
        
        /// <summary>
        /// Each delegate field below matches one callback; the provider fills in exactly one of
        /// them per helper.
        /// </summary>
        public _DVideoRenderEvents_OnVideoSizeChangeEventHandler m_OnVideoSizeChangeDelegate;
        
        public _DVideoRenderEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public _DVideoRenderEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _DVideoRenderEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public _DVideoRenderEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public _DVideoRenderEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public _DVideoRenderEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public _DVideoRenderEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _DVideoRenderEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// Cookie from Advise, shared by whichever single event this helper serves.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the new width and height, in that order.
        /// </summary>
        public void OnVideoSizeChange(int lWidth, int lHeight)
        {
            if (this.m_OnVideoSizeChangeDelegate != null)
                this.m_OnVideoSizeChangeDelegate(lWidth, lHeight);
        }
        
        /// <summary>
        /// Button and shift state arrive as short values and are passed on as received, along with
        /// the pointer coordinates.
        /// </summary>
        public void MouseUp(short nButton, short nShift, int x, int y)
        {
            if (this.m_MouseUpDelegate != null)
                this.m_MouseUpDelegate(nButton, nShift, x, y);
        }
        
        public void MouseMove(short nButton, short nShift, int x, int y)
        {
            if (this.m_MouseMoveDelegate != null)
                this.m_MouseMoveDelegate(nButton, nShift, x, y);
        }
        
        public void MouseDown(short nButton, short nShift, int x, int y)
        {
            if (this.m_MouseDownDelegate != null)
                this.m_MouseDownDelegate(nButton, nShift, x, y);
        }
        
        /// <summary>
        /// The key code is passed by reference, so a handler that assigns to it changes the value
        /// the COM caller sees after the call returns.
        /// </summary>
        public void KeyUp(ref short nKeyCode, short nShift)
        {
            if (this.m_KeyUpDelegate != null)
                this.m_KeyUpDelegate(ref nKeyCode, nShift);
        }
        
        /// <summary>
        /// Also by reference, so a handler can replace the character value.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
                this.m_KeyPressDelegate(ref KeyAscii);
        }
        
        /// <summary>
        /// Like KeyUp, the key code goes by reference and any change made by the handler flows back
        /// to the caller.
        /// </summary>
        public void KeyDown(ref short nKeyCode, short nShift)
        {
            if (this.m_KeyDownDelegate != null)
                this.m_KeyDownDelegate(ref nKeyCode, nShift);
        }
        
        /// <summary>
        /// Takes no arguments; it only checks for a handler and calls it.
        /// </summary>
        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
                this.m_DblClickDelegate();
        }
        
        public void Click()
        {
            if (this.m_ClickDelegate != null)
                this.m_ClickDelegate();
        }
        
        /// <summary>
        /// Clears all nine delegate fields so that every callback except the one the provider
        /// assigns is a no-op.
        /// </summary>
        internal _DVideoRenderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnVideoSizeChangeDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ClickDelegate = null;
        }
    }
    
    internal sealed partial class _DVideoRenderEvents_EventProvider : _DVideoRenderEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// All nine video events share this container, one connection point and one helper list.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looked up once on the first add of any of the nine events.
        /// </summary>
        private void Init()
        {
            // Interface ID bytes for the video renderer's connection point.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        134,
                        197,
                        100,
                        21,
                        237,
                        104,
                        201,
                        71,
                        150,
                        87,
                        196,
                        148,
                        198,
                        245,
                        70,
                        213});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Same pattern as the audio providers: the new helper sets only its size-change field but
        /// is advised on the shared connection point.
        /// </summary>
        public void add_OnVideoSizeChange(_DVideoRenderEvents_OnVideoSizeChangeEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoRenderEvents_SinkHelper Helper = new _DVideoRenderEvents_SinkHelper();
                int nCookie = 0;
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_OnVideoSizeChangeDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Only the size-change field is compared, so helpers registered for other events have null
        /// there and are skipped.
        /// </summary>
        public void remove_OnVideoSizeChange(_DVideoRenderEvents_OnVideoSizeChangeEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DVideoRenderEvents_SinkHelper Helper = ((_DVideoRenderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_OnVideoSizeChangeDelegate != null && Helper.m_OnVideoSizeChangeDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        // The list is shared by all nine events, so nCount counts helpers of every
                        // kind. With one Click helper and one MouseUp helper, removing the Click
                        // handler sees nCount 2 and keeps the connection point; it is released
                        // only when the last helper of any kind goes.
                        if (nCount > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a mouse-up handler through its own helper and connection.
        /// </summary>
        public void add_MouseUp(_DVideoRenderEvents_MouseUpEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoRenderEvents_SinkHelper Helper = new _DVideoRenderEvents_SinkHelper();
                int nCookie = 0;
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_MouseUpDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Matches on the mouse-up field alone; other helpers are passed over.
        /// </summary>
        public void remove_MouseUp(_DVideoRenderEvents_MouseUpEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DVideoRenderEvents_SinkHelper Helper = ((_DVideoRenderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_MouseUpDelegate != null && Helper.m_MouseUpDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        if (nCount > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Mouse-move handlers each get their own advised helper, so every move event is delivered
        /// once per registration.
        /// </summary>
        public void add_MouseMove(_DVideoRenderEvents_MouseMoveEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoRenderEvents_SinkHelper Helper = new _DVideoRenderEvents_SinkHelper();
                int nCookie = 0;
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_MouseMoveDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Removes one mouse-move registration per call, even if the same delegate was added more
        /// than once.
        /// </summary>
        public void remove_MouseMove(_DVideoRenderEvents_MouseMoveEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DVideoRenderEvents_SinkHelper Helper = ((_DVideoRenderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_MouseMoveDelegate != null && Helper.m_MouseMoveDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        if (nCount > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a mouse-down handler; Init runs first if no connection point is held.
        /// </summary>
        public void add_MouseDown(_DVideoRenderEvents_MouseDownEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoRenderEvents_SinkHelper Helper = new _DVideoRenderEvents_SinkHelper();
                int nCookie = 0;
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_MouseDownDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Releases the shared connection point only if this mouse-down helper was the last in the
        /// list.
        /// </summary>
        public void remove_MouseDown(_DVideoRenderEvents_MouseDownEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DVideoRenderEvents_SinkHelper Helper = ((_DVideoRenderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_MouseDownDelegate != null && Helper.m_MouseDownDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        if (nCount > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// A key-up handler receives the key code by reference through the helper.
        /// </summary>
        public void add_KeyUp(_DVideoRenderEvents_KeyUpEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoRenderEvents_SinkHelper Helper = new _DVideoRenderEvents_SinkHelper();
                int nCookie = 0;
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_KeyUpDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Compares on the key-up field; a key-down helper for the same delegate is not touched.
        /// </summary>
        public void remove_KeyUp(_DVideoRenderEvents_KeyUpEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DVideoRenderEvents_SinkHelper Helper = ((_DVideoRenderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_KeyUpDelegate != null && Helper.m_KeyUpDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        if (nCount > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a key-press handler on the shared connection point.
        /// </summary>
        public void add_KeyPress(_DVideoRenderEvents_KeyPressEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoRenderEvents_SinkHelper Helper = new _DVideoRenderEvents_SinkHelper();
                int nCookie = 0;
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_KeyPressDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Stops at the first match, so a key-press delegate added twice needs two remove calls.
        /// </summary>
        public void remove_KeyPress(_DVideoRenderEvents_KeyPressEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DVideoRenderEvents_SinkHelper Helper = ((_DVideoRenderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_KeyPressDelegate != null && Helper.m_KeyPressDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        if (nCount > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a key-down handler with its own cookie.
        /// </summary>
        public void add_KeyDown(_DVideoRenderEvents_KeyDownEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoRenderEvents_SinkHelper Helper = new _DVideoRenderEvents_SinkHelper();
                int nCookie = 0;
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_KeyDownDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Unadvises the matching key-down helper by the cookie it stored at add time.
        /// </summary>
        public void remove_KeyDown(_DVideoRenderEvents_KeyDownEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DVideoRenderEvents_SinkHelper Helper = ((_DVideoRenderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_KeyDownDelegate != null && Helper.m_KeyDownDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        if (nCount > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a double-click handler; like the other adds, it holds the lock for the whole
        /// step.
        /// </summary>
        public void add_DblClick(_DVideoRenderEvents_DblClickEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoRenderEvents_SinkHelper Helper = new _DVideoRenderEvents_SinkHelper();
                int nCookie = 0;
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_DblClickDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Removes a double-click handler; a null list means nothing is registered and it returns
        /// at once.
        /// </summary>
        public void remove_DblClick(_DVideoRenderEvents_DblClickEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DVideoRenderEvents_SinkHelper Helper = ((_DVideoRenderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_DblClickDelegate != null && Helper.m_DblClickDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        if (nCount > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a click handler through a new helper.
        /// </summary>
        public void add_Click(_DVideoRenderEvents_ClickEventHandler h)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DVideoRenderEvents_SinkHelper Helper = new _DVideoRenderEvents_SinkHelper();
                int nCookie = 0;
                this.m_ConnectionPoint.Advise(Helper, out nCookie);
                Helper.m_dwCookie = nCookie;
                Helper.m_ClickDelegate = h;
                this.m_aEventSinkHelpers.Add(Helper);
            }
        }
        
        /// <summary>
        /// Removes a click handler; if it was the final helper across all nine events, the
        /// connection point is released.
        /// </summary>
        public void remove_Click(_DVideoRenderEvents_ClickEventHandler h)
        {
            lock(this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int nCount = this.m_aEventSinkHelpers.Count;
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    _DVideoRenderEvents_SinkHelper Helper = ((_DVideoRenderEvents_SinkHelper)(this.m_aEventSinkHelpers[nIndex]));
                    if (Helper.m_ClickDelegate != null && Helper.m_ClickDelegate.Equals(h))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(nIndex);
                        this.m_ConnectionPoint.Unadvise(Helper.m_dwCookie);
                        if (nCount > 1)
                        {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the container for the shared lookup; an object of the wrong type throws on this
        /// cast.
        /// </summary>
        public _DVideoRenderEvents_EventProvider(object ConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(ConnectionPointContainer));
        }
        
        /// <summary>
        /// Same one-time cleanup as the audio providers, then finalization is suppressed.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
