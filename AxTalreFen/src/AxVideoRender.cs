/*
 * Wraps an ActiveX video-render object, forwarding its properties and methods through a typed
 * TalreFen._DVideoRender field that AttachInterfaces fills from GetOcx. Most members throw
 * InvalidActiveXStateException while that field is null. BackColor is the exception: it keeps a
 * base-class value and falls back to it, so it can be read and set before the object exists. Nine
 * events are kept in private delegate fields whose add and remove accessors are synchronized. The
 * internal Raise methods invoke those fields, so code in this assembly can pass a notification on
 * to whoever subscribed. CreateSink and DetachSink connect and disconnect a multicaster on the
 * object's _DVideoRenderEvents connection point, swallowing any exception.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using System.Windows.Forms;
using AxHost=ActiveXStandIn.AxHost;
namespace AxTalreFen
{


/// <summary>
/// This GUID must match the string passed to the base constructor; DefaultEvent makes
/// OnVideoSizeChange the event the designer picks by default for this control.
/// </summary>
[ClsidAttribute("{b4092515-1a37-48f0-a68b-70746d6845bf}")]
[DesignTimeVisible(true)]
[DefaultEvent("OnVideoSizeChange")]
public class AxVideoRender : AxHost
{
    /// <summary>
    /// Typed interface to the hosted object; null until AttachInterfaces succeeds, and nearly every
    /// member tests it first.
    /// </summary>
    private TalreFen._DVideoRender ocx = null;

    /// <summary>
    /// Sink object built in CreateSink with a reference back to this control.
    /// </summary>
    private AxVideoRenderEventMulticaster eventMulticaster = null;

    /// <summary>
    /// Connection token from CreateSink; DetachSink disconnects through it, and it stays null if
    /// CreateSink failed.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// Handler lists behind the nine events below, one field per event, each read by its Raise
    /// method; null means nobody has subscribed.
    /// </summary>
    private _DVideoRenderEvents_OnVideoSizeChangeEventHandler onVideoSizeChange = null;
    private _DVideoRenderEvents_MouseUpEventHandler mouseUpEvent = null;
    private _DVideoRenderEvents_MouseMoveEventHandler mouseMoveEvent = null;
    private _DVideoRenderEvents_MouseDownEventHandler mouseDownEvent = null;
    private _DVideoRenderEvents_KeyUpEventHandler keyUpEvent = null;
    private _DVideoRenderEvents_KeyPressEventHandler keyPressEvent = null;
    private _DVideoRenderEvents_KeyDownEventHandler keyDownEvent = null;
    private EventHandler dblClick = null;
    private EventHandler clickEvent = null;    

    public AxVideoRender() : base("b4092515-1a37-48f0-a68b-70746d6845bf")
    {
    }

    /// <summary>
    /// Negative dispatch ids here and below (-520, -501, -504, -515) are the OLE stock-property ids
    /// rather than ids numbered by this control.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(-520)]
    public virtual short Appearance
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Appearance;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Appearance = value;
        }
    }

    /// <summary>
    /// Overrides the base colour so the designer still shows it (Browsable true) while routing the
    /// value to the hosted object when one is attached.
    /// </summary>
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(-501)]
    [ComAliasName("System.UInt32")]
    public override Color BackColor
    {
        get
        {
            // The object is asked only when it is attached and PropsValid() is true; otherwise the
            // base value is returned, so unlike the other properties this getter never throws.
            if (ocx != null && PropsValid()) 
                return GetColorFromOleColor(ocx.BackColor);
            else 
                return base.BackColor;

        }
        set
        {
			// The base value is updated first and unconditionally, so the colour survives while no
			// object is attached and is what the getter's fallback returns.
			base.BackColor = value;
            // With no object attached the value is kept only in the base; unchecked keeps the bit
            // pattern of the converted value if it is negative as a signed number instead of
            // throwing in a checked build.
            if (ocx != null) 
                ocx.BackColor = unchecked((uint)GetOleColorFromColor(value));
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(-504)]
    public virtual short BorderStyle
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.BorderStyle;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.BorderStyle = value;
        }
    }

    /// <summary>
    /// Reads the object's own hWnd stock property; CtlHandle below is a separate property that
    /// forwards to the object's Handle.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(-515)]
    [ComAliasName("System.Int32")]
    public virtual int hWnd
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.hWnd;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.hWnd = value;
        }
    }

    /// <summary>
    /// Same forwarding pattern as the grabber wrapper: the wrapper name is CtlHandle, the forwarded
    /// member is Handle.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1)]
    [ComAliasName("System.Int32")]
    public virtual int CtlHandle
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("CtlHandle", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Handle;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("CtlHandle", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Handle = value;
        }
    }



    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(2)]
    public virtual bool Running
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Running", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Running;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Running", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Running = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(3)]
    [ComAliasName("stdole.StdPicture")]
    public virtual Image BackPicture
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("BackPicture", AxHost.ActiveXInvokeKind.PropertyGet);
            // The object returns a COM picture, which GetPictureFromIPicture converts to a .NET
            // Image on each read.
            return AxHost.GetPictureFromIPicture(ocx.BackPicture);                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("BackPicture", AxHost.ActiveXInvokeKind.PropertySet);
            // The Image is converted to a COM picture and cast to stdole.StdPicture; if the cast
            // fails, the exception reaches the caller.
            ocx.BackPicture = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value);
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(4)]
    public virtual bool Freeze
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Freeze", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Freeze;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("Freeze", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Freeze = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(5)]
    public virtual bool FlipX
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FlipX", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.FlipX;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FlipX", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.FlipX = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(6)]
    public virtual bool FlipY
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FlipY", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.FlipY;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("FlipY", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.FlipY = value;
        }
    }

    /// <summary>
    /// Both VideoWidth and VideoHeight are writable and forwarded as is; no bounds are checked in
    /// this wrapper.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(7)]
    public virtual int VideoWidth
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("VideoWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.VideoWidth;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("VideoWidth", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.VideoWidth = value;
        }
    }


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(8)]
    public virtual int VideoHeight
    {
        get
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("VideoHeight", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.VideoHeight;                                                            
        }
        set
        {
            if (ocx == null) 
                throw new AxHost.InvalidActiveXStateException("VideoHeight", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.VideoHeight = value;
        }
    }



    /// <summary>
    /// Synchronized on instance accessors takes a lock on this control, so concurrent subscribe and
    /// unsubscribe calls cannot lose a handler from the shared delegate field; every event below
    /// uses the same pattern.
    /// </summary>
    public event  _DVideoRenderEvents_OnVideoSizeChangeEventHandler OnVideoSizeChange
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            onVideoSizeChange += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            onVideoSizeChange -= value;
        }
    }

    /// <summary>
    /// Subscribers receive a _DVideoRenderEvents_MouseUpEvent carrying button, shift, x and y
    /// exactly as the raiser built it.
    /// </summary>
    public event  _DVideoRenderEvents_MouseUpEventHandler MouseUpEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            mouseUpEvent += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            mouseUpEvent -= value;
        }
    }

    public event  _DVideoRenderEvents_MouseMoveEventHandler MouseMoveEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            mouseMoveEvent += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            mouseMoveEvent -= value;
        }
    }

    public event  _DVideoRenderEvents_MouseDownEventHandler MouseDownEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            mouseDownEvent += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            mouseDownEvent -= value;
        }
    }

    /// <summary>
    /// Key events come in three forms: KeyUpEvent and KeyDownEvent carry keyCode and shift, while
    /// KeyPressEvent carries only keyAscii.
    /// </summary>
    public event  _DVideoRenderEvents_KeyUpEventHandler KeyUpEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            keyUpEvent += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            keyUpEvent -= value;
        }
    }

    public event  _DVideoRenderEvents_KeyPressEventHandler KeyPressEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            keyPressEvent += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            keyPressEvent -= value;
        }
    }

    public event  _DVideoRenderEvents_KeyDownEventHandler KeyDownEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            keyDownEvent += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            keyDownEvent -= value;
        }
    }

    /// <summary>
    /// DblClick and ClickEvent use the plain EventHandler with EventArgs, so their handlers get no
    /// position or key data.
    /// </summary>
    public event  EventHandler DblClick
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            dblClick += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            dblClick -= value;
        }
    }

    public event  EventHandler ClickEvent
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            clickEvent += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            clickEvent -= value;
        }
    }




    /// <summary>
    /// The object's current frame is returned as a COM picture and converted to an Image here; the
    /// call throws while no object is attached.
    /// </summary>
    public virtual Image CurrentFrame()
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("CurrentFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
        return AxHost.GetPictureFromIPicture(ocx.CurrentFrame());
    }                                               

    /// <summary>
    /// fileName is passed to the object unchanged and its bool result is returned as is; this
    /// wrapper does no path checking.
    /// </summary>
    public virtual bool SaveCurrentFrameToFile(string fileName)
    {
        if (ocx == null) 
            throw new AxHost.InvalidActiveXStateException("SaveCurrentFrameToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        return ocx.SaveCurrentFrameToFile(fileName);
    }                                               

    protected override void CreateSink()
    {
        // Create the Event Binder for this control. The Event
        // Binder is responsible for managing the Events from the
        // ActiveX control
        try 
        {
            // The multicaster must exist before the cookie because it is the sink argument; a
            // throw on the next line leaves eventMulticaster set and cookie unset.
            eventMulticaster = new AxVideoRenderEventMulticaster(this);
            cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(TalreFen._DVideoRenderEvents));
        }
        catch (Exception ) 
        {
        }
    }

    protected override void DetachSink()
    {
        try 
        {
            // A null cookie makes this throw NullReferenceException, which the empty catch
            // absorbs, so DetachSink never raises an error.
            cookie.Disconnect();
        }
        catch (Exception ) 
        {
        }
    }

    protected override void AttachInterfaces()
    {
        // Attach interfaces here.
        try 
        {
            // A failing GetOcx or cast is swallowed, leaving ocx null; members then throw
            // InvalidActiveXStateException, except BackColor, which falls back to the base value.
            ocx = (TalreFen._DVideoRender) GetOcx();
        }
        catch (Exception ) 
        {
        }
    }

    /// <summary>
    /// Passes sender and args through unchanged and does nothing when no one has subscribed;
    /// internal, so subscribers outside this assembly cannot fire it.
    /// </summary>
    internal void RaiseOnOnVideoSizeChange(object sender, _DVideoRenderEvents_OnVideoSizeChangeEvent e)
    {
        if (onVideoSizeChange != null) 
            onVideoSizeChange(sender, e);
    }

    /// <summary>
    /// Same pattern as the size-change raiser: one null test on the field, then a direct call with
    /// the original sender and args.
    /// </summary>
    internal void RaiseOnMouseUpEvent(object sender, _DVideoRenderEvents_MouseUpEvent e)
    {
        if (mouseUpEvent != null) 
            mouseUpEvent(sender, e);
    }

    internal void RaiseOnMouseMoveEvent(object sender, _DVideoRenderEvents_MouseMoveEvent e)
    {
        if (mouseMoveEvent != null) 
            mouseMoveEvent(sender, e);
    }

    internal void RaiseOnMouseDownEvent(object sender, _DVideoRenderEvents_MouseDownEvent e)
    {
        if (mouseDownEvent != null) 
            mouseDownEvent(sender, e);
    }

    internal void RaiseOnKeyUpEvent(object sender, _DVideoRenderEvents_KeyUpEvent e)
    {
        if (keyUpEvent != null) 
            keyUpEvent(sender, e);
    }

    internal void RaiseOnKeyPressEvent(object sender, _DVideoRenderEvents_KeyPressEvent e)
    {
        if (keyPressEvent != null) 
            keyPressEvent(sender, e);
    }

    /// <summary>
    /// Invokes the key-down handlers with the keyCode and shift already packed into the args
    /// object.
    /// </summary>
    internal void RaiseOnKeyDownEvent(object sender, _DVideoRenderEvents_KeyDownEvent e)
    {
        if (keyDownEvent != null) 
            keyDownEvent(sender, e);
    }

    /// <summary>
    /// Raises the EventArgs-based double-click event; does nothing when no handler is attached.
    /// </summary>
    internal void RaiseOnDblClick(object sender, EventArgs e)
    {
        if (dblClick != null) 
            dblClick(sender, e);
    }

    /// <summary>
    /// Last of the nine raisers; like the others it takes no lock, unlike the synchronized add and
    /// remove accessors.
    /// </summary>
    internal void RaiseOnClickEvent(object sender, EventArgs e)
    {
        if (clickEvent != null) 
            clickEvent(sender, e);
    }
}
}
