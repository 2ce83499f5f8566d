namespace TorreRel
{
	/// <summary>
	/// 全部频道: the list of all channel services (RunData.pAllChannelData), opened from frmChannel.
	/// </summary>
	public class frmAllChannel : System.Windows.Forms.Form
	{
		public frmAllChannel(frmChannel owner)
		{
		}
	}
}
