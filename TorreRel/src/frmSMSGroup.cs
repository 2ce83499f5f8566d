/*
 * Asks for an SMS group name, either for a new group or for a rename. The caller passes the list
 * of existing groups, an operation value and the old name, which also becomes the starting text.
 * OK checks the trimmed name against the list and closes with OK, after which the caller reads
 * pGroupName. Exit closes with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 短信组名: the name of a new or renamed SMS group.
	/// </summary>
	public class frmSMSGroup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtGroupName;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;
		private ListView _groups;
		private BasOperate _operate;
		private string _oldName;

		public frmSMSGroup(System.Windows.Forms.ListView groups, BasOperate operate, string oldName)
		{
			InitializeComponent();
			_groups = groups;
			_operate = operate;
			_oldName = oldName;
			// This is set after InitializeComponent, since the text box does not exist before that
			// call.
			txtGroupName.Text = oldName;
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
		/// 组名
		/// </summary>
		public string pGroupName
		{
			get{return txtGroupName.Text.Trim();}
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtGroupName = new System.Windows.Forms.TextBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(20, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(268, 16);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// label2
			this.label2.Location = new System.Drawing.Point(20, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 1;
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// txtGroupName
			this.txtGroupName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtGroupName.Location = new System.Drawing.Point(126, 44);
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.Size = new System.Drawing.Size(150, 21);
			this.txtGroupName.TabIndex = 2;
			// OKButton
			this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.OKButton.Location = new System.Drawing.Point(66, 84);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(76, 26);
			this.OKButton.TabIndex = 3;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(166, 84);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 4;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmSMSGroup
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(308, 126);
			this.ControlBox = false;
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.txtGroupName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmSMSGroup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSMSGroup_MouseDown);
			this.Load += new System.EventHandler(this.frmSMSGroup_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSMSGroup_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmSMSGroup_Load(object sender, System.EventArgs e)
		{
			RunData.DrawFormRegion(this);
			this.BackColor = RunData.pBackColor;
			this.Font = RunData.pFont;
			// The operation's integer value picks the title key; for example, a value of 1 reads
			// "frmSMSGroup.Text1".
			label1.Text = InfoLang.GetResData("frmSMSGroup.Text" + (int)_operate);
			label2.Text = InfoLang.GetResData("frmSMSGroup.Label2.Text");
			OKButton.Text = InfoLang.GetResData("frmAmount.OKButton.Text");
			ExitButton.Text = InfoLang.GetResData("frmAmount.ExitButton.Text");
		}

		/// <summary>
		/// 组名不能为空,也不能与列表中其它组同名.
		/// </summary>
		private void OKButton_Click(object sender, System.EventArgs e)
		{
			if(pGroupName == "")
			{
				RunData.ShowMsg(InfoLang.GetResData("frmSMSGroup.Msg1"));
				txtGroupName.Focus();
				return;
			}
			foreach(ListViewItem item in _groups.Items)
			{
				// Names match ignoring case and surrounding spaces, and the row whose text is
				// exactly the old name is skipped. So renaming "Work" to "WORK" passes, but
				// renaming any other group to "work" beside it fails.
				if(item.Text.Trim().ToUpper() == pGroupName.ToUpper() && item.Text != _oldName)
				{
					RunData.ShowMsg(InfoLang.GetResData("frmSMSGroup.Msg2"));
					txtGroupName.Focus();
					return;
				}
			}
			// Setting OK before Close tells the caller the name passed both checks and can be read
			// from pGroupName.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void frmSMSGroup_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmSMSGroup_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}
	}
}
