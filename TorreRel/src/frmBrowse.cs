/*
 * Shows a web page in an embedded browser inside a borderless window. On load it applies the
 * shared region, colors and localized texts. It then navigates to the button-5 link after
 * RunData.GetReplaceLink rewrites it. Closing clears RunData.pFrmBrowse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 浏览: the page of ElriNix.Button5.Link in the browser, opened by main-menu button 5.
	/// </summary>
	public class frmBrowse : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private AxSHDocVw.AxWebBrowser WebBrowse;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;

		public frmBrowse()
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

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.WebBrowse = new AxSHDocVw.AxWebBrowser();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(568, 16);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmBrowse_MouseDown);
			// WebBrowse
			this.WebBrowse.Location = new System.Drawing.Point(16, 36);
			this.WebBrowse.Name = "WebBrowse";
			this.WebBrowse.Size = new System.Drawing.Size(568, 392);
			this.WebBrowse.TabIndex = 1;
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(262, 440);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 2;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmBrowse
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(600, 480);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.WebBrowse);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmBrowse";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmBrowse_MouseDown);
			this.Load += new System.EventHandler(this.frmBrowse_Load);
			this.Closed += new System.EventHandler(this.frmBrowse_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmBrowse_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmBrowse_Load(object sender, System.EventArgs e)
		{
			RunData.DrawFormRegion(this);
			this.BackColor = RunData.pBackColor;
			this.Font = RunData.pFont;
			this.Text = InfoLang.GetResData("frmBrowse.Text");
			label1.Text = this.Text;
			// Reuses the exit caption key of frmAllChannel.
			ExitButton.Text = InfoLang.GetResData("frmAllChannel.ExitButton.Text");
			// The same object is passed by reference for the flags, target frame, post data and
			// headers arguments of Navigate.
			object oMissing = new object();
			WebBrowse.Navigate(RunData.GetReplaceLink(RunData.GetButton5Link()), ref oMissing, ref oMissing, ref oMissing, ref oMissing);
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmBrowse_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmBrowse_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}

		private void frmBrowse_Closed(object sender, System.EventArgs e)
		{
			// Clears the shared reference so that it no longer points at this closed window.
			RunData.pFrmBrowse = null;
		}
	}
}
