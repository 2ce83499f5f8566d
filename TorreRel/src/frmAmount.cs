/*
 * Asks for a payment amount in a small borderless dialog. On load it applies the shared region,
 * colors, font and localized texts. OK accepts the trimmed entry only if it parses as a number
 * above zero, and Exit sets Cancel; the entry stays readable through pAmount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 充值金额: the amount to pay.
	/// </summary>
	public class frmAmount : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtAmount;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;

		public frmAmount()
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
		/// 金额
		/// </summary>
		public string pAmount
		{
			get{return txtAmount.Text.Trim();}
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(20, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 16);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// txtAmount
			this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAmount.Location = new System.Drawing.Point(176, 26);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(100, 21);
			this.txtAmount.TabIndex = 1;
			// OKButton
			this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.OKButton.Location = new System.Drawing.Point(66, 70);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(76, 26);
			this.OKButton.TabIndex = 2;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(166, 70);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 3;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmAmount
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(308, 112);
			this.ControlBox = false;
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmAmount";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmAmount_MouseDown);
			this.Load += new System.EventHandler(this.frmAmount_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAmount_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmAmount_Load(object sender, System.EventArgs e)
		{
			RunData.DrawFormRegion(this);
			this.BackColor = RunData.pBackColor;
			label1.Font = RunData.pFont;
			label1.Text = InfoLang.GetResData("frmAmount.Label1.Text");
			OKButton.Font = RunData.pFont;
			OKButton.Text = InfoLang.GetResData("frmAmount.OKButton.Text");
			ExitButton.Font = RunData.pFont;
			ExitButton.Text = InfoLang.GetResData("frmAmount.ExitButton.Text");
		}

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			// Rejects text that is not a number and any value of zero or less, such as "0" or
			// "-5"; the form then stays open with the field focused and DialogResult unchanged.
			if(!RunData.IsDouble(pAmount) || double.Parse(pAmount) <= 0)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmAmount.Msg1"));
				txtAmount.Focus();
				return;
			}
			// DialogResult OK marks the amount as accepted, while Exit closes with Cancel.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void frmAmount_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmAmount_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}
	}
}
