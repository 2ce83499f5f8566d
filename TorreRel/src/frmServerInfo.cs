/*
 * Shows one channel's details in a borderless dialog centred over the form passed in. The
 * constructor only stores that form and a pipe-separated record. Load then positions the dialog,
 * sizes the photo browser, fills the read-only fields from the record and shapes the window
 * through RunData. The dial button hands the shown phone number to the main form's call logic.
 * Closing clears RunData.pFrmServerInfo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// frmServerInfo 的摘要说明。
	/// </summary>
	public class frmServerInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlChannel;
		private System.Windows.Forms.TextBox txtTheme;
		private System.Windows.Forms.TextBox txtPresider;
		private System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.TextBox txtChannelName;
		private System.Windows.Forms.TextBox txtCaption;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.RichTextBox rchContent1;
		private System.Windows.Forms.Panel pnlPhoto;
		private AxSHDocVw.AxWebBrowser WebPhoto;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label labBaseFee;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button ExitButton;
		private System.Windows.Forms.Button DiagButton;
		private System.Windows.Forms.Form	_form;
		private string	_strData;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// form must be non-null before Load runs, since Load reads its bounds to centre this
		/// dialog; strData is parsed only in ShowData.
		/// </summary>
		public frmServerInfo(System.Windows.Forms.Form form,string strData)
		{
			//
			// Windows 窗体设计器支持所必需
			//
			InitializeComponent();
			_form=form;
			_strData=strData;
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
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmServerInfo));
			this.pnlChannel = new System.Windows.Forms.Panel();
			this.txtTheme = new System.Windows.Forms.TextBox();
			this.txtPresider = new System.Windows.Forms.TextBox();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.txtChannelName = new System.Windows.Forms.TextBox();
			this.txtCaption = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.rchContent1 = new System.Windows.Forms.RichTextBox();
			this.pnlPhoto = new System.Windows.Forms.Panel();
			this.WebPhoto = new AxSHDocVw.AxWebBrowser();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.labBaseFee = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.ExitButton = new System.Windows.Forms.Button();
			this.DiagButton = new System.Windows.Forms.Button();
			this.pnlChannel.SuspendLayout();
			this.pnlPhoto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WebPhoto)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlChannel
			// 
			this.pnlChannel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.pnlChannel.Controls.Add(this.txtTheme);
			this.pnlChannel.Controls.Add(this.txtPresider);
			this.pnlChannel.Controls.Add(this.txtPhone);
			this.pnlChannel.Controls.Add(this.txtTitle);
			this.pnlChannel.Controls.Add(this.txtChannelName);
			this.pnlChannel.Controls.Add(this.txtCaption);
			this.pnlChannel.Controls.Add(this.label8);
			this.pnlChannel.Controls.Add(this.label6);
			this.pnlChannel.Controls.Add(this.label10);
			this.pnlChannel.Controls.Add(this.rchContent1);
			this.pnlChannel.Controls.Add(this.pnlPhoto);
			this.pnlChannel.Controls.Add(this.label11);
			this.pnlChannel.Controls.Add(this.label12);
			this.pnlChannel.Controls.Add(this.label13);
			this.pnlChannel.Controls.Add(this.labBaseFee);
			this.pnlChannel.Controls.Add(this.label14);
			this.pnlChannel.Location = new System.Drawing.Point(6, 8);
			this.pnlChannel.Name = "pnlChannel";
			this.pnlChannel.Size = new System.Drawing.Size(474, 352);
			this.pnlChannel.TabIndex = 22;
			this.pnlChannel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmServerInfo_MouseDown);
			// 
			// txtTheme
			// 
			this.txtTheme.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.txtTheme.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTheme.Location = new System.Drawing.Point(258, 152);
			this.txtTheme.Name = "txtTheme";
			this.txtTheme.ReadOnly = true;
			this.txtTheme.Size = new System.Drawing.Size(198, 14);
			this.txtTheme.TabIndex = 52;
			this.txtTheme.Text = "频道名称";
			// 
			// txtPresider
			// 
			this.txtPresider.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.txtPresider.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPresider.Location = new System.Drawing.Point(258, 122);
			this.txtPresider.Name = "txtPresider";
			this.txtPresider.ReadOnly = true;
			this.txtPresider.Size = new System.Drawing.Size(198, 14);
			this.txtPresider.TabIndex = 51;
			this.txtPresider.Text = "频道名称";
			// 
			// txtPhone
			// 
			this.txtPhone.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPhone.Location = new System.Drawing.Point(258, 94);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.ReadOnly = true;
			this.txtPhone.Size = new System.Drawing.Size(120, 14);
			this.txtPhone.TabIndex = 50;
			this.txtPhone.Text = "频道名称";
			// 
			// txtTitle
			// 
			this.txtTitle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTitle.Location = new System.Drawing.Point(258, 68);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.ReadOnly = true;
			this.txtTitle.Size = new System.Drawing.Size(198, 14);
			this.txtTitle.TabIndex = 49;
			this.txtTitle.Text = "频道名称";
			// 
			// txtChannelName
			// 
			this.txtChannelName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.txtChannelName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtChannelName.Location = new System.Drawing.Point(258, 42);
			this.txtChannelName.Name = "txtChannelName";
			this.txtChannelName.ReadOnly = true;
			this.txtChannelName.Size = new System.Drawing.Size(198, 14);
			this.txtChannelName.TabIndex = 48;
			this.txtChannelName.Text = "频道名称";
			// 
			// txtCaption
			// 
			this.txtCaption.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.txtCaption.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCaption.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.txtCaption.ForeColor = System.Drawing.Color.Blue;
			this.txtCaption.Location = new System.Drawing.Point(26, 12);
			this.txtCaption.Name = "txtCaption";
			this.txtCaption.ReadOnly = true;
			this.txtCaption.Size = new System.Drawing.Size(422, 16);
			this.txtCaption.TabIndex = 47;
			this.txtCaption.Text = "小明讲故事";
			this.txtCaption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label8.ForeColor = System.Drawing.Color.Blue;
			this.label8.Location = new System.Drawing.Point(158, 96);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(94, 11);
			this.label8.TabIndex = 45;
			this.label8.Text = "服务号码:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmServerInfo_MouseDown);
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(158, 124);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(94, 11);
			this.label6.TabIndex = 43;
			this.label6.Text = "主持人:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmServerInfo_MouseDown);
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label10.ForeColor = System.Drawing.Color.Blue;
			this.label10.Location = new System.Drawing.Point(158, 70);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(94, 11);
			this.label10.TabIndex = 41;
			this.label10.Text = "栏目名称:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmServerInfo_MouseDown);
			// 
			// rchContent1
			// 
			this.rchContent1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.rchContent1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rchContent1.Location = new System.Drawing.Point(12, 216);
			this.rchContent1.Name = "rchContent1";
			this.rchContent1.ReadOnly = true;
			this.rchContent1.Size = new System.Drawing.Size(454, 118);
			this.rchContent1.TabIndex = 36;
			this.rchContent1.Text = "    内容简介";
			// 
			// pnlPhoto
			// 
			this.pnlPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPhoto.Controls.Add(this.WebPhoto);
			this.pnlPhoto.Location = new System.Drawing.Point(10, 34);
			this.pnlPhoto.Name = "pnlPhoto";
			this.pnlPhoto.Size = new System.Drawing.Size(140, 176);
			this.pnlPhoto.TabIndex = 29;
			// 
			// WebPhoto
			// 
			this.WebPhoto.ContainingControl = this;
			this.WebPhoto.Enabled = true;
			this.WebPhoto.Location = new System.Drawing.Point(-12, -17);
			this.WebPhoto.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("WebPhoto.OcxState")));
			this.WebPhoto.Size = new System.Drawing.Size(300, 150);
			this.WebPhoto.TabIndex = 27;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label11.ForeColor = System.Drawing.Color.Blue;
			this.label11.Location = new System.Drawing.Point(158, 44);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(94, 11);
			this.label11.TabIndex = 33;
			this.label11.Text = "频道名称:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmServerInfo_MouseDown);
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label12.ForeColor = System.Drawing.Color.Blue;
			this.label12.Location = new System.Drawing.Point(158, 152);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(94, 14);
			this.label12.TabIndex = 34;
			this.label12.Text = "服务主题:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmServerInfo_MouseDown);
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label13.ForeColor = System.Drawing.Color.Blue;
			this.label13.Location = new System.Drawing.Point(158, 180);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(94, 14);
			this.label13.TabIndex = 35;
			this.label13.Text = "资费标准:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmServerInfo_MouseDown);
			// 
			// labBaseFee
			// 
			this.labBaseFee.Location = new System.Drawing.Point(256, 182);
			this.labBaseFee.Name = "labBaseFee";
			this.labBaseFee.Size = new System.Drawing.Size(38, 12);
			this.labBaseFee.TabIndex = 39;
			this.labBaseFee.Text = "资费标准";
			this.labBaseFee.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label14.ForeColor = System.Drawing.Color.Blue;
			this.label14.Location = new System.Drawing.Point(298, 182);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(70, 12);
			this.label14.TabIndex = 40;
			this.label14.Text = "元/分钟";
			this.label14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmServerInfo_MouseDown);
			// 
			// ExitButton
			// 
			this.ExitButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(402, 368);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 24);
			this.ExitButton.TabIndex = 60;
			this.ExitButton.Text = "返回";
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// 
			// DiagButton
			// 
			this.DiagButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.DiagButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.DiagButton.Location = new System.Drawing.Point(320, 368);
			this.DiagButton.Name = "DiagButton";
			this.DiagButton.Size = new System.Drawing.Size(76, 24);
			this.DiagButton.TabIndex = 61;
			this.DiagButton.Text = "拨号";
			this.DiagButton.Click += new System.EventHandler(this.DiagButton_Click);
			// 
			// frmServerInfo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.ClientSize = new System.Drawing.Size(486, 400);
			this.Controls.Add(this.DiagButton);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.pnlChannel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmServerInfo";
			this.Text = "服务信息";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmServerInfo_MouseDown);
			this.Load += new System.EventHandler(this.frmServerInfo_Load);
			this.Closed += new System.EventHandler(this.frmServerInfo_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmServerInfo_Paint);
			this.pnlChannel.ResumeLayout(false);
			this.pnlPhoto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.WebPhoto)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmServerInfo_Load(object sender, System.EventArgs e)
		{
			// Centres on the owner, e.g. owner Top 100 and Height 600 with this Height 400 gives
			// 100 + (600 - 400) / 2 = 200.
			int top  = _form.Top+(_form.Height-this.Height)/2;
			int left = _form.Left+(_form.Width-this.Width)/2;
			this.Top =top;
			this.Left=left;
			InitControl();
			ShowData();
			RunData.DrawFormRegion(this);
		}
		private void InitControl()
		{
			//Browser
			WebPhoto.Top=RunData.pWebTop;
			WebPhoto.Left=RunData.pWebLeft;
			WebPhoto.Width=250;
			WebPhoto.Height=250;
		}
		private void ShowData()
		{
			string strData=_strData;
			string[] thisChannel;
			// The record must split into exactly ten fields; any other count leaves the designer's
			// placeholder text in every control.
			thisChannel=strData.Split(Convert.ToChar("|"));
			if(thisChannel.Length!=10)
			{
				return;
			}
			// Field 5 fills both the caption and the theme box.
			txtCaption.Text      =thisChannel[5];
			txtChannelName.Text  =thisChannel[1];
			txtTitle.Text        =thisChannel[3];
			txtPhone.Text        =thisChannel[4];
			txtPresider.Text     =thisChannel[6];
			txtTheme.Text        =thisChannel[5];
			labBaseFee.Text      =thisChannel[7];
			rchContent1.Text     =thisChannel[8];
			// The photo page loads only when field 9 is non-empty; one placeholder object stands
			// in for all four optional Navigate arguments.
			if(thisChannel[9]!="")
			{
				object null1 = new object();
				WebPhoto.Navigate(thisChannel[9],ref null1,ref null1,ref null1, ref null1);  
			}
		}
		private void frmServerInfo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		/// <summary>
		/// Wired to the form, the channel panel and the blue labels, so pressing on any of them
		/// drags the borderless window.
		/// </summary>
		private void frmServerInfo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.OK;
			this.Close();
		}

		private void DiagButton_Click(object sender, System.EventArgs e)
		{
			// A blank or whitespace-only number does nothing.
			if(txtPhone.Text.Trim()=="")
			{
				return;
			}
			// The key strings are set before the dial panel is shown and MakeCall runs, so the
			// call uses this number.
			RunData.pFrmMain.pKeyString="";
			RunData.pFrmMain.pLastKeyString=txtPhone.Text.Trim();
			if(!RunData.pFrmMain.PanelDiag.Visible)
			{

				RunData.pFrmMain.SwitchPanel();
			}
			RunData.pFrmMain.MakeCall();
			RunData.pFrmMain.Activate();
			rchContent1.Focus();
		}

		private void frmServerInfo_Closed(object sender, System.EventArgs e)
		{
			// Clears the shared reference on close.
			RunData.pFrmServerInfo=null;
		}

	}
}
