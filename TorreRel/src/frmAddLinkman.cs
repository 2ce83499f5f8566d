/*
 * Dialog that collects a contact's phone number. On load, the borderless form gets rounded corners
 * and its labels and buttons get localized text. Painting redraws the border, and pressing the
 * mouse on the form lets the user drag it. OK closes with DialogResult.OK only after CheckData
 * accepts the trimmed number; the caller then reads pPhoneNo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using Microsoft.VisualBasic; 
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.CompilerServices;
using System.Resources;
using System.Net.Sockets;

namespace TorreRel
{
	public class frmAddLinkman : System.Windows.Forms.Form
	{		
		private System.Windows.Forms.Label label1;		

		//******************************
		//过程名:frmAddLinkman_Load
		//功能:窗体载入
		//******************************				
		private void frmAddLinkman_Load(object sender, System.EventArgs e)
		{
            //设置为圆角的窗体
            RunData.DrawFormRegion(this);

			//初始化数据
			InitRes();
		}

		//*******************************
		//过程名:InitRes
		//功能:初始化资源
		//*******************************
		private void InitRes()
		{																	
			// Text comes from InfoLang at load time, replacing the designer's default captions,
			// and every control uses RunData.pFont.
			label1.Font=RunData.pFont;			
			label1.Text=InfoLang.GetResData("frmAddLinkman.Label1.Text");
            label2.Font=RunData.pFont;
			label2.Text=InfoLang.GetResData("frmAddLinkman.Label2.Text");
            label3.Font=RunData.pFont;
			label3.Text=InfoLang.GetResData("frmAddLinkman.Label3.Text");
			OKButton.Font=RunData.pFont;
			OKButton.Text=InfoLang.GetResData("frmAddLinkman.OKButton.Text");
			ExitButton.Font=RunData.pFont;
			ExitButton.Text=InfoLang.GetResData("frmAddLinkman.ExitButton.Text");
			
		}		

		//******************************
		//过程名:frmAddLinkman_Paint
		//功能:窗体重绘制
		//******************************
		private void frmAddLinkman_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{		
			RunData.DrawFormBorder(this);
		}

		private void frmAddLinkman_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Runs on every mouse-down on the form, since the form has no title bar to drag.
			RunData.MoveForm(this);
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
            // Cancel tells the caller of ShowDialog not to read pPhoneNo.
            this.DialogResult = DialogResult.Cancel;			
			this.Close();
		}

		private void OKButton_Click(object sender, System.EventArgs e)
		{			
			// If validation fails, the dialog stays open with focus on the number box.
			if(CheckData()==false)
				return;			
			this.DialogResult = DialogResult.OK;			
			this.Close();
		}

		//*******************************
		//过程名：CheckData
		//功能:检查数据是否有效
		//*******************************
		private bool CheckData()
		{	
			// Checks in order: an empty number, the logged-in user's own number (RunData.pUserNo),
			// then a duplicate among the main form's contacts. Each failure shows its own
			// localized message.
			string phoneNo=this.txtPhoneNo.Text.Trim();
			if(phoneNo.Length==0)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmAddLinkman.Msg1"));
				this.txtPhoneNo.Focus();
				return false;				
			}

			if(phoneNo==RunData.pUserNo)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmAddLinkman.Msg2"));
				this.txtPhoneNo.Focus();
				return false;	
			}
	
			ListView lvwLinkman;
			lvwLinkman=RunData.pFrmMain.lvwLinkman;
			
			for(int i=0;i<lvwLinkman.Items.Count;i++)
			{
				ListViewItem linkmanItem=lvwLinkman.Items[i];
				// Every item in lvwLinkman must have a non-null Tag holding its number. The
				// comparison against the trimmed input is exact.
				if(linkmanItem.Tag.ToString()==phoneNo)
				{
					RunData.ShowMsg(InfoLang.GetResData("frmAddLinkman.Msg3"));
					this.txtPhoneNo.Focus();
					return false;	
				}
			}			
			return true;
		}

		//得到新联系人号码
		public string pPhoneNo
		{
			// Trimmed the same way as in CheckData, so the value matches what was validated.
			get {return this.txtPhoneNo.Text.Trim();}
		}
	
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox txtPhoneNo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button ExitButton;
		private System.Windows.Forms.Button OKButton;
		/// <summary>
		/// The mobile number box is created disabled, so users cannot type into it.
		/// </summary>
		private System.Windows.Forms.TextBox txtMobileNo;
		private System.Windows.Forms.Label label3;
	
		//添加联系人
		public frmAddLinkman()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's component container is released only on explicit disposal; the base
			// class disposes the controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAddLinkman));
			this.label1 = new System.Windows.Forms.Label();
			this.txtPhoneNo = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.ExitButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.txtMobileNo = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(268, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "添加联系人";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtPhoneNo
			// 
			this.txtPhoneNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPhoneNo.Location = new System.Drawing.Point(148, 50);
			this.txtPhoneNo.Name = "txtPhoneNo";
			this.txtPhoneNo.Size = new System.Drawing.Size(138, 21);
			this.txtPhoneNo.TabIndex = 9;
			this.txtPhoneNo.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(34, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 12);
			this.label2.TabIndex = 8;
			this.label2.Text = "VIP号码:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ExitButton
			// 
			this.ExitButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(193, 126);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 11;
			this.ExitButton.Text = "取消";
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(197)), ((System.Byte)(199)), ((System.Byte)(207)));
			this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.OKButton.Location = new System.Drawing.Point(80, 126);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(76, 26);
			this.OKButton.TabIndex = 10;
			this.OKButton.Text = "确定";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// txtMobileNo
			// 
			this.txtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMobileNo.Enabled = false;
			this.txtMobileNo.Location = new System.Drawing.Point(148, 82);
			this.txtMobileNo.Name = "txtMobileNo";
			this.txtMobileNo.Size = new System.Drawing.Size(138, 21);
			this.txtMobileNo.TabIndex = 13;
			this.txtMobileNo.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(34, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 12);
			this.label3.TabIndex = 12;
			this.label3.Text = "手机号码:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmAddLinkman
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(140)), ((System.Byte)(150)), ((System.Byte)(155)));
			this.ClientSize = new System.Drawing.Size(348, 166);
			this.ControlBox = false;
			this.Controls.Add(this.txtMobileNo);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.txtPhoneNo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmAddLinkman";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmAddLinkman_MouseDown);
			this.Load += new System.EventHandler(this.frmAddLinkman_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAddLinkman_Paint);
			this.ResumeLayout(false);

		}
		#endregion		
	}
}
