/*
 * Searches the channel list. Text typed in the box is sent, by the button or the Enter key, to
 * frmAllChannel.FillList, which fills the list and returns how many rows it added. A double-click
 * on a row hands the selection to frmAllChannel.ShowServerInfo. The owner frmChannel passed to the
 * constructor is used only to center this form on load, and closing clears RunData.pFrmQryChannel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 频道查询: a search in all channel services, opened from frmChannel.
	/// </summary>
	public class frmQryChannel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtQuery;
		private System.Windows.Forms.Button QueryButton;
		private System.Windows.Forms.ListView lvwChannel;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;
		private frmChannel _owner;

		public frmQryChannel(frmChannel owner)
		{
			InitializeComponent();
			_owner = owner;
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
			this.txtQuery = new System.Windows.Forms.TextBox();
			this.QueryButton = new System.Windows.Forms.Button();
			this.lvwChannel = new System.Windows.Forms.ListView();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(16, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(480, 16);
			this.label1.TabIndex = 0;
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmQryChannel_MouseDown);
			// txtQuery
			this.txtQuery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtQuery.Location = new System.Drawing.Point(16, 36);
			this.txtQuery.Name = "txtQuery";
			this.txtQuery.Size = new System.Drawing.Size(390, 21);
			this.txtQuery.TabIndex = 1;
			this.txtQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuery_KeyPress);
			// QueryButton
			this.QueryButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.QueryButton.Location = new System.Drawing.Point(420, 34);
			this.QueryButton.Name = "QueryButton";
			this.QueryButton.Size = new System.Drawing.Size(76, 26);
			this.QueryButton.TabIndex = 2;
			this.QueryButton.Click += new System.EventHandler(this.QueryButton_Click);
			// lvwChannel
			this.lvwChannel.Location = new System.Drawing.Point(16, 68);
			this.lvwChannel.MultiSelect = false;
			this.lvwChannel.Name = "lvwChannel";
			this.lvwChannel.Size = new System.Drawing.Size(480, 208);
			this.lvwChannel.TabIndex = 3;
			this.lvwChannel.DoubleClick += new System.EventHandler(this.lvwChannel_DoubleClick);
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(218, 288);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 4;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmQryChannel
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(512, 326);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.lvwChannel);
			this.Controls.Add(this.QueryButton);
			this.Controls.Add(this.txtQuery);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmQryChannel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmQryChannel_MouseDown);
			this.Load += new System.EventHandler(this.frmQryChannel_Load);
			this.Closed += new System.EventHandler(this.frmQryChannel_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmQryChannel_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmQryChannel_Load(object sender, System.EventArgs e)
		{
			// StartPosition is Manual, so this call alone decides where the form appears, centred
			// over the owner window.
			frmAllChannel.CenterOn(this, _owner);
			InitRes();
		}

		private void InitRes()
		{
			this.BackColor = RunData.pBackColor;
			this.Font = RunData.pFont;
			this.Text = InfoLang.GetResData("frmQryChannel.Text");
			label1.Text = InfoLang.GetResData("frmQryChannel.Label1.Text");
			QueryButton.Text = InfoLang.GetResData("frmQryChannel.QueryButton.Text");
			ExitButton.Text = InfoLang.GetResData("frmAllChannel.ExitButton.Text");
			frmAllChannel.AddColumns(lvwChannel);
		}

		private void QueryButton_Click(object sender, System.EventArgs e)
		{
			// A query made only of spaces counts as empty, and the label's own prompt text is
			// reused as the message.
			if(txtQuery.Text.Trim() == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmQryChannel.Label1.Text"));
				txtQuery.Focus();
				return;
			}
			// A count of 0 means nothing matched. The untrimmed text is what gets passed here,
			// even though the empty check above trims it.
			if(frmAllChannel.FillList(lvwChannel, txtQuery.Text) == 0)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmQryChannel.Msg1"));
			}
		}

		private void txtQuery_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the text box runs the same search as the button, including the empty check.
			if(e.KeyChar == '\r')
			{
				QueryButton_Click(sender, e);
			}
		}

		private void lvwChannel_DoubleClick(object sender, System.EventArgs e)
		{
			frmAllChannel.ShowServerInfo(this, lvwChannel);
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmQryChannel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmQryChannel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}

		private void frmQryChannel_Closed(object sender, System.EventArgs e)
		{
			RunData.pFrmQryChannel = null;
		}
	}
}
