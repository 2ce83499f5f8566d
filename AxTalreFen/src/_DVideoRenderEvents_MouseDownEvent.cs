/*
 * Holds a mouse-down event's button and shift (short) and x and y (int) as public fields, copied
 * in by the constructor in that order.
 */
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using AxHost=ActiveXStandIn.AxHost;

namespace AxTalreFen
{
public class _DVideoRenderEvents_MouseDownEvent 
{
    public short button;

    public short shift;

    public int x;

    public int y;

    public _DVideoRenderEvents_MouseDownEvent(short button, short shift, int x, int y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}
}
