/*
 * Borderless 632 by 202 form with no child controls. Its StartPosition is Manual, so any code that
 * shows it must set its location itself.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// frmShowVideo 的摘要说明。
	/// </summary>
	public class frmShowVideo : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmShowVideo()
		{
			//
			// Windows 窗体设计器支持所必需
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(632, 202);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmShowVideo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		}
		#endregion
	}
}
