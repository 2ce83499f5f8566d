/*
 * Shows an always-on-top, borderless incoming-call popup with the caller's number, answer and
 * hang-up buttons, and an "open window" checkbox. On load it places itself at the bottom-right of
 * the primary screen. It then takes its colours, region, fonts and localized texts from RunData
 * and InfoLang. The caller's choice comes back through DialogResult: OK for answer, Cancel for
 * hang-up. Closing the popup clears RunData.pFrmListen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
 


namespace TorreRel
{
	/// <summary>
	/// 来电提示框。
	/// </summary>
	public class frmListen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labPhone;
		private System.Windows.Forms.Label labShowNo;
		private System.Windows.Forms.Button MakeCallButton;
		private System.Windows.Forms.Button EndCallButton;
		private System.Windows.Forms.CheckBox chkIsOpenWin;
		private System.ComponentModel.Container components = null;

		//来电号码
		private string pPhoneNo
		{
			get
			{
				return labShowNo.Text;
			}
			set
			{
				labShowNo.Text =value;
			}
		}

		//是否打开界面
		public bool pIsOpenWin
		{
			get
			{
				// The designer checks the box, so this is true unless the user unchecks it.
				return chkIsOpenWin.Checked;
			}
		}
		public frmListen(string phoneNo)
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
			// Must run after InitializeComponent, since labShowNo is created there.
			pPhoneNo = phoneNo;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmListen));
			this.labPhone = new System.Windows.Forms.Label();
			this.MakeCallButton = new System.Windows.Forms.Button();
			this.EndCallButton = new System.Windows.Forms.Button();
			this.chkIsOpenWin = new System.Windows.Forms.CheckBox();
			this.labShowNo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// labPhone
			this.labPhone.Location = new System.Drawing.Point(26, 16);
			this.labPhone.Name = "labPhone";
			this.labPhone.Size = new System.Drawing.Size(76, 14);
			this.labPhone.TabIndex = 0;
			this.labPhone.Text = "来电::";
			this.labPhone.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// MakeCallButton
			this.MakeCallButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MakeCallButton.Location = new System.Drawing.Point(36, 76);
			this.MakeCallButton.Name = "MakeCallButton";
			this.MakeCallButton.Size = new System.Drawing.Size(75, 24);
			this.MakeCallButton.TabIndex = 1;
			this.MakeCallButton.Text = "接听";
			this.MakeCallButton.Click += new System.EventHandler(this.MakeCallButton_Click);
			// EndCallButton
			this.EndCallButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.EndCallButton.Location = new System.Drawing.Point(136, 76);
			this.EndCallButton.Name = "EndCallButton";
			this.EndCallButton.Size = new System.Drawing.Size(75, 24);
			this.EndCallButton.TabIndex = 2;
			this.EndCallButton.Text = "挂机";
			this.EndCallButton.Click += new System.EventHandler(this.EndCallButton_Click);
			// chkIsOpenWin
			this.chkIsOpenWin.Checked = true;
			this.chkIsOpenWin.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIsOpenWin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkIsOpenWin.Location = new System.Drawing.Point(78, 42);
			this.chkIsOpenWin.Name = "chkIsOpenWin";
			this.chkIsOpenWin.Size = new System.Drawing.Size(104, 18);
			this.chkIsOpenWin.TabIndex = 3;
			this.chkIsOpenWin.Text = "打开界面";
			// labShowNo
			this.labShowNo.Location = new System.Drawing.Point(110, 16);
			this.labShowNo.Name = "labShowNo";
			this.labShowNo.Size = new System.Drawing.Size(114, 14);
			this.labShowNo.TabIndex = 4;
			this.labShowNo.Text = "12345678";
			// frmListen
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(204)), ((System.Byte)(209)), ((System.Byte)(219)));
			this.ClientSize = new System.Drawing.Size(246, 108);
			this.ControlBox = false;
			this.Controls.Add(this.labShowNo);
			this.Controls.Add(this.chkIsOpenWin);
			this.Controls.Add(this.EndCallButton);
			this.Controls.Add(this.MakeCallButton);
			this.Controls.Add(this.labPhone);
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmListen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmListen_MouseDown);
			this.Load += new System.EventHandler(this.frmListen_Load);
			this.Closed += new System.EventHandler(this.frmListen_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmListen_Paint);
			this.ResumeLayout(false);
		}
		#endregion




		#region 页面载入。来电提示框
		/// <summary>
		/// 界面定位及初始化。
		/// </summary>
		private void frmListen_Load(object sender, System.EventArgs e)
		{
			// Example: a working area 1040 high and a form 108 high give Top = 1040 - 108 - 5 =
			// 927.
			this.Top = Screen.PrimaryScreen.WorkingArea.Height - this.Height -5;
			this.Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width -15;

			this.BackColor =RunData.pBackColor; 
			RunData.DrawFormRegion(this);
			InitRes();
			// Runs each time a popup loads, not once per program.
			RunData.pFrmMain.InitUSBPhone();
		}
		/// <summary>
		/// 界面资源及文本初始化
		/// </summary>
		private void InitRes()
		{
			this.labPhone.Font = RunData.pFont;
			this.labPhone.Text = InfoLang .GetResData("frmListen.LabPhone.Text");

	
			this.chkIsOpenWin .Font =RunData.pFont;
			this.chkIsOpenWin .Text = InfoLang .GetResData("frmListen.ChkIsOpenWin.Text");

			this.MakeCallButton.Font = RunData.pFont;
			this.MakeCallButton.Text =InfoLang .GetResData("frmListen.MakeCallButton.Text");

			this.EndCallButton.Font = RunData.pFont;
			this.EndCallButton.Text =InfoLang .GetResData("frmListen.EndCallButton.Text");

		}

		

		#endregion

		#region 绘制界面边框
		/// <summary>
		/// 绘制界面边框。
		/// </summary>
		private void frmListen_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}
		
		#endregion

		#region 图形界面移动

		/// <summary>
		/// 鼠标拖动移动图形界面
		/// </summary>
		private void frmListen_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}
		#endregion

		

		#region 点击挂机按键...

		/// <summary>
		/// 点击挂机按键事件处理
		/// </summary>
		private void EndCallButton_Click(object sender, System.EventArgs e)
		{

			EndCall();
			
		}
		/// <summary>
		/// 关闭图形界面
		/// </summary>
		public void EndCall()
		{
		    // MakeCall mirrors this with OK, so callers tell answer from hang-up by DialogResult
		    // alone.
		    DialogResult =DialogResult.Cancel;
			this.Close();

		}

		#endregion

		#region 点击接听按键...

		/// <summary>
		/// 点击接听按键事件处理
		/// </summary>
		private void MakeCallButton_Click(object sender, System.EventArgs e)
		{
			MakeCall();
		}
		/// <summary>
		/// 关闭图形界面
		/// </summary>
		public void MakeCall()
		{
		  DialogResult =DialogResult.OK;
			this.Close();
		
		}

		#endregion

		private void frmListen_Closed(object sender, System.EventArgs e)
		{
			// Runs on every close, whichever button was used, so RunData no longer holds a closed
			// form.
			RunData.pFrmListen=null;
		
		}

		
        


	}
}
