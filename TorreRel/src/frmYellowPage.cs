/*
 * Shows a borderless window with two lists. On load, it fills the left list from industry rows
 * split on '|': the second field becomes the text and the first goes into the Tag. Picking an
 * industry passes that Tag to the enterprise query and refills the right list, and each item's Tag
 * keeps an EnterpriseInfo built from its row. Double-clicking an enterprise sends its LinkPhone to
 * the main form's DialNumber, and closing clears RunData.pFrmYellowPage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorreRel
{
	/// <summary>
	/// 企业黄页: the industries and their enterprises, opened by main-menu button 4; a double-click
	/// calls an enterprise.
	/// </summary>
	public class frmYellowPage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView lvwIndustry;
		private System.Windows.Forms.ListView lvwEnterprise;
		private System.Windows.Forms.Button ExitButton;
		private System.ComponentModel.Container components = null;

		public frmYellowPage()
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
			this.lvwIndustry = new System.Windows.Forms.ListView();
			this.lvwEnterprise = new System.Windows.Forms.ListView();
			this.ExitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(668, 16);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmYellowPage_MouseDown);
			// lvwIndustry
			this.lvwIndustry.HideSelection = false;
			this.lvwIndustry.Location = new System.Drawing.Point(16, 36);
			this.lvwIndustry.MultiSelect = false;
			this.lvwIndustry.Name = "lvwIndustry";
			this.lvwIndustry.Size = new System.Drawing.Size(130, 312);
			this.lvwIndustry.TabIndex = 1;
			this.lvwIndustry.SelectedIndexChanged += new System.EventHandler(this.lvwIndustry_SelectedIndexChanged);
			// lvwEnterprise
			this.lvwEnterprise.Location = new System.Drawing.Point(154, 36);
			this.lvwEnterprise.MultiSelect = false;
			this.lvwEnterprise.Name = "lvwEnterprise";
			this.lvwEnterprise.Size = new System.Drawing.Size(530, 312);
			this.lvwEnterprise.TabIndex = 3;
			this.lvwEnterprise.DoubleClick += new System.EventHandler(this.lvwEnterprise_DoubleClick);
			// ExitButton
			this.ExitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.ExitButton.Location = new System.Drawing.Point(312, 360);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(76, 26);
			this.ExitButton.TabIndex = 2;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// frmYellowPage
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(700, 400);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.lvwEnterprise);
			this.Controls.Add(this.lvwIndustry);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmYellowPage";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmYellowPage_MouseDown);
			this.Load += new System.EventHandler(this.frmYellowPage_Load);
			this.Closed += new System.EventHandler(this.frmYellowPage_Closed);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmYellowPage_Paint);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmYellowPage_Load(object sender, System.EventArgs e)
		{
			RunData.DrawFormRegion(this);
			this.BackColor = RunData.pBackColor;
			this.Font = RunData.pFont;
			this.Text = InfoLang.GetResData("frmYellowPage.Text");
			label1.Text = this.Text;
			ExitButton.Text = InfoLang.GetResData("frmAllChannel.ExitButton.Text");
			RunData.SetColumns(lvwIndustry, InfoLang.GetResData("frmYellowPage.Industry.Columns"));
			RunData.SetColumns(lvwEnterprise, InfoLang.GetResData("frmYellowPage.Enterprise.Columns"));
			foreach(string row in RunData.GetRows(RunData.GetIndustryData()))
			{
				// A row with no '|' throws IndexOutOfRangeException here. The first field, kept in
				// the Tag, is the key later passed to GetEnterpriseData.
				lvwIndustry.Items.Add(row.Split('|')[1]).Tag = row.Split('|')[0];
			}
		}

		/// <summary>
		/// 列出所选行业的企业,每项的Tag为其EnterpriseInfo.
		/// </summary>
		private void lvwIndustry_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndexChanged also fires when the old item is deselected, before the new one
			// is selected. Returning here keeps that empty moment from clearing the enterprise
			// list.
			if(lvwIndustry.SelectedItems.Count == 0)
			{
				return;
			}
			lvwEnterprise.Items.Clear();
			foreach(string row in RunData.GetRows(RunData.GetEnterpriseData(lvwIndustry.SelectedItems[0].Tag.ToString())))
			{
				// A row needs at least 11 '|'-separated fields in the order assigned below, or
				// this throws. Only six fields reach the visible columns, in a different order;
				// the whole record stays in the Tag.
				string[] w = row.Split('|');
				EnterpriseInfo info = new EnterpriseInfo();
				info.LevelID = w[0];
				info.TradeID = w[1];
				info.TradeName = w[2];
				info.EnterpriseName = w[3];
				info.BusinessContent = w[4];
				info.WebAddress = w[5];
				info.LinkPhone = w[6];
				info.Linkman = w[7];
				info.Email = w[8];
				info.ADLink = w[9];
				info.RecCount = w[10];
				RunData.AddRow(lvwEnterprise, info.EnterpriseName + "|" + info.BusinessContent + "|" + info.LinkPhone + "|" + info.Linkman + "|" + info.WebAddress + "|" + info.Email).Tag = info;
			}
		}

		private void lvwEnterprise_DoubleClick(object sender, System.EventArgs e)
		{
			if(lvwEnterprise.SelectedItems.Count == 0)
			{
				return;
			}
			// The Tag is the EnterpriseInfo set when the list was filled, so the cast holds for
			// every item.
			RunData.pFrmMain.DialNumber(((EnterpriseInfo)lvwEnterprise.SelectedItems[0].Tag).LinkPhone);
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmYellowPage_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RunData.DrawFormBorder(this);
		}

		private void frmYellowPage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The form has no border or title bar, and label1 shares this handler. Pressing on the
			// title text or on bare form space both call MoveForm.
			RunData.MoveForm(this);
		}

		private void frmYellowPage_Closed(object sender, System.EventArgs e)
		{
			// Drops the shared reference so RunData.pFrmYellowPage no longer points at this closed
			// form.
			RunData.pFrmYellowPage = null;
		}
	}
}
