namespace TorreRel
{
	/// <summary>
	/// 用户注册: registers a new VIP number; ShowDialog answers Yes with the new number and password.
	/// </summary>
	public class frmRegUser : System.Windows.Forms.Form
	{
		private string _getUserNo;
		private string _getPassword;

		public frmRegUser()
		{
		}

		/// <summary>
		/// 注册的VIP号码
		/// </summary>
		public string pGetUserNo
		{
			get{return _getUserNo;}
		}

		/// <summary>
		/// 注册的密码
		/// </summary>
		public string pGetPassword
		{
			get{return _getPassword;}
		}
	}
}
