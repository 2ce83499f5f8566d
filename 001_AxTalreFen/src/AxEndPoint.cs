using System.Windows.Forms;

namespace AxTalreFen
{
	/// <summary>
	/// Every endpoint handler follows the sender-plus-argument-object pattern, so one method can be
	/// attached wherever the argument types match.
	/// </summary>
	public delegate void _DEndPointEvents_OnAudioStartEventHandler(object sender, AxTalreFen._DEndPointEvents_OnAudioStartEvent e);

	public delegate void _DEndPointEvents_OnAudioStopEventHandler(object sender, AxTalreFen._DEndPointEvents_OnAudioStopEvent e);

	/// <summary>
	/// Raised when a call is cleared; the argument object carries whatever the component reports
	/// for that call.
	/// </summary>
	public delegate void _DEndPointEvents_OnConnectionClearedEventHandler(object sender, AxTalreFen._DEndPointEvents_OnConnectionClearedEvent e);

	public delegate void _DEndPointEvents_OnReceiveNonStandardMsgEventHandler(object sender, AxTalreFen._DEndPointEvents_OnReceiveNonStandardMsgEvent e);

	public delegate void _DEndPointEvents_OnReceiveUserInputEventHandler(object sender, AxTalreFen._DEndPointEvents_OnReceiveUserInputEvent e);

	/// <summary>
	/// Signature for gatekeeper-use notifications; attach it only to the matching event, since
	/// argument types differ per event.
	/// </summary>
	public delegate void _DEndPointEvents_OnUseGatekeeperEventHandler(object sender, AxTalreFen._DEndPointEvents_OnUseGatekeeperEvent e);

	public delegate void _DEndPointEvents_OnVideoStartEventHandler(object sender, AxTalreFen._DEndPointEvents_OnVideoStartEvent e);

	public delegate void _DEndPointEvents_OnVideoStopEventHandler(object sender, AxTalreFen._DEndPointEvents_OnVideoStopEvent e);
}
