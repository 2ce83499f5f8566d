/*
 * A borderless login window for a VIP number. On first activation it reads the number, password
 * and two check-box states through RunData.GetUserValue and decrypts them. If auto-login is on, it
 * also starts a 5000 ms timer. Either that timer's tick or the Login button runs the same path:
 * CheckData validates the input, UserLogin and CheckUserLogin push the values into RunData and
 * call CheckUser, and on success the form fetches server data and closes with OK. Any edit to the
 * boxes or check boxes stops the timer, which is how the user cancels a pending auto-login.
 * RunData holds the colors, font and login fields shared with the rest of the program.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
namespace TorreRel
{
	public class frmLogin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button ExitButton;
		private System.Windows.Forms.Button LoginButton;
		/// <summary>
		/// No separate field stores the number: pUserNo reads and writes this box's Text directly.
		/// </summary>
		private System.Windows.Forms.TextBox txtUserNo;
		private System.Windows.Forms.TextBox txtPassword;
		/// <summary>
		/// Backs pIsActivate. It stays false until the first Activated event sets it.
		/// </summary>
		private bool		_isActivate;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button RegUserButton;
		private System.Windows.Forms.CheckBox chkRecord;
		private System.Windows.Forms.Panel pnlBanner;
		private System.Windows.Forms.PictureBox picLogo;
		private System.Windows.Forms.LinkLabel lnkGetPassword;
		private System.Windows.Forms.CheckBox chkAutoLogin;
		/// <summary>
		/// The auto-login timer. It is started only in frmLogin_Activated and stopped by every
		/// edit, every button press and its own tick.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private int 		_loginState;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	
		public frmLogin()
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
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLogin));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lnkGetPassword = new System.Windows.Forms.LinkLabel();
            this.chkAutoLogin = new System.Windows.Forms.CheckBox();
            this.chkRecord = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUserNo = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.LoginButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RegUserButton = new System.Windows.Forms.Button();
            this.pnlBanner = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lnkGetPassword);
            this.groupBox1.Controls.Add(this.chkAutoLogin);
            this.groupBox1.Controls.Add(this.chkRecord);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtUserNo);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.picLogo);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(9, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 166);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " 已经有用户 ";
            // 
            // lnkGetPassword
            // 
            this.lnkGetPassword.Location = new System.Drawing.Point(120, 140);
            this.lnkGetPassword.Name = "lnkGetPassword";
            this.lnkGetPassword.Size = new System.Drawing.Size(196, 14);
            this.lnkGetPassword.TabIndex = 7;
            this.lnkGetPassword.TabStop = true;
            this.lnkGetPassword.Text = "如果您忘记密码,请单击此处获取";
            this.lnkGetPassword.Visible = false;
            this.lnkGetPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGetPassword_LinkClicked);
            // 
            // chkAutoLogin
            // 
            this.chkAutoLogin.Checked = true;
            this.chkAutoLogin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutoLogin.ForeColor = System.Drawing.Color.Black;
            this.chkAutoLogin.Location = new System.Drawing.Point(120, 116);
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.Size = new System.Drawing.Size(184, 18);
            this.chkAutoLogin.TabIndex = 6;
            this.chkAutoLogin.Text = "自动登录";
            this.chkAutoLogin.CheckedChanged += new System.EventHandler(this.chkAutoLogin_CheckedChanged);
            // 
            // chkRecord
            // 
            this.chkRecord.Checked = true;
            this.chkRecord.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRecord.ForeColor = System.Drawing.Color.Black;
            this.chkRecord.Location = new System.Drawing.Point(120, 94);
            this.chkRecord.Name = "chkRecord";
            this.chkRecord.Size = new System.Drawing.Size(184, 18);
            this.chkRecord.TabIndex = 5;
            this.chkRecord.Text = "记住登录信息";
            this.chkRecord.CheckedChanged += new System.EventHandler(this.chkRecord_CheckedChanged);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(16, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "密码(&P)::";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmLogin_MouseDown);
            // 
            // txtUserNo
            // 
            this.txtUserNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserNo.Location = new System.Drawing.Point(166, 24);
            this.txtUserNo.Name = "txtUserNo";
            this.txtUserNo.Size = new System.Drawing.Size(108, 21);
            this.txtUserNo.TabIndex = 1;
            this.txtUserNo.Text = "";
            this.txtUserNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserNo_KeyPress);
            this.txtUserNo.TextChanged += new System.EventHandler(this.txtUserNo_TextChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Location = new System.Drawing.Point(166, 54);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(108, 21);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.Text = "";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(16, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "VIP号码(&N)::";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmLogin_MouseDown);
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(20, 94);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(54, 54);
            this.picLogo.TabIndex = 5;
            this.picLogo.TabStop = false;
            // 
            // LoginButton
            // 
            this.LoginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LoginButton.ForeColor = System.Drawing.Color.Black;
            this.LoginButton.Location = new System.Drawing.Point(80, 278);
            this.LoginButton.Name = "LoginButton";
            this.LoginButton.Size = new System.Drawing.Size(86, 28);
            this.LoginButton.TabIndex = 3;
            this.LoginButton.Text = "登录";
            this.LoginButton.Click += new System.EventHandler(this.LoginButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExitButton.ForeColor = System.Drawing.Color.Black;
            this.ExitButton.Location = new System.Drawing.Point(204, 278);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(86, 28);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "返回";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RegUserButton);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(9, 34);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(344, 60);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " 还没有注册 ";
            // 
            // RegUserButton
            // 
            this.RegUserButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RegUserButton.ForeColor = System.Drawing.Color.Black;
            this.RegUserButton.Location = new System.Drawing.Point(101, 22);
            this.RegUserButton.Name = "RegUserButton";
            this.RegUserButton.Size = new System.Drawing.Size(142, 28);
            this.RegUserButton.TabIndex = 4;
            this.RegUserButton.Text = "注册VIP号码";
            this.RegUserButton.Click += new System.EventHandler(this.RegUserButton_Click);
            // 
            // pnlBanner
            // 
            this.pnlBanner.BackColor = System.Drawing.Color.Transparent;
            this.pnlBanner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBanner.BackgroundImage")));
            this.pnlBanner.Location = new System.Drawing.Point(0, 0);
            this.pnlBanner.Name = "pnlBanner";
            this.pnlBanner.Size = new System.Drawing.Size(363, 22);
            this.pnlBanner.TabIndex = 10;
            this.pnlBanner.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBanner_MouseDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmLogin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(140)), ((System.Byte)(150)), ((System.Byte)(155)));
            this.ClientSize = new System.Drawing.Size(363, 316);
            this.Controls.Add(this.pnlBanner);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.LoginButton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RedVIP";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmLogin_MouseDown);
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Activated += new System.EventHandler(this.frmLogin_Activated);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmLogin_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void frmLogin_Load(object sender, System.EventArgs e)
		{
			RunData.DrawFormRegion(this);
			// Replaces the grey color set in InitializeComponent with the shared program color.
			this.BackColor = RunData.pBackColor;
			// This runs after the form is centred on screen, so the window ends up pMoveHeight
			// higher than the centre.
			this.Top -= RunData.pMoveHeight;
			InitRes();
		}

		/// <summary>
		/// Replaces the captions and fonts of the listed controls with language resource text and
		/// the shared font. The form title and lnkGetPassword keep their designer text.
		/// </summary>
		private void InitRes()
		{
			groupBox2.Font		= RunData.pFont;
			groupBox2.Text		= InfoLang.GetResData("frmLogin.GroupBox2.Text");
			RegUserButton.Font	= RunData.pFont;
			RegUserButton.Text	= InfoLang.GetResData("frmLogin.RegUserButton.Text");
			groupBox1.Font		= RunData.pFont;
			groupBox1.Text		= InfoLang.GetResData("frmLogin.GroupBox1.Text");
			label2.Font			= RunData.pFont;
			label2.Text			= InfoLang.GetResData("frmLogin.Label2.Text");
			label3.Font			= RunData.pFont;
			label3.Text			= InfoLang.GetResData("frmLogin.Label3.Text");
			chkRecord.Font		= RunData.pFont;
			chkRecord.Text		= InfoLang.GetResData("frmLogin.chkRecord.Text");
			chkAutoLogin.Font	= RunData.pFont;
			chkAutoLogin.Text	= InfoLang.GetResData("frmLogin.chkAutoLogin.Text");
			LoginButton.Font	= RunData.pFont;
			LoginButton.Text	= InfoLang.GetResData("frmLogin.LoginButton.Text");
			ExitButton.Font		= RunData.pFont;
			ExitButton.Text		= InfoLang.GetResData("frmLogin.ExitButton.Text");
		}

		private void ReadUserInfo()
		{
			string myTemp;
			// Assigning these fills the text boxes and fires their TextChanged handlers. The timer
			// is not yet running at this point.
			pUserNo		= RunData.Decrypt(RunData.GetUserValue("UserNo"));
			pPassword	= RunData.Decrypt(RunData.GetUserValue("Password"));

			// With no saved RecordState, "remember" defaults to on. With an empty AutoLogin value,
			// auto-login defaults to off.
			myTemp = RunData.Decrypt(RunData.GetUserValue("RecordState"));
			if(myTemp == null || myTemp == "")
			{
				chkRecord.Checked = true;
			}
			else
			{
				// Boolean.Parse accepts the "True"/"False" text that bool.ToString writes in
				// SaveData. Any other text throws FormatException.
				chkRecord.Checked = Boolean.Parse(myTemp);
			}
			
			myTemp = RunData.Decrypt(RunData.GetUserValue("AutoLogin"));
			if(myTemp == "")
			{
				chkAutoLogin.Checked = false;
			}
			else
			{
				chkAutoLogin.Checked = Boolean.Parse(myTemp);
			}
			// Copied out so CheckUserLogin can tell an automatic attempt from a manual one.
			RunData.pAutoLogin	= chkAutoLogin.Checked;
		}

		#region 窗体事件
		private void frmLogin_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmLogin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}
		#endregion 

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			// Cancel tells the code that called ShowDialog that no login took place.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void LoginButton_Click(object sender, System.EventArgs e)
		{
			// Stopping the timer first keeps a later tick from logging in a second time.
			timer1.Enabled = false;
			// pBackColor1 and Logo1 are shown while a login runs. CheckUserLogin and
			// frmLogin_Activated switch back to pBackColor and Logo2.
			this.BackColor = RunData.pBackColor1;
			picLogo.Image = RunData.GetImageFromRes("Logo1");

			// On a failed check the form stays open with the timer off, so an automatic attempt is
			// not retried.
			if(!CheckData())
				return;
			
			if(!UserLogin())
				return;

			// These two calls run only after the server has accepted the number and password.
			RunData.GetSvrVOIP();
			RunData.GetServerDate();

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Copies the login fields into RunData, calls GetPublicLink(true), then checks the user.
		/// Only on success does it store the two check-box states and call RunData.SaveData. That
		/// call is separate from this form's SaveData, which CheckUserLogin has already run.
		/// </summary>
		private bool UserLogin()
		{
			RunData.pUserNo			= pUserNo;
			RunData.pPassword		= pPassword;
			// For example, number 12345678 gives "VIP12345678".
			RunData.pMobileNo		= "VIP" + pUserNo;
			RunData.GetPublicLink(true);
			if(!CheckUserLogin())
				return false;
			
			RunData.pRecordState	= chkRecord.Checked;
			RunData.pAutoLogin		= chkAutoLogin.Checked;

			RunData.SaveData();
			
			return true;
		}

		/// <summary>
		/// Returns true when RunData.CheckUser returns an empty string. A non-empty result is shown
		/// as the error message.
		/// </summary>
		private bool CheckUserLogin()
		{
			RunData.pUserNo		= pUserNo;
			RunData.pPassword	= pPassword;
			string myResult;

			if(!RunData.pAutoLogin)
			{
			    this.BackColor = RunData.pBackColor1;
                frmWait winWait = new frmWait(InfoLang.GetResData("frmLogin.Wait1"));
                winWait.Show();
                // Lets the wait window paint before the CheckUser call blocks the UI thread.
                System.Windows.Forms.Application.DoEvents();
				myResult			= RunData.CheckUser();
				winWait.Close();
			}
			else
			{
				myResult			= RunData.CheckUser();
			}
			// Runs on both branches, so the normal color comes back whether the check passes or
			// fails.
			this.BackColor = RunData.pBackColor;
            // An empty result from CheckUser means success.
            if (myResult != "")
            {
                RunData.ShowMsg(myResult);
                // A failed automatic attempt restores the window that the timer tick minimized.
                if (RunData.pAutoLogin) this.WindowState = FormWindowState.Normal;
                return false;
            }
            else
            {
                // The local file is rewritten only after the server accepts the login, so a wrong
                // password never replaces saved details.
                SaveData();
            }
		    return true;
        }

		/// <summary>
		/// The rules are checked in order and only the first failure is shown. For example,
		/// "1234567" is digits but too short, while "12345678" passes.
		/// </summary>
		private bool CheckData()
		{
			// Only this failure moves focus back to the number box.
			if(pUserNo.Trim() == "" )
			{
				RunData.ShowMsg(InfoLang.GetResData("frmLogin.Msg1"));
				this.txtUserNo.Focus();
				return false;
			}

			if(!RunData.IsInt(pUserNo))
			{
			    RunData.ShowMsg("VIP号码请输入数字.");
				return false;
			}

			if(pUserNo.Length < 8)
			{
			    RunData.ShowMsg("不是一个有效的VIP号码.");
				return false;
			}

			if(pPassword.Trim() == "" )
			{
				RunData.ShowMsg(InfoLang.GetResData("frmLogin.Msg2"));
				return false;
			}

			return true;
		}

		/// <summary>
		/// Rebuilds the saved-details file from scratch. All four values are encrypted as strings.
		/// </summary>
		private void SaveData()
		{
			string myFileName = RunData.pRunPath + "\\Resources\\" + RunData.pExtUserFileName;
			
			if(File.Exists(myFileName))
			{
				try
				{
					File.Delete(myFileName);	//因为ResourceWriter(不是Reader) 只能新建，无法写入
				}
				catch
				{
					// If the old file cannot be deleted, nothing new is written and the old
					// details stay.
					RunData.ShowMsg(InfoLang.GetResData("frmLogin.Msg3"));
					return;
				}
			}
			// The old file is deleted before this check, so turning off "remember" also removes
			// details saved earlier.
			if(!chkRecord.Checked) return;
			ResourceWriter myWriter;
			try
			{
                myWriter = new ResourceWriter(myFileName);
			}
			catch
			{
				RunData.ShowMsg(InfoLang.GetResData("frmLogin.Msg3"));
				return;
			}
			
			// These keys must match the names ReadUserInfo reads back.
			myWriter.AddResource("UserNo"		, RunData.Encrypt(pUserNo));
			myWriter.AddResource("Password"		, RunData.Encrypt(pPassword));
			myWriter.AddResource("RecordState"	, RunData.Encrypt(chkRecord.Checked.ToString()));
			myWriter.AddResource("AutoLogin"	, RunData.Encrypt(chkAutoLogin.Checked.ToString()));
			// Generate writes all added resources to the file, and Close releases the file.
			myWriter.Generate();
			myWriter.Close();
		}

		private void frmLogin_Activated(object sender, System.EventArgs e)
		{
			this.BackColor = RunData.pBackColor;
			// Logo2 is the idle logo. Logo1 is shown during a login or a registration.
			picLogo.Image = RunData.GetImageFromRes("Logo2");
			// Activated fires on every return to the window. This flag makes sure the saved
			// details are read, and auto-login armed, only the first time.
			if(!pIsActivate)
			{
				pIsActivate = true;
				ReadUserInfo();
				Application.DoEvents();
				if(chkAutoLogin.Checked) 
				{
					// The timer must start only after ReadUserInfo. Filling the text boxes and
					// check boxes fires their change handlers, and each of those stops the timer.
					timer1.Enabled = true;
				}
			}
		}

		private void txtUserNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the number box moves to the password box instead of logging in.
			if(e.KeyChar == '\r')
			{
				this.txtPassword.Focus();
			}
		}

		private void txtPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				// Enter in the password box only moves focus. A further Enter then presses the
				// focused Login button.
				this.LoginButton.Focus();
			}
		}

		/// <summary>
		/// Stops any pending auto-login and opens the registration window modally. It never logs in
		/// by itself.
		/// </summary>
		private void RegUserButton_Click(object sender, System.EventArgs e)
		{
			timer1.Enabled = false;
			this.BackColor = RunData.pBackColor1;
			picLogo.Image = RunData.GetImageFromRes("Logo1");
			using frmRegUser winRegUser = new frmRegUser();
			// Only a Yes result fills in the new number and password. These assignments stop the
			// auto-login timer.
			if(winRegUser.ShowDialog() == DialogResult.Yes)
			{
				pUserNo		= winRegUser.pGetUserNo;
				pPassword	= winRegUser.pGetPassword;
			}
			// Logo1 stays on screen here, until the next Activated event sets Logo2.
			this.BackColor = RunData.pBackColor;
		}

		private void pnlBanner_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}

		private void lnkGetPassword_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Opens a modal window, passing whatever number is currently typed, which may be
			// empty.
			frmGetPassword winShowForm = new frmGetPassword(pUserNo);
			winShowForm.ShowDialog();
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// With neither a saved number nor a password, the auto-login is dropped and the window
			// stays as it is.
			if(pUserNo == "" && pPassword == "")
			{
				timer1.Enabled = false;
				return;
			}
			// The auto-login tick minimizes the window before logging in. The tick also stops the
			// timer, so the attempt runs only once.
			this.WindowState = FormWindowState.Minimized;
			// The timer is passed as sender. LoginButton_Click ignores it and disables the timer
			// first.
			LoginButton_Click(sender,e);
			timer1.Enabled = false;
		}

		private void chkAutoLogin_CheckedChanged(object sender, System.EventArgs e)
		{
			timer1.Enabled = false;
		}

		private void chkRecord_CheckedChanged(object sender, System.EventArgs e)
		{
			timer1.Enabled = false;
		}

		/// <summary>
		/// Any edit within the 5000 ms interval cancels the pending auto-login.
		/// </summary>
		private void txtPassword_TextChanged(object sender, System.EventArgs e)
		{
			timer1.Enabled = false;
		}

		private void txtUserNo_TextChanged(object sender, System.EventArgs e)
		{
			timer1.Enabled = false;
		}
		
		#region 属性区
			
			/// <summary>
			/// False until the first Activated event. Nothing in this form sets it back to false.
			/// </summary>
			private bool pIsActivate
			{
				get
				{
					return _isActivate;
				}
				set
				{
					_isActivate = value;
				}
			}

			private string pUserNo
			{
				get
				{
					return txtUserNo.Text;
				}
				// Setting this changes the text box and fires txtUserNo_TextChanged.
				set
				{
					txtUserNo.Text = value;
				}
			}

			/// <summary>
			/// Backed by the password box. Setting it fires txtPassword_TextChanged, which stops
			/// the timer.
			/// </summary>
			private string pPassword
			{
				get
				{
					return txtPassword.Text;
				}
				set
				{
					txtPassword.Text = value;
				}
			}

			private int pLoginState
			{
				get
				{
					return _loginState;
				}
				set
				{
					_loginState = value;
				}
			}
		#endregion
	}
}
