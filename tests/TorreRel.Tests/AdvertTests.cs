using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>The adverts: downloaded, shown, rotated and clicked in the main, channel and self-service windows.</summary>
	public class AdvertTests : IDisposable
	{
		readonly StandInServer server = new StandInServer();
		readonly string work = Repo.TempDir("work");
		readonly string oldDir = Environment.CurrentDirectory;
		frmMain main;

		public AdvertTests()
		{
			// The server hands out the stand-in's advert archives; DownLoad\ is made in a new folder.
			foreach (string dir in Directory.GetDirectories(Path.Combine(Repo.Root, "stubs", "server", "files")))
			{
				// Each archive folder keeps its name under the server's file root.
				string copy = Directory.CreateDirectory(Path.Combine(server.Files, Path.GetFileName(dir))).FullName;
				foreach (string f in Directory.GetFiles(dir))
					File.Copy(f, Path.Combine(copy, Path.GetFileName(f)));
			}
			Environment.CurrentDirectory = work;
			Session.LogIn("91009123", "abc12345");
		}

		public void Dispose()
		{
			if (main != null) main.Dispose();
			// The working directory is process-wide, so it is put back for the next test.
			Environment.CurrentDirectory = oldDir;
			server.Dispose();
		}

		T Get<T>(string name) => Pump.Field<T>(main, name);

		bool Shown(PictureBox box) => Pump.Until(() => box.Tag != null && box.Tag.ToString() != "" && box.Image != null, 20);

		[Fact]
		public void TheMainWindowDownloadsItsAdvertsRotatesThemAndThenUsesTheCache()
		{
			main = Session.MainWindow();
			var picAD = Get<PictureBox>("picAD");
			Assert.True(Shown(picAD));
			string sub1 = Path.Combine(work, "DownLoad", "Advert", "sub1.jpg");
			Assert.Equal(new DateTime(2026, 12, 1), File.GetLastWriteTime(sub1));
			// The first open makes two requests for this archive. The reopen below keeps the count
			// at 2 because it uses the cache.
			Assert.Equal(2, server.Count("//advert//mainad.rar"));
			Assert.True(server.Logged("GET http://www1.voiceapp.example/ini/advert3.ini"));

			Pump.Call(main, "timerAD_Tick", null, null);
			// One tick moves from 0 to 1. Two right presses from 1 wrap to 0, and left from 0
			// wraps to 2, so three adverts rotate.
			Assert.Equal(1, Get<int>("_adIndex"));
			Assert.True(Get<Panel>("pnlPageRight").Visible);
			Pump.Call(main, "pnlPageRight_MouseDown", null, null);
			Pump.Call(main, "pnlPageRight_MouseDown", null, null);
			Assert.Equal(0, Get<int>("_adIndex"));
			Pump.Call(main, "pnlPageLeft_MouseDown", null, null);
			Assert.Equal(2, Get<int>("_adIndex"));

			main.Dispose();
			main = Session.MainWindow();
			Assert.NotNull(Get<PictureBox>("picAD").Image);
			Assert.Equal(2, server.Count("//advert//mainad.rar"));

			// Without the main advert's picture the archive is fetched again.
			main.Dispose();
			string main1 = Path.Combine(work, "DownLoad", "Advert", "main1.jpg");
			File.Delete(main1);
			main = Session.MainWindow();
			Assert.True(Pump.Until(() => File.Exists(main1), 20));
			// A missing picture fetches the archive again, adding another two requests.
			Assert.Equal(4, server.Count("//advert//mainad.rar"));
		}

		[Fact]
		public void AClickPressesAMenuButtonOrOpensTheAdvertsPage()
		{
			main = Session.MainWindow();
			var picAD = Get<PictureBox>("picAD");
			Assert.True(Shown(picAD));
			// Entries are "picture,link,date[,button]". Button 3 opens self-service, and button 0
			// opens the link. The last two entries have no link or no button, so clicking them
			// does nothing.
			picAD.Tag = "a.jpg,http://www1.voiceapp.example/ad/a.aspx,2026-12-01,3|b.jpg,http://www1.voiceapp.example/ad/b.aspx,2026-12-01,0|"
				+ "c.jpg,,2026-12-01|d.jpg,http://www1.voiceapp.example/ad/d.aspx,2026-12-01";
			Pump.Call(main, "picAD_Click", null, null);
			Assert.NotNull(RunData.pFrmSelfServer);
			RunData.pFrmSelfServer.Close();

			Pump.Call(main, "pnlPageRight_MouseDown", null, null);
			Pump.Call(main, "picAD_Click", null, null);
			Assert.True(Pump.Until(() => server.Logged("/ad/b.aspx")));
			Pump.Call(main, "pnlPageRight_MouseDown", null, null);
			Pump.Call(main, "picAD_Click", null, null);
			Pump.Call(main, "pnlPageRight_MouseDown", null, null);
			Pump.Call(main, "picAD_Click", null, null);
			// Gives any request from those clicks time to reach the server before asserting none
			// came.
			System.Threading.Thread.Sleep(1000);
			Assert.False(server.Logged("/ad/d.aspx"));
			Assert.Null(RunData.pFrmSelfServer);
		}

		[Fact]
		public void TheChannelAndSelfServiceWindowsShowTheirAdvertsEachTimeTheyOpen()
		{
			main = Session.MainWindow();
			Assert.True(Shown(Get<PictureBox>("picAD")));
			for (int i = 0; i < 2; i++)
			{
				main.PicButton2();
				Assert.True(Shown(Pump.Field<PictureBox>(RunData.pFrmChannel, "picAD")));
				RunData.pFrmChannel.Close();
				main.PicButton3();
				Assert.True(Shown(Pump.Field<PictureBox>(RunData.pFrmSelfServer, "picAD")));
				RunData.pFrmSelfServer.Close();
			}
			// Each opening fetches its archive again: two opens, two requests.
			Assert.Equal(2, server.Count("//advert//channelad.rar"));
			Assert.Equal(2, server.Count("//advert//selfad.rar"));
		}

		[Fact]
		public void ACachedPictureCountsOnlyWithItsEntrysDate()
		{
			string dir = Path.Combine(work, "DownLoad", "Advert");
			Directory.CreateDirectory(dir);
			foreach (string name in new[] { "x.jpg", "y.jpg" })
			{
				File.WriteAllText(Path.Combine(dir, name), name);
				// The time of day differs from the entry's date alone, so the cache check compares
				// dates only.
				File.SetLastWriteTime(Path.Combine(dir, name), new DateTime(2026, 12, 1, 9, 30, 0));
			}
			Assert.True(InfoAdvert.CheckExistFile("x.jpg,,2026-12-01|y.jpg,http://a,2026-12-01,0"));
			// The second entry's date is a day later, so the cached picture does not count.
			Assert.False(InfoAdvert.CheckExistFile("x.jpg,,2026-12-01|y.jpg,http://a,2026-12-02,0"));
			Assert.False(InfoAdvert.CheckExistFile("x.jpg,,2026-12-01|z.jpg,,2026-12-01"));
			// An advert that is not configured has no cached picture.
			Assert.False(InfoAdvert.CheckExistFile("x.jpg,,2026-12-01|"));
		}

		[Fact]
		public void AFailedExtractorDownloadOrRunIsAFailure()
		{
			string rar = Path.Combine(work, "DownLoad", "rar.exe");
			Directory.CreateDirectory(Path.GetDirectoryName(rar));
			// An extractor path the server cannot serve must fail and leave no rar.exe behind.
			using (new StandInServer("--rar", "/nonexistent"))
			{
				Assert.False(clsDownAdvert.DownRARFile());
				Assert.False(File.Exists(rar));
			}
			server.UseAsProxy();

			var advertExtract = typeof(clsDownAdvert).GetMethod("ExtractFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
			File.WriteAllText(rar, "not a program");
			Assert.False((bool)advertExtract.Invoke(null, new object[] { "mainad.rar" }));
			Assert.False(clsDownFile.ExtractFile("vipupdate.rar"));
			// The extractor now starts but exits with 2. A nonzero exit counts as a failure.
			File.WriteAllText(rar, "#!/bin/sh\nexit 2\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + rar + "\"").WaitForExit();
			Assert.False(clsDownFile.ExtractFile("vipupdate.rar"));
		}
	}
}
