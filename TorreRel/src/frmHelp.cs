/*
 * Shows the help text in a borderless, read-only window. Load applies the shared colour, font and
 * localized captions and fills the rich text box. Paint redraws the border the form lacks, and a
 * mouse press on the form or its title label moves it. Closing clears RunData.pFrmHelp so that
 * shared field no longer refers to this closed form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 帮助: the program's help text (InfoRes.GetRedVIPHelp), opened by the main window's 帮助.
	/// </summary>
	public class frmHelp : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox rchHelp;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;

		public frmHelp()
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
			this.rchHelp = new System.Windows.Forms.RichTextBox();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(368, 16);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmHelp_MouseDown);
			// rchHelp
			this.rchHelp.Location = new System.Drawing.Point(16, 36);
			this.rchHelp.Name = "rchHelp";
			this.rchHelp.ReadOnly = true;
			this.rchHelp.Size = new System.Drawing.Size(368, 232);
			this.rchHelp.TabIndex = 1;
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(162, 280);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 2;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmHelp
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(400, 320);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.rchHelp);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmHelp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmHelp_MouseDown);
			this.Load += new System.EventHandler(this.frmHelp_Load);
			this.Closed += new System.EventHandler(this.frmHelp_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmHelp_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmHelp_Load(object sender, System.EventArgs e)
		{
			RunData.DrawFormRegion(this);
			this.BackColor = RunData.pBackColor;
			this.Font = RunData.pFont;
			this.Text = InfoLang.GetResData("frmHelp.Text");
			label1.Text = this.Text;
			ExitButton.Text = InfoLang.GetResData("frmAllChannel.ExitButton.Text");
			// The rich text box is read-only, so this text is all it shows and the user cannot
			// edit it.
			rchHelp.Text = InfoRes.GetRedVIPHelp();
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmHelp_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmHelp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}

		private void frmHelp_Closed(object sender, System.EventArgs e)
		{
			RunData.pFrmHelp = null;
		}
	}
}
