/*
 * Declares handler delegate types for the video render control's key, mouse and video-size events,
 * each taking the sender and an event object of its own matching type.
 */
using System.Windows.Forms;

namespace AxTalreFen
{
	/// <summary>
	/// The key and mouse handlers come in down, up and press or move variants, and no two of them
	/// share an argument type.
	/// </summary>
	public delegate void _DVideoRenderEvents_KeyDownEventHandler(object sender, AxTalreFen._DVideoRenderEvents_KeyDownEvent e);

	public delegate void _DVideoRenderEvents_KeyPressEventHandler(object sender, AxTalreFen._DVideoRenderEvents_KeyPressEvent e);

	public delegate void _DVideoRenderEvents_KeyUpEventHandler(object sender, AxTalreFen._DVideoRenderEvents_KeyUpEvent e);

	public delegate void _DVideoRenderEvents_MouseDownEventHandler(object sender, AxTalreFen._DVideoRenderEvents_MouseDownEvent e);

	public delegate void _DVideoRenderEvents_MouseMoveEventHandler(object sender, AxTalreFen._DVideoRenderEvents_MouseMoveEvent e);

	public delegate void _DVideoRenderEvents_MouseUpEventHandler(object sender, AxTalreFen._DVideoRenderEvents_MouseUpEvent e);

	public delegate void _DVideoRenderEvents_OnVideoSizeChangeEventHandler(object sender, AxTalreFen._DVideoRenderEvents_OnVideoSizeChangeEvent e);
}
