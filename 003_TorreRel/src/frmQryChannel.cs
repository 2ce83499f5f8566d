namespace TorreRel
{
	/// <summary>
	/// 频道查询: a search in all channel services, opened from frmChannel.
	/// </summary>
	public class frmQryChannel : System.Windows.Forms.Form
	{
		public frmQryChannel(frmChannel owner)
		{
		}
	}
}
