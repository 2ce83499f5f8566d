namespace TorreRel
{
	/// <summary>
	/// 短信组名: the name of a new or renamed SMS group.
	/// </summary>
	public class frmSMSGroup : System.Windows.Forms.Form
	{
		private string _groupName;

		public frmSMSGroup(System.Windows.Forms.ListView groups, BasOperate operate, string oldName)
		{
		}

		/// <summary>
		/// 组名
		/// </summary>
		public string pGroupName
		{
			get{return _groupName;}
		}
	}
}
