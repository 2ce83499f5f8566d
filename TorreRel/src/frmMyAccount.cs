/*
 * Shows the account in two lists. Load fills the upper list once, with the account rows followed
 * by the user rows. Each of the three buttons reloads the lower list through ShowRecord, with its
 * own column set and query. Call records and transactions are queried by the month box, and bills
 * by the year box. The form has no border, so Paint draws one and mouse presses move it; closing
 * clears RunData.pFrmMyAccount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 我的账户: the account, its call records, bills and transactions, opened by main-menu button 1.
	/// </summary>
	public class frmMyAccount : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView lvwInfo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cboMonth;
		private System.Windows.Forms.ComboBox cboMode;
		private System.Windows.Forms.Button CDRButton;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cboYear;
		private System.Windows.Forms.Button BillButton;
		private System.Windows.Forms.Button TransButton;
		private System.Windows.Forms.ListView lvwRecord;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;

		public frmMyAccount()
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
			this.lvwInfo = new System.Windows.Forms.ListView();
			this.label2 = new System.Windows.Forms.Label();
			this.cboMonth = new System.Windows.Forms.ComboBox();
			this.cboMode = new System.Windows.Forms.ComboBox();
			this.CDRButton = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.cboYear = new System.Windows.Forms.ComboBox();
			this.BillButton = new System.Windows.Forms.Button();
			this.TransButton = new System.Windows.Forms.Button();
			this.lvwRecord = new System.Windows.Forms.ListView();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(668, 16);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMyAccount_MouseDown);
			// lvwInfo
			this.lvwInfo.Location = new System.Drawing.Point(16, 36);
			this.lvwInfo.Name = "lvwInfo";
			this.lvwInfo.Size = new System.Drawing.Size(300, 140);
			this.lvwInfo.TabIndex = 1;
			// label2
			this.label2.Location = new System.Drawing.Point(326, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 16);
			this.label2.TabIndex = 3;
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// cboMonth
			this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMonth.Location = new System.Drawing.Point(390, 36);
			this.cboMonth.Name = "cboMonth";
			this.cboMonth.Size = new System.Drawing.Size(100, 21);
			this.cboMonth.TabIndex = 4;
			// cboMode
			this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMode.Location = new System.Drawing.Point(498, 36);
			this.cboMode.Name = "cboMode";
			this.cboMode.Size = new System.Drawing.Size(90, 21);
			this.cboMode.TabIndex = 5;
			// CDRButton
			this.CDRButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.CDRButton.Location = new System.Drawing.Point(598, 34);
			this.CDRButton.Name = "CDRButton";
			this.CDRButton.Size = new System.Drawing.Size(86, 24);
			this.CDRButton.TabIndex = 6;
			this.CDRButton.Click += new System.EventHandler(this.CDRButton_Click);
			// label3
			this.label3.Location = new System.Drawing.Point(326, 76);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 16);
			this.label3.TabIndex = 7;
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// cboYear
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.Location = new System.Drawing.Point(390, 72);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(100, 21);
			this.cboYear.TabIndex = 8;
			// BillButton
			this.BillButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BillButton.Location = new System.Drawing.Point(498, 70);
			this.BillButton.Name = "BillButton";
			this.BillButton.Size = new System.Drawing.Size(86, 24);
			this.BillButton.TabIndex = 9;
			this.BillButton.Click += new System.EventHandler(this.BillButton_Click);
			// TransButton
			this.TransButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.TransButton.Location = new System.Drawing.Point(598, 70);
			this.TransButton.Name = "TransButton";
			this.TransButton.Size = new System.Drawing.Size(86, 24);
			this.TransButton.TabIndex = 10;
			this.TransButton.Click += new System.EventHandler(this.TransButton_Click);
			// lvwRecord
			this.lvwRecord.Location = new System.Drawing.Point(16, 186);
			this.lvwRecord.Name = "lvwRecord";
			this.lvwRecord.Size = new System.Drawing.Size(668, 200);
			this.lvwRecord.TabIndex = 11;
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(312, 398);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 2;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmMyAccount
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(700, 440);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.lvwRecord);
			this.Controls.Add(this.TransButton);
			this.Controls.Add(this.BillButton);
			this.Controls.Add(this.cboYear);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CDRButton);
			this.Controls.Add(this.cboMode);
			this.Controls.Add(this.cboMonth);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lvwInfo);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmMyAccount";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMyAccount_MouseDown);
			this.Load += new System.EventHandler(this.frmMyAccount_Load);
			this.Closed += new System.EventHandler(this.frmMyAccount_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMyAccount_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmMyAccount_Load(object sender, System.EventArgs e)
		{
			RunData.DrawFormRegion(this);
			this.BackColor = RunData.pBackColor;
			this.Font = RunData.pFont;
			this.Text = InfoLang.GetResData("frmMyAccount.Text");
			label1.Text = this.Text;
			ExitButton.Text = InfoLang.GetResData("frmAllChannel.ExitButton.Text");
			label2.Text = InfoLang.GetResData("frmMyAccount.Label2.Text");
			label3.Text = InfoLang.GetResData("frmMyAccount.Label3.Text");
			CDRButton.Text = InfoLang.GetResData("frmMyAccount.CDRButton.Text");
			BillButton.Text = InfoLang.GetResData("frmMyAccount.BillButton.Text");
			TransButton.Text = InfoLang.GetResData("frmMyAccount.TransButton.Text");
			// Each list arrives as one comma-separated string, and selecting index 0 makes the
			// first month, year and mode the starting query values.
			cboMonth.Items.AddRange(RunData.GetQueryMonth().Split(','));
			cboMonth.SelectedIndex = 0;
			cboYear.Items.AddRange(RunData.GetQueryYear().Split(','));
			cboYear.SelectedIndex = 0;
			cboMode.Items.AddRange(InfoLang.GetResData("frmMyAccount.CboMode.Items").Split(','));
			cboMode.SelectedIndex = 0;

			//账户信息及基本信息
			RunData.SetColumns(lvwInfo, InfoLang.GetResData("frmMyAccount.Info.Columns"));
			// Account rows are added before user rows, so they appear first in the same list under
			// one column set.
			foreach(string row in RunData.GetRows(RunData.GetUserAccountInfo()))
			{
				RunData.AddRow(lvwInfo, row);
			}
			foreach(string row in RunData.GetRows(RunData.GetMyUser()))
			{
				RunData.AddRow(lvwInfo, row);
			}
		}

		/// <summary>
		/// 在记录列表中显示查询结果,没有记录时提示.
		/// </summary>
		private void ShowRecord(string columnsKey, string svrData)
		{
			// Clearing first keeps rows from the previous query apart from the new ones, since the
			// column set changes between record kinds.
			lvwRecord.Items.Clear();
			RunData.SetColumns(lvwRecord, InfoLang.GetResData(columnsKey));
			foreach(string row in RunData.GetRows(svrData))
			{
				RunData.AddRow(lvwRecord, row);
			}
			// An empty reply, or one without rows, leaves the list empty and only this message
			// shows.
			if(lvwRecord.Items.Count == 0)
			{
				RunData.ShowMsg(InfoLang.GetResData("frmMyAccount.Msg1"));
			}
		}

		//通话记录:呼入为0,呼出为1
		private void CDRButton_Click(object sender, System.EventArgs e)
		{
			// The mode box index is passed as text, so the first mode item sends "0" and the
			// second sends "1"; the second argument is always empty here.
			ShowRecord("frmMyAccount.CDR.Columns", RunData.GetCDRRecord(cboMonth.Text, "", cboMode.SelectedIndex.ToString()));
		}

		private void BillButton_Click(object sender, System.EventArgs e)
		{
			ShowRecord("frmMyAccount.Bill.Columns", RunData.GetBillQueryData(cboYear.Text));
		}

		private void TransButton_Click(object sender, System.EventArgs e)
		{
			ShowRecord("frmMyAccount.Trans.Columns", RunData.GetTransactionData(cboMonth.Text));
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmMyAccount_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmMyAccount_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RunData.MoveForm(this);
		}

		private void frmMyAccount_Closed(object sender, System.EventArgs e)
		{
			RunData.pFrmMyAccount = null;
		}
	}
}
