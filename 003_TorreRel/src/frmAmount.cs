namespace TorreRel
{
	/// <summary>
	/// 充值金额: the amount to pay.
	/// </summary>
	public class frmAmount : System.Windows.Forms.Form
	{
		private string _amount;

		public frmAmount()
		{
		}

		/// <summary>
		/// 金额
		/// </summary>
		public string pAmount
		{
			get{return _amount;}
		}
	}
}
