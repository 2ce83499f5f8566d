/*
 * Drives the self-service form's meeting booking, SMS sending, SMS group management and channel
 * rental screens. Each handler turns list and text box contents into a call on RunData and reads
 * back a '|' separated reply. In most handlers the first field of that reply is a status code,
 * "200" means success, and the fourth field carries a server message. Meeting participants and SMS
 * numbers are gathered into two list boxes through MeetBookUserNo and removed through
 * LstDoubleClick, then joined into comma lists when the booking is sent. SMS group items keep
 * their member lines in their Tag, and my-channel items keep a two-character state in their Tag
 * that SetMyChannelState and SetChannelState read and rewrite. Most remote calls are wrapped in a
 * wait form shown before the call and closed after it.
 */
namespace TorreRel {
  using System;
  using System.Windows.Forms;
  using System.IO;

  using System.ServiceProcess;
  using System.Net.Sockets;
  using TorreRel;
  using AxTalreFen;
  using TalreFen;
  using System.Diagnostics;
  using System.Net.Mail;
  using System.IO.Ports;
  using System.Runtime.Serialization.Formatters.Binary;
  using System.Runtime.Remoting.Messaging;
  using System.Security.Cryptography;

  public partial class frmSelfServer: System.Windows.Forms.Form {
    /// <summary>
    /// Adds the trimmed text of txtBox to lstItem when it is at least 7 characters long and not
    /// already listed. Empty or shorter input returns silently and leaves the box as it is.
    /// Duplicates are found by stepping SelectedIndex through every item and reading lstItem.Text,
    /// so the check moves the list's selection as it goes. On a duplicate it shows a message and
    /// refocuses the box without clearing it. On success the box is cleared for the next entry.
    /// </summary>
    private void MeetBookUserNo(System.Windows.Forms.TextBox txtBox, System.Windows.Forms.ListBox lstItem) {
      string tUserNo = txtBox.Text.Trim();
      if (tUserNo == "") {
        return;
      }
      if (tUserNo.Length < 7) {
        return;
      }
      for (int i = 0; i < lstItem.Items.Count; i++) {
        lstItem.SelectedIndex = i;
        if (lstItem.Text.Trim() == tUserNo) {
          RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show34.Text"));
          txtBox.Focus();
          return;
        }
      }
      lstItem.Items.Add(tUserNo);
      txtBox.Text = "";
    }
    private void lstUserNo_DoubleClick(object sender, System.EventArgs e) {
      LstDoubleClick(lstUserNo);
    }

    /// <summary>
    /// Removes the selected entry from lstItem after a Yes/No confirmation whose text starts with
    /// the entry itself. With nothing selected (SelectedIndex -1) it does nothing. The double-click
    /// handlers and both Remove buttons share it, so those buttons act on whatever entry is
    /// currently selected.
    /// </summary>
    private void LstDoubleClick(ListBox lstItem) {
      if (lstItem.SelectedIndex == -1) {
        return;
      }
      string tCaption = lstItem.Text;
      DialogResult dr = MessageBox.Show(tCaption + InfoLang.GetResData("frmSelfServer.Show36.Text"), InfoLang.GetResData("frmSelfServer.Show37.Text"), MessageBoxButtons.YesNo
        , MessageBoxIcon.Question);
      if (dr != DialogResult.Yes) {
        return;
      }
      lstItem.Items.RemoveAt(lstItem.SelectedIndex);
    }



    /// <summary>
    /// Pressing Enter in the SMS number box adds the number exactly as the Add button does.
    /// </summary>
    private void txtSMSNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      if (e.KeyChar == '\r') {
        AddMobile();
      }
    }

