namespace TorreRel
{
	/// <summary>
	/// 取回密码 for a VIP number.
	/// </summary>
	public class frmGetPassword : System.Windows.Forms.Form
	{
		public frmGetPassword(string userNo)
		{
		}
	}
}
