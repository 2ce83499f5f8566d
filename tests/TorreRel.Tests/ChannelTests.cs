using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>The channel directory (frmChannel), all channels, the channel search and a service's details.</summary>
	public class ChannelTests : IDisposable
	{
		readonly StandInServer server = new StandInServer();
		readonly frmMain main;
		readonly frmChannel channel;

		public ChannelTests()
		{
			Session.LogIn("91009123", "abc12345");
			main = Session.MainWindow();
			// PicButton2 opens frmChannel and keeps it in RunData.pFrmChannel. DoEvents lets its
			// load finish before the tests read its controls.
			main.PicButton2();
			channel = RunData.pFrmChannel;
			Application.DoEvents();
		}

		public void Dispose()
		{
			channel.Close();
			main.Dispose();
			server.Dispose();
		}

		T Get<T>(string name) => Pump.Field<T>(channel, name);

		string Content(string tab)
		{
			// Every tab writes into the same rchContent box, so the text must be read right after
			// the tab's click.
			Pump.Call(channel, tab + "_MouseDown", null, null);
			return Get<RichTextBox>("rchContent").Text;
		}

		static string[] Children(TreeNode node)
		{
			// Expanding a node is what loads its children.
			node.Expand();
			return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		[Fact]
		public void TabsShowTheIntroductionsAndGuides()
		{
			Assert.True(Get<Panel>("pnlApply").Visible);
			Assert.StartsWith("语音频道是VIP话机上的语音信息服务平台", Content("pnlVoChannel"));
			Assert.StartsWith("平台特点:", Content("pnlChannel2"));
			Assert.StartsWith("其它特色:", Content("pnlChannel3"));
			Assert.Equal(InfoRes.GetChannelAboutUS(), Content("pnlChannel4"));
			// Asking for the same tab a second time gives the same text again.
			Assert.StartsWith("关于我们:", Content("pnlChannel4"));
			Assert.Equal(InfoRes.GetChannelApply(), Content("pnlApply"));
			Assert.StartsWith("短信发送:", Content("pnlApply2"));
		}

		[Fact]
		public void TheTreeLoadsColumnsAndServicesAsItOpens()
		{
			TreeNode root = Get<TreeView>("tvwChannel").Nodes[0];
			Assert.Equal(new[] { "新闻频道", "娱乐频道", "教育频道", "体育频道" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
			TreeNode news = root.Nodes[0];
			Assert.Equal(new[] { "时事新闻", "财经资讯" }, Children(news));
			Assert.Equal(new[] { "早间新闻", "晚间新闻" }, Children(news.Nodes[0]));
			// A channel or column with no services gets a single "暂无节目" child.
			Assert.Equal(new[] { "暂无节目" }, Children(root.Nodes[3]));
			Assert.Equal(new[] { "音乐点播", "谈天说地" }, Children(root.Nodes[1]));
			Assert.Equal(new[] { "暂无节目" }, Children(root.Nodes[1].Nodes[1]));
			// Collapsing and expanding again must not add the children a second time.
			news.Collapse();
			Assert.Equal(new[] { "时事新闻", "财经资讯" }, Children(news));

			var tree = Get<TreeView>("tvwChannel");
			tree.SelectedNode = news;
			Pump.Call(channel, "tvwChannel_DoubleClick", null, null);
			// Double-clicking a channel shows its introduction in label4. Double-clicking a
			// service fills its number and photo.
			Assert.Equal("新闻频道:每天24小时滚动播报国内国际新闻,整点更新.", Get<Label>("label4").Text);
			tree.SelectedNode = news.Nodes[0].Nodes[0];
			Pump.Call(channel, "tvwChannel_DoubleClick", null, null);
			Assert.Equal("91009501", Get<TextBox>("txtPhone").Text);
			Assert.Equal("http://www1.voiceapp.example/photo/news.jpg", Get<AxSHDocVw.AxWebBrowser>("WebPhoto").LocationURL);

			Pump.Call(main, "pnlStyle_MouseDown", null, null);
			// Dialling from the channel window switches the main window back to its dial panel and
			// starts the call.
			channel.DiagButton.PerformClick();
			Assert.True(Pump.Field<Panel>(main, "PanelDiag").Visible);
			Assert.Equal("91009501", main.pLastKeyString);
			Assert.True(Pump.Field<bool>(main, "_isCalling"));
			// A channel after a service shows the introduction again.
			tree.SelectedNode = news;
			Pump.Call(channel, "tvwChannel_DoubleClick", null, null);
			Assert.True(Get<Panel>("pnlContent").Visible);
			Assert.False(Get<Panel>("pnlChannel").Visible);
		}

		[Fact]
		public void AllChannelsListsEveryServiceAndOpensOne()
		{
			channel.AllChannelButton.PerformClick();
			var all = RunData.pFrmAllChannel;
			var list = Pump.Field<ListView>(all, "lvwChannel");
			// SubItems[3] holds a service's number.
			Assert.Equal(new[] { "91009501", "91009502", "91009503", "91009601", "91009701" },
				list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray());
			channel.AllChannelButton.PerformClick();
			// A second click reuses the open window instead of making a new one.
			Assert.Same(all, RunData.pFrmAllChannel);

			// Item 3 is 91009601, the number checked after DiagButton.
			list.Items[3].Selected = true;
			Pump.Call(all, "lvwChannel_DoubleClick", null, null);
			var info = RunData.pFrmServerInfo;
			Assert.Equal("流行金曲", Pump.Field<TextBox>(info, "txtCaption").Text);
			Assert.Equal("娱乐频道", Pump.Field<TextBox>(info, "txtChannelName").Text);
			Assert.Equal("0.20", Pump.Field<Label>(info, "labBaseFee").Text);
			Pump.Field<Button>(info, "DiagButton").PerformClick();
			Assert.Equal("91009601", main.pLastKeyString);

			all.Close();
			// Closing clears the static reference, so the next click opens a fresh window.
			Assert.Null(RunData.pFrmAllChannel);
		}

		[Fact]
		public void ServiceDetailsNeedTenFields()
		{
			// The string has nine '|'-separated fields, not ten, so txtPhone shows "频道名称" instead
			// of the number.
			var info = new frmServerInfo(channel, "1|新闻频道|101|时事新闻|91009501|早间新闻|李明|0.30|每天7点");
			info.Show();
			Assert.Equal("频道名称", Pump.Field<TextBox>(info, "txtPhone").Text);
			info.Close();
		}

		[Fact]
		public void TheSearchMatchesNameColumnCaptionOrNumber()
		{
			channel.ChannelQueryButton.PerformClick();
			var query = RunData.pFrmQryChannel;
			var list = new ListView();
			// FillList returns the number of matches. "新闻" is the channel name of three of the
			// five services, so all three are counted.
			Assert.Equal(3, frmAllChannel.FillList(list, "新闻"));
			Assert.Equal(1, frmAllChannel.FillList(list, "音乐点播"));
			Assert.Equal(1, frmAllChannel.FillList(list, "晚间"));
			Assert.Equal(1, frmAllChannel.FillList(list, "91009701"));
			Assert.Equal(0, frmAllChannel.FillList(list, "小雨"));

			Pump.Field<TextBox>(query, "txtQuery").Text = "股市";
			Pump.Field<Button>(query, "QueryButton").PerformClick();
			var found = Pump.Field<ListView>(query, "lvwChannel");
			Assert.Equal("91009503", found.Items.Cast<ListViewItem>().Single().SubItems[3].Text);
			Pump.Field<TextBox>(query, "txtQuery").Text = "xyz";
			// When nothing is found, a box is shown.
			var boxes = Dialogs.Answer(() => Pump.Field<Button>(query, "QueryButton").PerformClick());
			Assert.Equal(new[] { "提示: 没有找到符合条件的服务." }, boxes);

			channel.Close();
			// Closing frmChannel also clears the search window's reference.
			Assert.Null(RunData.pFrmQryChannel);
		}
	}
}
