/*
 * Holds a key-press event's keyAscii in one public short field that the constructor sets.
 */
using System.Runtime.CompilerServices;

using System.Windows.Forms;
using AxHost=ActiveXStandIn.AxHost;

namespace AxTalreFen
{
public class _DVideoRenderEvents_KeyPressEvent 
{
    public short keyAscii;

    public _DVideoRenderEvents_KeyPressEvent(short keyAscii)
    {
        this.keyAscii = keyAscii;
    }
}
}
