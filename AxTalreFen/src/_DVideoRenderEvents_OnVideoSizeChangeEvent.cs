/*
 * Holds the new width and height of a video-size-change event as public int fields set by the
 * constructor, with no range check.
 */
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using AxHost=ActiveXStandIn.AxHost;

namespace AxTalreFen
{
public class _DVideoRenderEvents_OnVideoSizeChangeEvent 
{
    public int width;

    public int height;

    public _DVideoRenderEvents_OnVideoSizeChangeEvent(int width, int height)
    {
        this.width = width;
        this.height = height;
    }
}
}
