/*
 * Tests the updater from a temporary working directory that becomes the current directory for each
 * test and is restored afterwards, since its DownLoad folder is checked under it. One test runs
 * the updater executable in another process and checks the copied files, the cleaned-up download
 * and the started restart script; the others call its Main in process and check the message boxes.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace TorreRel.Tests
{
	/// <summary>VIPUpdate (AutoUpdate): download, unpack, copy, restart.</summary>
	public class UpdaterTests : IDisposable
	{
		readonly StandInServer server = new StandInServer();
		readonly string work = Repo.TempDir("update");
		readonly string oldDir = Environment.CurrentDirectory;

		public UpdaterTests()
		{
			Environment.CurrentDirectory = work;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = oldDir;
			server.Dispose();
		}

		[Fact]
		public void UpdateDownloadsUnpacksCopiesAndRestarts()
		{
			server.AddToArchive("torrerel", "TorreRel.txt", "new program");
			server.AddToArchive("torrerel", "GarlaRel.resources", "new resources");
			string app = Repo.TempDir("app");
			string marker = Path.Combine(work, "restarted");
			string restart = Path.Combine(work, "restart.sh");
			// The restart script writes its arguments to the marker file, so the marker existing
			// proves it was started.
			File.WriteAllText(restart, "#!/bin/sh\necho \"$@\" > '" + marker + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + restart + "\"").WaitForExit();

			// The three arguments are the update address, the archive name and the program to
			// start when done.
			Assert.True(server.RunProgram(app, "VIPUpdate.exe", "\"http://update.voiceapp.example\" torrerel.rar \"" + restart + "\"", work),
				"VIPUpdate did not end (a message box?)");

			Assert.Equal("new program", File.ReadAllText(Path.Combine(app, "TorreRel.txt")));
			Assert.Equal("new resources", File.ReadAllText(Path.Combine(app, "Resources", "GarlaRel.resources")));
			// The unpacker stays in DownLoad, while the archive and its unpacked folder are
			// removed.
			Assert.True(File.Exists(Path.Combine(work, "DownLoad", "rar.exe")));
			Assert.False(Directory.Exists(Path.Combine(work, "DownLoad", "torrerel")));
			Assert.False(File.Exists(Path.Combine(work, "DownLoad", "torrerel.rar")));
			// Waits up to 50 × 100 ms, five seconds, for the restart script to write its marker.
			for (int i = 0; i < 50 && !File.Exists(marker); i++) Thread.Sleep(100);
			Assert.True(File.Exists(marker), "the program named last was not started");
		}

		[Fact]
		public void FewerThanThreeArgumentsExitAtOnce()
		{
			// With only two arguments Main shows no box and creates no DownLoad folder.
			var boxes = Dialogs.Answer(() => AutoUpdate.clsMain.Main(new[] { "http://update.voiceapp.example", "torrerel.rar" }));

			Assert.Empty(boxes);
			Assert.False(Directory.Exists(Path.Combine(work, "DownLoad")));
		}

		[Fact]
		public void FailedDownloadOrUnpackShowsItsError()
		{
			// missing.rar was never added to the server's archives, so the download fails with one
			// error box.
			var boxes = Dialogs.Answer(() => AutoUpdate.clsMain.Main(new[] { "http://update.voiceapp.example", "missing.rar", "/bin/true" }));

			Assert.Single(boxes);
			Assert.StartsWith("错误: 文件下载失败.原因:", boxes[0]);

			server.AddToArchive("torrerel", "TorreRel.txt", "new program");
			string rar = Path.Combine(work, "DownLoad", "rar.exe");
			// A script that exits with 2 stands where the test expects the unpacker, so the unpack
			// fails and the box reports that exit code.
			File.WriteAllText(rar, "#!/bin/sh\nexit 2\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + rar + "\"").WaitForExit();
			boxes = Dialogs.Answer(() => AutoUpdate.clsMain.Main(new[] { "http://update.voiceapp.example", "torrerel.rar", "/bin/true" }));
			Assert.Equal(new[] { "错误: 文件解压缩失败：解压程序返回2。" }, boxes);
		}
	}
}