    /// <summary>
    /// Checks the SMS number before handing it to MeetBookUserNo. It must be exactly 11 characters
    /// and start with "13": 13812345678 passes, while 12812345678 fails the prefix check. Only
    /// length and prefix are checked here, not digits. A number that passes already meets
    /// MeetBookUserNo's 7-character minimum, so only the duplicate check can still reject it.
    /// </summary>
    private void AddMobile() {
      string tMobileNo = txtSMSNo.Text.Trim();
      if (tMobileNo.Length != 11) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show29.Text"));
        txtSMSNo.Focus();
        return;
      }
      if (tMobileNo.Substring(0, 2) != "13") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show28.Text"));
        txtSMSNo.Focus();
        return;
      }
      MeetBookUserNo(txtSMSNo, lstSMSNo);
    }

    private void lstSMSNo_DoubleClick(object sender, System.EventArgs e) {
      LstDoubleClick(lstSMSNo);
    }

    /// <summary>
    /// An empty bind box sends "0" with an empty number, and any text sends "1" with that number,
    /// so clearing the box and clicking is how binding is turned off through RunData.SetMobileBind.
    /// An empty reply gets a generic failure message. Otherwise a first field other than "200"
    /// shows the server's fourth field.
    /// </summary>
    private void MobileBindButton_Click(object sender, System.EventArgs e) {
      string tIsOn = "";
      string tMobileNo = txtMobileBind.Text.Trim();
      if (tMobileNo == "") {
        tIsOn = "0";
      }
      else {
        tIsOn = "1";
      }
      // The wait form is shown and Application.DoEvents is pumped so it paints before the blocking
      // RunData call. It is closed as soon as the call returns.
      frmWait wfrm = new frmWait(InfoLang.GetResData("frmSelfServer.Show38.Text"));
      wfrm.Show();
      Application.DoEvents();
      string tResult = RunData.SetMobileBind(tIsOn, tMobileNo);
      wfrm.Close();
      if (tResult == "") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show39.Text"));
        return;
      }
      string[] tResults = tResult.Split('|');
      if (tResults[0] != "200") {
        RunData.ShowMsg(tResults[3]);
        return;
      }
      RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show40.Text"));

    }

    /// <summary>
    /// Books a meeting through RunData.SetConferenceBooking. It sends the picked date with seconds
    /// forced to 00, the time combo text, the meeting title and both lists as comma-separated
    /// strings. On "200" the server message is shown and every input and list is cleared. On any
    /// other code only the message is shown, and the inputs stay for another try.
    /// </summary>
    private void BookOKButton_Click(object sender, System.EventArgs e) {
        string tBookDate = dtpBookDate.Value.ToString("yyyy-MM-dd HH:mm:00");
        string tTime = cboTime.Text;
      string tUserNo = "";
      string tSMSNo = "";
      string tMeetTitle = txtMeetTitle.Text.Trim();
      // Builds the list by selecting each item in turn and reading Text, then cuts the trailing
      // comma. Items A and B give "A,B," which becomes "A,B", and an empty list stays an empty
      // string.
      for (int i = 0; i < lstUserNo.Items.Count; i++) {
        lstUserNo.SelectedIndex = i;
        tUserNo = tUserNo + lstUserNo.Text + ",";
      }
      if (tUserNo.Length > 0) {
        tUserNo = tUserNo.Substring(0, tUserNo.Length - 1);
      }
      for (int i = 0; i < lstSMSNo.Items.Count; i++) {
        lstSMSNo.SelectedIndex = i;
        tSMSNo = tSMSNo + lstSMSNo.Text + ",";
      }
      if (tSMSNo.Length > 0) {
        tSMSNo = tSMSNo.Substring(0, tSMSNo.Length - 1);
      }
      frmWait wfrm = new frmWait(InfoLang.GetResData("frmSelfServer.Show43.Text"));
      wfrm.Show();
      Application.DoEvents();
      string tResult = RunData.SetConferenceBooking(tBookDate, tTime, tUserNo, tSMSNo, tMeetTitle);
      wfrm.Close();
      // Both null and empty replies are caught here, before the split.
      if (tResult == null || tResult == "") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show44.Text"));
        return;
      }
      // The server's fourth field is shown on failure and on success alike; only a "200" reply
      // also clears the form.
      string[] tResults = tResult.Split('|');
      if (tResults[0] != "200") {
        RunData.ShowMsg(tResults[3].ToString());
        return;
      }
      RunData.ShowMsg(tResults[3].ToString());
      lstUserNo.Items.Clear();
      lstSMSNo.Items.Clear();
      txtUserNo.Text = "";
      txtSMSNo.Text = "";
      txtMeetTitle.Text = "";

    }

    private void AddPhoneButton_Click(object sender, System.EventArgs e) {
      MeetBookUserNo(txtUserNo, lstUserNo);
    }

    private void RemovePhoneButton_Click(object sender, System.EventArgs e) {
      LstDoubleClick(lstUserNo);
    }

    private void AddMobileButton_Click(object sender, System.EventArgs e) {
      AddMobile();
    }

    private void RemoveMobileButton_Click(object sender, System.EventArgs e) {
      LstDoubleClick(lstSMSNo);
    }

    private void ResetSMSButton_Click(object sender, System.EventArgs e) {
      txtSendNo.Text = "";
      txtContent.Text = "";
      txtSendNo.Focus();
    }

    /// <summary>
    /// A send number that matches an SMS group name is handled as a batch send. Only when no group
    /// matches does SendSingleSMS check it as a VIP number.
    /// </summary>
    private void SendSMSButton_Click(object sender, System.EventArgs e) {
      if (SendBatchSMS() == true) {
        return;
      }
      SendSingleSMS();
    }

    /// <summary>
    /// Returns true whenever the send number matches a group name (trimmed, case-insensitive),
    /// whatever the outcome, so the caller never also tries a single send. It returns false only
    /// when no group matches. Content must be non-empty and fit in 70 characters minus the length
    /// of RunData.pMobileNo, because that prefix is put in front of the text sent: an 11-character
    /// prefix leaves 59. Codes "200", "203" and "202" get their own messages, and any other code
    /// returns true silently.
    /// </summary>
    private bool SendBatchSMS() {
      string tSendNo = txtSendNo.Text.Trim().ToUpper();
      for (int i = 0; i < lvwSMSGroup.Items.Count; i++) {
        if (lvwSMSGroup.Items[i].Text.Trim().ToUpper() == tSendNo) {
          int tContentLimit = 70 - RunData.pMobileNo.Length;
          if (txtContent.Text.Trim().Length == 0 || txtContent.Text.Trim().Length > tContentLimit) {
            RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show50.Text") + tContentLimit.ToString());
            return true;
          }
          frmWait wfrm = new frmWait(InfoLang.GetResData("frmSelfServer.Show45.Text"));
          wfrm.Show();
          Application.DoEvents();
          string tResult = RunData.SendBatchSMS(tSendNo, RunData.pMobileNo + txtContent.Text.Trim());
          wfrm.Close();
          string[] tResults = tResult.Split('|');
          if (tResults[0] == "200") {
            txtSendNo.Text = "";
            txtContent.Text = "";
            RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show46.Text"));
            Application.DoEvents();
            //刷新余额
            txtBalance.Text = RunData.GetUserAmount();
            return true;
          }
          if (tResults[0] == "203") {
            RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show47.Text"));
            return true;
          }
          if (tResults[0] == "202") {
            RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show48.Text"));
            return true;
          }
          return true;
        }
      }
      return false;

    }

    /// <summary>
    /// The number must be 8 characters, start with "9" and pass RunData.IsInt: 91234567 passes,
    /// while 81234567 and 9123456 fail. Emptiness, length, prefix and digits are checked in that
    /// order, so the first rule that fails picks the message. Content uses the same budget as the
    /// batch path. After "200" the inputs are cleared, "203" and "202" get their own messages, and
    /// any other code shows nothing. Unlike the batch path, the balance is not refreshed.
    /// </summary>
    private void SendSingleSMS() {
      string tSendNo = txtSendNo.Text.Trim();
      string tSendContent = txtContent.Text.Trim();
      int tContentLimit = 70 - RunData.pMobileNo.Length;
      if (tSendNo == "") {
        RunData.ShowMsg("请输入目标VIP号码.");
        return;
      }
      if (tSendNo.Length != 8) {
        RunData.ShowMsg("只能输入8位的VIP号码.");
        return;
      }
      if (tSendNo.Substring(0, 1) != "9") {
        RunData.ShowMsg("VIP号码必须9打头.");
        return;
      }
      if (RunData.IsInt(tSendNo) == false) {
        RunData.ShowMsg("VIP号码只能输入数字.");
        return;
      }
      if (tSendContent.Length == 0 || tSendContent.Length > tContentLimit) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show50.Text") + tContentLimit.ToString());
        return;
      }
      frmWait wfrm = new frmWait(InfoLang.GetResData("frmSelfServer.Show51.Text"));
      wfrm.Show();
      Application.DoEvents();
      string tResult = RunData.SendSMSMsg(tSendNo, RunData.pMobileNo + tSendContent);
      wfrm.Close();
      string[] tResults = tResult.Split('|');
      if (tResults[0] == "200") {
        txtSendNo.Text = "";
        txtContent.Text = "";
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show46.Text"));
        Application.DoEvents();
        return;
      }
      if (tResults[0] == "203") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show47.Text"));
        return;
      }
      if (tResults[0] == "202") {

        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show48.Text"));
        return;
      }

    }

    /// <summary>
    /// Creates a group once the frmSMSGroup dialog returns OK, calling RunData.SetSMSGroup with
    /// operation "0" and the new name. An empty reply shows an error and nothing is added locally.
    /// Any non-empty reply counts as success here, with no status-code check. The new list item
    /// gets no Tag, and AddGroupUserButton_Click treats a null Tag as empty.
    /// </summary>
    private void AddSMSGroupButton_Click(object sender, System.EventArgs e) {
      using frmSMSGroup wfrm = new frmSMSGroup(lvwSMSGroup, BasOperate.Insert, "");
      if (wfrm.ShowDialog() != DialogResult.OK) {
        return;
      }
      frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show52.Text"));
      frmwait.Show();
      Application.DoEvents();
      string tResult = RunData.SetSMSGroup("0", wfrm.pGroupName, "");
      frmwait.Close();
      if (tResult == "") {
        RunData.ShowError(InfoLang.GetResData("frmSelfServer.Show53.Text"));
        return;
      }
      lvwSMSGroup.Items.Add(wfrm.pGroupName);
    }

    /// <summary>
    /// Adds a member to the selected group. The frmSMSGroupUser dialog supplies a mobile number and
    /// user name, and RunData.SetSMSGroupMember is called with operation "0" and the group name. On
    /// a "200" reply the member row shows the name with the number as its second column. The group
    /// name goes into the row's Tag, and RemoveGroupUserButton_Click later sends it back from
    /// there.
    /// </summary>
    private void AddGroupUserButton_Click(object sender, System.EventArgs e) {
      if (lvwSMSGroup.SelectedItems.Count == 0) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show54.Text"));
        return;
      }
      ListViewItem item = lvwSMSGroup.SelectedItems[0];
      using frmSMSGroupUser wfrm = new frmSMSGroupUser(lvwSMSGroupUser, BasOperate.Insert, item.Text, "", "");
      if (wfrm.ShowDialog() != DialogResult.OK) {
        return;
      }
      frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show55.Text"));
      frmwait.Show();
      Application.DoEvents();
      string tResult = RunData.SetSMSGroupMember("0", item.Text, wfrm.pMobileNo, wfrm.pUserName, "", "");
      frmwait.Close();
      if (tResult == "") {
        RunData.ShowError(InfoLang.GetResData("frmSelfServer.Show56.Text"));
        return;
      }
      string[] tResults = tResult.Split('|');
      if (tResults[0] != "200") {
        RunData.ShowError(tResults[3].ToString());
        return;
      }

      ListViewItem litem = lvwSMSGroupUser.Items.Add(wfrm.pUserName);
      litem.SubItems.Add(wfrm.pMobileNo);
      litem.Tag = item.Text;

      // The group's Tag collects members as number|name entries, each preceded by CRLF. A null Tag
      // is first treated as empty, so adding number N with name U to an empty group gives
      // "\r\nN|U".
      if (item.Tag == null) {
        item.Tag = "";
      }
      item.Tag = item.Tag.ToString() + "\r\n" + wfrm.pMobileNo + "|" + wfrm.pUserName;
    }

    /// <summary>
    /// Picks a .jpg or .gif image for the channel. A cancelled dialog leaves FileNames empty, so
    /// the text box keeps its previous value.
    /// </summary>
    private void ChoiceImageFileButton_Click(object sender, System.EventArgs e) {
      OpenFileDialog f = new OpenFileDialog();
      f.Filter = "*.jpg|*.jpg|*.gif|*.gif";
      f.ShowDialog();
      if (f.FileNames.Length == 0) {
        return;
      }
      txtImageFile.Text = f.FileNames[0];
    }

    /// <summary>
    /// Rents the channel selected in lvwChannel, whose Tag holds a ChannelInfo supplying the
    /// channel and column IDs, after CheckChannelData passes. An empty reply, "202" or "201" shows
    /// a message and stops with the panels unchanged. On "200" the fourth field goes into pWzID,
    /// and the inputs are cleared only if UploadFile also succeeds. Any other code, and any "200"
    /// case, ends by switching from the title panel back to the channel panel.
    /// </summary>
    private void RentChannelButton_Click(object sender, System.EventArgs e) {
      if (CheckChannelData() == false) {
        return;
      }
      // CheckChannelData has already refused an empty selection, so SelectedItems[0] exists here.
      ListViewItem LItem = lvwChannel.SelectedItems[0];
      ChannelInfo LvChannel = (ChannelInfo)LItem.Tag;
      frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show57.Text"));
      frmwait.Show();
      Application.DoEvents();
      string tResult = RunData.RentChannel(LvChannel.ChannelID, LvChannel.ChannelColumnID, txtCaption.Text.Trim(), txtPresider.Text.Trim(), txtPassword.Text.Trim(), cboFee.Text, txtSvrContent.Text.Trim());
      frmwait.Close();
      if (tResult == "") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show58.Text"));
        return;
      }
      string[] tResults = tResult.Split('|');
      if (tResults[0] == "202") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show59.Text"));
        return;
      }
      if (tResults[0] == "201") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show60.Text"));
        return;
      }
      if (tResults[0] == "200") {
        // UploadFile reads pWzID, so it must be set before that call.
        pWzID = tResults[3];
        if (UploadFile() == true) {
          RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show61.Text"));
          txtPresider.Text = "";
          txtCaption.Text = "";
          txtPassword.Text = "";
          txtPassword1.Text = "";
          cboFee.SelectedIndex = -1;
          txtSvrContent.Text = "";
        }
      }
      pnlChannelTitle.Visible = false;
      pnlChannel.Visible = true;
      pSubContentPnl = pnlChannel;
    }

    /// <summary>
    /// Returns true without uploading when no image is named, so the image is optional. Otherwise
    /// it repeats CheckChannelData's existence and size checks and sends the file with pWzID.
    /// Success is judged by "200" appearing anywhere in the reply, not by the first field alone.
    /// </summary>
    private bool UploadFile() {
      string tImageFile = txtImageFile.Text.Trim();
      if (tImageFile == "") {
        return true;
      }
      if (File.Exists(tImageFile) == false) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show113.Text"));
        return false;
      }
      FileInfo f = new FileInfo(tImageFile);
      // The length is cast to int before dividing, giving whole kilobytes rounded down. 103,423
      // bytes gives 100 and passes, while 103,424 bytes gives 101 and is rejected.
      int tFileLen = (int)f.Length / 1024;
      if (tFileLen > 100) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show115.Text"));
        return false;
      }
      string tResult = RunData.UploadFile(pWzID, tImageFile);
      if (tResult.IndexOf("200") == -1) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show114.Text"));
        return false;
      }
      return true;
    }

    /// <summary>
    /// Checks the rental inputs in order and stops at the first failure, showing its message and
    /// focusing the control concerned where there is one. The order is a selected channel, a
    /// presider, a caption of at most 6 trimmed characters, a password typed identically twice, a
    /// chosen fee and service content. Last, and only when a path is given, comes an existing image
    /// of at most 100 whole kilobytes, rounded as in UploadFile.
    /// </summary>
    private bool CheckChannelData() {
      if (lvwChannel.SelectedItems.Count == 0) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show62.Text"));
        return false;
      }
      if (txtPresider.Text.Trim() == "") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show63.Text"));
        txtPresider.Focus();
        return false;
      }
      string tCaption = txtCaption.Text.Trim();
      if (tCaption == "") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show64.Text"));
        txtCaption.Focus();
        return false;
      }
      if (tCaption.Length > 6) {
        RunData.ShowMsg("服务主题不能超过6个字符.");
        txtCaption.Focus();
        return false;
      }
      if (txtPassword.Text.Trim() == "") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show65.Text"));
        txtPassword.Focus();
        return false;
      }
      if (txtPassword.Text.Trim() != txtPassword1.Text.Trim()) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show66.Text"));
        txtPassword.Focus();
        return false;
      }
      if (cboFee.SelectedIndex == -1) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show67.Text"));
        cboFee.Focus();
        return false;
      }
      if (txtSvrContent.Text.Trim() == "") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show68.Text"));
        txtSvrContent.Focus();
        return false;
      }

      string tImageFile = txtImageFile.Text.Trim();
      if (tImageFile != "") {
        if (File.Exists(tImageFile) == false) {
          RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show113.Text"));
          return false;
        }
        FileInfo f = new FileInfo(tImageFile);
        int tFileLen = (int)f.Length / 1024;
        if (tFileLen > 100) {
          RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show115.Text"));
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Switches to the my-channel panel and clears its list before looking at the reply, so an
    /// empty or failed reply leaves the list empty. The reply is read as lines: the first line's
    /// first '|' field must be "200". Each non-empty later line is split on '|' and read as at
    /// least eight fields.
    /// </summary>
    private void MyChannelListButton_Click(object sender, System.EventArgs e) {
      frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show69.Text"));
      frmwait.Show();
      Application.DoEvents();
      string tResult = RunData.GetMyChannelInfo();
      frmwait.Close();
      pnlMyChannel.Visible = true;
      pnlChannel.Visible = false;
      pSubContentPnl = pnlMyChannel;
      lvwMyChannel.Items.Clear();
      if (tResult == "") {
        return;
      }

      // Removing LF first lets lines ending in CRLF or in a bare CR both split on '\r'.
      tResult = tResult.Replace("\n", "");
      string[] tLines = tResult.Split('\r');
      if (tLines.Length < 1) {
        return;
      }
      string tStateLine = tLines[0];
      string[] tStates = tStateLine.Split('|');
      if (tStates[0] != "200") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show70.Text"));
        return;
      }
      int i;
      ListViewItem LItem;
      for (i = 1; i < tLines.Length; i++) {
        if (tLines[i].ToString() == "") {
          continue;
        }
        string[] tItems = tLines[i].Split('|');
        LItem = lvwMyChannel.Items.Add(tItems[0]); //频道ID
        LItem.SubItems.Add(tItems[1]); //频道栏目
        LItem.SubItems.Add(tItems[2]); //频道主持人
        LItem.SubItems.Add(tItems[3]); //频道主题
        LItem.SubItems.Add(tItems[4]); //服务号码
        LItem.SubItems.Add(tItems[5]); //开通日期
        LItem.SubItems.Add(""); //开通状态
        // Field 6 picks the status text for "1", "0" or "2", and any other value leaves that
        // column empty. Field 7 equal to "0" picks one live-state text, and anything else picks
        // the other.
        if (tItems[6] == "1") {
          LItem.SubItems[6].Text = InfoLang.GetResData("frmSelfServer.Show71.Text");
        }
        if (tItems[6] == "0") {
          LItem.SubItems[6].Text = InfoLang.GetResData("frmSelfServer.Show72.Text");
        }
        if (tItems[6] == "2") {
          LItem.SubItems[6].Text = InfoLang.GetResData("frmSelfServer.Show73.Text");
        }
        if (tItems[7] == "0") {
          LItem.SubItems.Add(InfoLang.GetResData("frmSelfServer.Show74.Text")); //直播状态
        }
        else {
          LItem.SubItems.Add(InfoLang.GetResData("frmSelfServer.Show75.Text"));
        }
        // The Tag joins fields 6 and 7, so one-character values "1" and "0" give "10".
        // SetMyChannelState and SetChannelState read its first character as the status and its
        // second as the live state.
        LItem.Tag = tItems[6] + tItems[7];
      }
    }

    private void ChannelListButton_Click(object sender, System.EventArgs e) {
      pnlMyChannel.Visible = false;
      pnlChannel.Visible = true;
      pSubContentPnl = pnlChannel;
    }

    private void lvwMyChannel_SelectedIndexChanged(object sender, System.EventArgs e) {
      SetMyChannelState();
    }

    /// <summary>
    /// Both buttons start disabled, and at most one is re-enabled. Neither is enabled when nothing
    /// is selected or the status character is "0". Otherwise the rest button is enabled when the
    /// live character is "1", and the start button in any other case. So Tag "11" enables rest,
    /// "10" enables start, and "01" enables neither.
    /// </summary>
    private void SetMyChannelState() {
      ChannelStartButton.Enabled = false;
      ChannelRestButton.Enabled = false;
      if (lvwMyChannel.SelectedItems.Count == 0) {
        return;
      }
      ListViewItem LItem = lvwMyChannel.SelectedItems[0];
      if (LItem.Tag.ToString().Substring(0, 1) == "0") {
        return;
      }
      if (LItem.Tag.ToString().Substring(1, 1) == "1") {
        ChannelRestButton.Enabled = true;
        return;
      }
      ChannelStartButton.Enabled = true;
    }

    private void ChannelStartButton_Click(object sender, System.EventArgs e) {
      SetChannelState("1", InfoLang.GetResData("frmSelfServer.Show75.Text"));
    }

    /// <summary>
    /// Shared by the start ("1") and rest ("0") buttons. It refuses when nothing is selected, when
    /// the status character is "0", or when the live character already equals state. Otherwise it
    /// asks for confirmation and sends the service number from column 4 to RunData.SetChannelState,
    /// with no wait form. On "200" it updates the live column and rewrites the Tag's second
    /// character, so "10" becomes "11" after a start. The start and rest buttons are not
    /// re-evaluated here.
    /// </summary>
    private void SetChannelState(string state, string stateprompt) {
      if (lvwMyChannel.SelectedItems.Count == 0) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show76.Text"));
        return;
      }
      ListViewItem LItem = lvwMyChannel.SelectedItems[0];
      if (LItem.Tag.ToString().Substring(0, 1) == "0") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show77.Text"));
        return;
      }
      if (LItem.Tag.ToString().Substring(1, 1) == state) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show78.Text") + stateprompt);
        return;
      }
      DialogResult dr = MessageBox.Show(InfoLang.GetResData("frmSelfServer.Show79.Text") + stateprompt + InfoLang.GetResData("frmSelfServer.Show80.Text"), InfoLang.GetResData("frmDownVideo.Msg13"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (dr != DialogResult.Yes) {
        return;
      }
      string tSvrNo = LItem.SubItems[4].Text;
      string tResult = RunData.SetChannelState(tSvrNo, state);
      if (tResult == "") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show81.Text"));
        return;
      }
      string[] tResults = tResult.Split('|');
      if (tResults[0] == "200") {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show82.Text"));
        LItem.SubItems[7].Text = stateprompt;
        LItem.Tag = LItem.Tag.ToString().Substring(0, 1) + state;
        return;
      }
      RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show83.Text"));
    }

    private void ChannelRestButton_Click(object sender, System.EventArgs e) {
      SetChannelState("0", InfoLang.GetResData("frmSelfServer.Show84.Text"));
    }

    /// <summary>
    /// Asks frmAmount for an amount, and only on OK fetches a payment link for it from
    /// RunData.GetPaymentLink.
    /// </summary>
    private void lnkWeb_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {

      using frmAmount frm = new frmAmount();
      if (frm.ShowDialog() != DialogResult.OK) {
        return;
      }
      string tAmount = frm.pAmount;
      string tLink = RunData.GetPaymentLink(tAmount);
      // The returned payment link is opened with the desktop's URL opener.
      Process.Start("xdg-open", tLink);
    }





    /// <summary>
    /// Renames the selected group. The dialog opens with the old name, and RunData.SetSMSGroup gets
    /// operation "1" with the old and new names. The list item's text changes after any non-empty
    /// reply, without checking a status code.
    /// </summary>
    private void EditButton_Click(object sender, System.EventArgs e) {
      if (lvwSMSGroup.SelectedItems.Count == 0) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show85.Text"));
        return;
      }
      string tOldName = lvwSMSGroup.SelectedItems[0].Text;
      using frmSMSGroup wfrm = new frmSMSGroup(lvwSMSGroup, BasOperate.Update, tOldName);
      if (wfrm.ShowDialog() != DialogResult.OK) {
        return;
      }
      frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show86.Text"));
      frmwait.Show();
      Application.DoEvents();
      string tResult = RunData.SetSMSGroup("1", tOldName, wfrm.pGroupName);
      frmwait.Close();
      if (tResult == "") {
        RunData.ShowError(InfoLang.GetResData("frmSelfServer.Show87.Text"));
        return;
      }
      lvwSMSGroup.SelectedItems[0].Text = wfrm.pGroupName;
    }

    /// <summary>
    /// Deletes the selected group after confirmation, using operation "2". On a non-empty reply the
    /// member list is cleared, the group item removed, and the member label reset to its text
    /// without a group name.
    /// </summary>
    private void RemoveSMSGroupButton_Click(object sender, System.EventArgs e) {
      if (lvwSMSGroup.SelectedItems.Count == 0) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show88.Text"));
        return;
      }
      string tSMSGroup = lvwSMSGroup.SelectedItems[0].Text;
      DialogResult dr = MessageBox.Show(InfoLang.GetResData("frmSelfServer.Show89.Text") + tSMSGroup + "?", InfoLang.GetResData("frmSelfServer.Show37.Text"), MessageBoxButtons.YesNo
        , MessageBoxIcon.Question);
      if (dr != DialogResult.Yes) {
        return;
      }
      frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show90.Text"));
      frmwait.Show();
      Application.DoEvents();
      string tResult = RunData.SetSMSGroup("2", tSMSGroup, "");
      frmwait.Close();
      if (tResult == "") {
        RunData.ShowError(InfoLang.GetResData("frmSelfServer.Show91.Text"));
        return;
      }
      lvwSMSGroupUser.Items.Clear();
      lvwSMSGroup.SelectedItems[0].Remove();
      labGroupUser.Text = InfoLang.GetResData("frmSelfServer.LabGroupUser.Text");
    }

    /// <summary>
    /// Deletes the selected member, sending the group name kept in its Tag, its number from column
    /// 1 and its name. After a "200" reply the row is removed and the selected group's Tag is
    /// rebuilt from the remaining rows.
    /// </summary>
    private void RemoveGroupUserButton_Click(object sender, System.EventArgs e) {
      if (lvwSMSGroupUser.SelectedItems.Count == 0) {
        RunData.ShowMsg(InfoLang.GetResData("frmSelfServer.Show92.Text"));
        return;
      }
      ListViewItem litem = lvwSMSGroupUser.SelectedItems[0];
      DialogResult dr = MessageBox.Show(InfoLang.GetResData("frmSelfServer.Show93.Text"), InfoLang.GetResData("frmSelfServer.Show37.Text"), MessageBoxButtons.YesNo
        , MessageBoxIcon.Question);
      if (dr != DialogResult.Yes) {
        return;
      }
      frmWait frmwait = new frmWait(InfoLang.GetResData("frmSelfServer.Show94.Text"));
      frmwait.Show();
      Application.DoEvents();
      string tResult = RunData.SetSMSGroupMember("2", litem.Tag.ToString(), litem.SubItems[1].Text, litem.Text, "", "");
      frmwait.Close();
      if (tResult == "") {
        RunData.ShowError(InfoLang.GetResData("frmSelfServer.Show95.Text"));
        return;
      }
      string[] tResults = tResult.Split('|');
      if (tResults[0] != "200") {
        RunData.ShowError(tResults[3].ToString());
        return;
      }
      lvwSMSGroupUser.SelectedItems[0].Remove();

      //重新获取组成员
      ListViewItem item = lvwSMSGroup.SelectedItems[0];

      // The rebuilt Tag starts with CRLF and ends each entry with CRLF, so one remaining member
      // N/U gives "\r\nN|U\r\n". AddGroupUserButton_Click instead puts CRLF before each entry.
      item.Tag = "" + "\r\n";
      for (int i = 0; i < lvwSMSGroupUser.Items.Count; i++) {
        ListViewItem tItem = lvwSMSGroupUser.Items[i];
        item.Tag = item.Tag + tItem.SubItems[1].Text + "|" + tItem.Text + "\r\n";
      }
    }

    /// <summary>
    /// Does nothing while the group list is disabled or nothing is selected. Otherwise it loads the
    /// group's members through LoadGroupUser and shows the group name in the label. The five
    /// editing buttons are enabled only when the group's Tag, as a string, is not "0". So Tag "0"
    /// disables all five, and a member list or an empty string enables them.
    /// </summary>
    private void lvwSMSGroup_SelectedIndexChanged(object sender, System.EventArgs e) {
      if (lvwSMSGroup.Enabled == false) {
        return;
      }
      if (lvwSMSGroup.SelectedItems.Count == 0) {
        return;
      }
      ListViewItem litem = lvwSMSGroup.SelectedItems[0];
      LoadGroupUser(litem, litem.Text);
      labGroupUser.Text = "[" + litem.Text + "]" + InfoLang.GetResData("frmSelfServer.LabGroupUser.Text");
      bool bAdmin = false;
      if (litem.Tag.ToString() != "0") {
        bAdmin = true;
      }
      AddGroupUserButton.Enabled = bAdmin;
      EditUserButton.Enabled = bAdmin;
      RemoveGroupUserButton.Enabled = bAdmin;
      EditButton.Enabled = bAdmin;
      RemoveSMSGroupButton.Enabled = bAdmin;
    }

    /// <summary>
    /// Copies the group name into the send box, where SendBatchSMS will match it as a group. This
    /// happens only while the member list shows at least one member.
    /// </summary>
    private void lvwSMSGroup_DoubleClick(object sender, System.EventArgs e) {
      if (lvwSMSGroup.SelectedItems.Count == 0) {
        return;
      }
      if (lvwSMSGroupUser.Items.Count == 0) {
        return;
      }
      txtSendNo.Text = lvwSMSGroup.SelectedItems[0].Text;
    }

    private void txtContent_TextChanged(object sender, System.EventArgs e) {
      // The same 70-character budget as SendSingleSMS, less the prefix and what is typed so far:
      // prefix 11 and 20 typed shows 39 left, and it goes negative once over.
      int tContentLimit = 70 - RunData.pMobileNo.Length - txtContent.Text.Trim().Length;
      labSMSPrompt.Text = InfoLang.GetResData("frmSelfServer.Show6.Text") + RunData.pMobileNo + "," + InfoLang.GetResData("frmSelfServer.Show7.Text") + tContentLimit + ".";
    }

    /// <summary>
    /// Copies the selected member's number from column 1 into the send box for sending.
    /// </summary>
    private void lvwSMSGroupUser_DoubleClick(object sender, System.EventArgs e) {
      if (lvwSMSGroupUser.SelectedItems.Count == 0) {
        return;
      }
      txtSendNo.Text = lvwSMSGroupUser.SelectedItems[0].SubItems[1].Text;
    }
  }
}
