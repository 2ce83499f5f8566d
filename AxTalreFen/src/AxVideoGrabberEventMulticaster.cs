namespace AxTalreFen
{
    using System.Runtime.InteropServices;
    using TalreFen;

    /// <summary>
    /// Sink for the capture control; its source interface has no events, so there is nothing to
    /// hand on to parent.
    /// </summary>
    [ComVisible(true)]
    public class AxVideoGrabberEventMulticaster : _DVideoGrabberEvents
    {
        private AxVideoGrabber parent;

        public AxVideoGrabberEventMulticaster(AxVideoGrabber parent)
        {
            this.parent = parent;
        }
    }
}
