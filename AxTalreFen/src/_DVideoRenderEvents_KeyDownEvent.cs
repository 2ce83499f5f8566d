/*
 * Holds a key-down event's keyCode and shift as public short fields, set by the constructor and
 * writable by any handler.
 */
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using AxHost=ActiveXStandIn.AxHost;

namespace AxTalreFen
{
public class _DVideoRenderEvents_KeyDownEvent 
{
    public short keyCode;

    public short shift;

    public _DVideoRenderEvents_KeyDownEvent(short keyCode, short shift)
    {
        this.keyCode = keyCode;
        this.shift = shift;
    }
}
}
