/*
 * Registers a new VIP number in two server calls. The verify button sends the mobile number to get
 * an SMS code, and the register button sends the number, code and password once every field passes
 * its check. Both calls go through Request, which sends a URL template from RunData and splits the
 * reply on '|'. On success the new number and password are kept for pGetUserNo and pGetPassword
 * and the dialog closes with Yes; the exit button closes it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 用户注册: registers a new VIP number; ShowDialog answers Yes with the new number and password.
	/// </summary>
	public class frmRegUser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox rchPrompt;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtMobileNo;
		private System.Windows.Forms.Button VerifyButton;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtVerifyCode;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtPassword1;
		private System.Windows.Forms.Button RegButton;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Both fields stay null unless registration succeeds, so read them only after a Yes
		/// result.
		/// </summary>
		private string _getUserNo;
		private string _getPassword;

		public frmRegUser()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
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

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.rchPrompt = new System.Windows.Forms.RichTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtMobileNo = new System.Windows.Forms.TextBox();
			this.VerifyButton = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.txtVerifyCode = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtPassword1 = new System.Windows.Forms.TextBox();
			this.RegButton = new System.Windows.Forms.Button();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(20, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 16);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmRegUser_MouseDown);
			// rchPrompt
			this.rchPrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rchPrompt.Location = new System.Drawing.Point(20, 34);
			this.rchPrompt.Name = "rchPrompt";
			this.rchPrompt.ReadOnly = true;
			this.rchPrompt.Size = new System.Drawing.Size(320, 44);
			this.rchPrompt.TabIndex = 1;
			this.rchPrompt.TabStop = false;
			// label2
			this.label2.Location = new System.Drawing.Point(20, 92);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 16);
			this.label2.TabIndex = 2;
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// txtMobileNo
			this.txtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMobileNo.Location = new System.Drawing.Point(116, 88);
			this.txtMobileNo.Name = "txtMobileNo";
			this.txtMobileNo.Size = new System.Drawing.Size(130, 21);
			this.txtMobileNo.TabIndex = 3;
			// VerifyButton
			this.VerifyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.VerifyButton.Location = new System.Drawing.Point(254, 86);
			this.VerifyButton.Name = "VerifyButton";
			this.VerifyButton.Size = new System.Drawing.Size(86, 24);
			this.VerifyButton.TabIndex = 4;
			this.VerifyButton.Click += new System.EventHandler(this.VerifyButton_Click);
			// label3
			this.label3.Location = new System.Drawing.Point(20, 124);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 16);
			this.label3.TabIndex = 5;
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// txtVerifyCode
			this.txtVerifyCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtVerifyCode.Location = new System.Drawing.Point(116, 120);
			this.txtVerifyCode.Name = "txtVerifyCode";
			this.txtVerifyCode.Size = new System.Drawing.Size(130, 21);
			this.txtVerifyCode.TabIndex = 6;
			// label4
			this.label4.Location = new System.Drawing.Point(20, 156);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 16);
			this.label4.TabIndex = 7;
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// txtPassword
			this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPassword.Location = new System.Drawing.Point(116, 152);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(130, 21);
			this.txtPassword.TabIndex = 8;
			// label5
			this.label5.Location = new System.Drawing.Point(20, 188);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(90, 16);
			this.label5.TabIndex = 9;
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// txtPassword1
			this.txtPassword1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPassword1.Location = new System.Drawing.Point(116, 184);
			this.txtPassword1.Name = "txtPassword1";
			this.txtPassword1.PasswordChar = '*';
			this.txtPassword1.Size = new System.Drawing.Size(130, 21);
			this.txtPassword1.TabIndex = 10;
			// RegButton
			this.RegButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.RegButton.Location = new System.Drawing.Point(90, 224);
			this.RegButton.Name = "RegButton";
			this.RegButton.Size = new System.Drawing.Size(76, 26);
			this.RegButton.TabIndex = 11;
			this.RegButton.Click += new System.EventHandler(this.RegButton_Click);
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(194, 224);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 12;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmRegUser
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(360, 268);
			this.ControlBox = false;
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.RegButton);
			this.Controls.Add(this.txtPassword1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtVerifyCode);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.VerifyButton);
			this.Controls.Add(this.txtMobileNo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rchPrompt);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmRegUser";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmRegUser_MouseDown);
			this.Load += new System.EventHandler(this.frmRegUser_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmRegUser_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmRegUser_Load(object sender, System.EventArgs e)
		{
			RunData.DrawFormRegion(this);
			this.BackColor = RunData.pBackColor;
			this.Font = RunData.pFont;
			label1.Text = InfoLang.GetResData("frmRegUser.Label1.Text");
			label2.Text = InfoLang.GetResData("frmRegUser.Label2.Text");
			label3.Text = InfoLang.GetResData("frmRegUser.Label3.Text");
			label4.Text = InfoLang.GetResData("frmRegUser.Label4.Text");
			label5.Text = InfoLang.GetResData("frmRegUser.Label5.Text");
			VerifyButton.Text = InfoLang.GetResData("frmRegUser.VerifyButton.Text");
			RegButton.Text = InfoLang.GetResData("frmRegUser.RegButton.Text");
			ExitButton.Text = InfoLang.GetResData("frmAmount.ExitButton.Text");
			rchPrompt.BackColor = this.BackColor;
			rchPrompt.Text = InfoRes.GetRegisterPrompt();
		}

		private bool CheckMobileNo()
		{
			string mobileNo = txtMobileNo.Text.Trim();
			if(!RunData.IsMobileNo(mobileNo))
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSMSGroupUser.Msg2"));
				txtMobileNo.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// 服务器返回"200|||信息"时显示信息,否则显示错误;返回结果的字段,失败时为null.
		/// </summary>
		private string[] Request(string url)
		{
			// An empty URL skips the server call and is treated like an empty reply.
			string strResult = url == "" ? null : RunData.GetSvrRunData(url);
			if(strResult == null || strResult == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show56.Text"));
				return null;
			}
			// A reply such as "200|||ok" splits into four fields, "200", "", "" and "ok", so index
			// 3 holds the message or value; in that shape the last field and index 3 are the same.
			string[] strRs = strResult.Split('|');
			if(strRs[0] != "200")
			{
				// For any other code, the last field is shown as the server's error text.
				RunData.ShowMsg(strRs[strRs.Length - 1]);
				return null;
			}
			return strRs;
		}

		//获取短信验证码
		private void VerifyButton_Click(object sender, System.EventArgs e)
		{
			if(!CheckMobileNo())
			{
				return;
			}
			// The trimmed number replaces the @wz_MobilePhone placeholder, and field 3 of the
			// reply is shown as the server's message.
			string[] strRs = Request(RunData.UserVerifyNo().Replace("@wz_MobilePhone", txtMobileNo.Text.Trim()));
			if(strRs != null)
			{
				RunData.ShowMsg(strRs[3]);
				txtVerifyCode.Focus();
			}
		}

		private void RegButton_Click(object sender, System.EventArgs e)
		{
			if(!CheckMobileNo())
			{
				return;
			}
			if(txtVerifyCode.Text.Trim() == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmRegUser.Msg1"));
				txtVerifyCode.Focus();
				return;
			}
			string password = txtPassword.Text.Trim();
			// No message is shown here when the check fails; focus simply returns to the password
			// box.
			if(!RunData.CheckUserPassword(password))
			{
				txtPassword.Focus();
				return;
			}
			if(password != txtPassword1.Text.Trim())
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show22.Text"));
				txtPassword1.Focus();
				return;
			}
			// Each placeholder is replaced by its trimmed field, so the password sent is the same
			// trimmed value stored below.
			string url = RunData.UserRegister();
			url = url.Replace("@wz_MobilePhone", txtMobileNo.Text.Trim());
			url = url.Replace("@wz_Code", txtVerifyCode.Text.Trim());
			url = url.Replace("@wz_NewPassword", password);
			string[] strRs = Request(url);
			if(strRs == null)
			{
				return;
			}
			// Field 3 of a successful reply is taken as the new VIP number and shown after the
			// Msg2 text.
			_getUserNo = strRs[3];
			_getPassword = password;
			RunData.ShowMsg(InfoLang.GetResData("frmRegUser.Msg2") + _getUserNo);
			// DialogResult is set before Close so the caller of ShowDialog sees Yes.
			this.DialogResult = DialogResult.Yes;
			this.Close();
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void frmRegUser_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmRegUser_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}
	}
}
