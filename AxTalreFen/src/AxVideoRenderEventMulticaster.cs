/*
 * Translates native calls from the video window into calls on the owning AxVideoRender control, so
 * each event's data flows one way, native to managed, except for the key values. The parent is
 * fixed at construction and passed as the sender on every raise.
 */
namespace AxTalreFen
{
    using System;
    using System.Runtime.InteropServices;
    using TalreFen;

    /// <summary>
    /// Sink the video window calls for each of its events. Each method wraps its parameters in an
    /// argument object and hands them to the matching Raise method on parent; the key events copy
    /// the handler's key value back into the ref parameter, so a handler can change or clear it.
    /// </summary>
    [ComVisible(true)]
    public class AxVideoRenderEventMulticaster : _DVideoRenderEvents
    {
        /// <summary>
        /// Set only by the constructor; every event method dereferences it, so a null parent makes
        /// each incoming event throw NullReferenceException.
        /// </summary>
        private AxVideoRender parent;

        public AxVideoRenderEventMulticaster(AxVideoRender parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            // Click and DblClick carry no data, so a plain EventArgs is enough.
            this.parent.RaiseOnClickEvent(this.parent, e);
        }

        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }

        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DVideoRenderEvents_KeyDownEvent e = new _DVideoRenderEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            // The copy happens after the raise so any change a handler made to keyCode reaches the
            // native caller; shift is passed by value and is never copied back.
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DVideoRenderEvents_KeyPressEvent e = new _DVideoRenderEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            // Without this copy-back, a handler's replacement or cleared character would be lost.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DVideoRenderEvents_KeyUpEvent e = new _DVideoRenderEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            keyCode = e.keyCode;
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            // Button, shift and pixel coordinates are passed on as received, with no range check,
            // and nothing flows back to the control.
            _DVideoRenderEvents_MouseDownEvent e = new _DVideoRenderEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DVideoRenderEvents_MouseMoveEvent e = new _DVideoRenderEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DVideoRenderEvents_MouseUpEvent e = new _DVideoRenderEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        public virtual void OnVideoSizeChange(int width, int height)
        {
            _DVideoRenderEvents_OnVideoSizeChangeEvent e = new _DVideoRenderEvents_OnVideoSizeChangeEvent(width, height);
            // Width and height are forwarded unchanged; no validation happens here.
            this.parent.RaiseOnOnVideoSizeChange(this.parent, e);
        }
    }
}
