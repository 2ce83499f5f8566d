using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TorreRel.Tests
{
	/// <summary>Paths of the checkout the tests run from.</summary>
	public static class Repo
	{
		public static readonly string Root = FindRoot();
		public static string Build => Path.Combine(Root, "build");

		static string FindRoot()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (dir != null && !File.Exists(Path.Combine(dir, "TorreRel.slnx")))
				dir = Path.GetDirectoryName(dir);
			return dir;
		}

		public static string TempDir(string name)
		{
			string dir = Path.Combine(Path.GetTempPath(), "torrerel-tests", name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
			Directory.CreateDirectory(dir);
			return dir;
		}
	}

	/// <summary>
	/// The server stand-in (stubs/server/server.py) on a free port, with its own download folder,
	/// set as the proxy of every WebRequest in this process.
	/// </summary>
	public sealed class StandInServer : IDisposable
	{
		Process process;
		public readonly int Port;
		public readonly string Files;
		/// <summary>The server's log: one line per request.</summary>
		public readonly List<string> Log = new List<string>();

		public bool Logged(string part)
		{
			return Count(part) > 0;
		}

		/// <summary>How many requests of the log hold part.</summary>
		public int Count(string part)
		{
			lock (Log) return Log.FindAll(l => l.Contains(part)).Count;
		}

		public StandInServer(params string[] extraArgs)
		{
			Files = Repo.TempDir("files");
			var psi = new ProcessStartInfo("python3")
			{
				Arguments = "\"" + Path.Combine(Repo.Root, "stubs", "server", "server.py") + "\" --port 0 --files \"" + Files +
					"\" --rar \"" + Path.Combine(Repo.Build, "rar.exe") + "\" " + string.Join(" ", extraArgs),
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			string line;
			for (int attempt = 1; ; attempt++)
			{
				process = Process.Start(psi);
				var first = process.StandardOutput.ReadLineAsync();
				if (first.Wait(20000) || attempt == 3) { line = first.IsCompleted ? first.Result : null; break; }
				// Now and then under Mono the first line never reaches this end of the pipe, though the
				// server has written it and serves: that server is ended and another started.
				Dispose();
			}
			process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (Log) Log.Add(e.Data); };
			process.BeginErrorReadLine();
			Assert.True(line != null && line.StartsWith("PORT "), "server did not start: " + line);
			Port = int.Parse(line.Substring(5));
			UseAsProxy();
		}

		public void UseAsProxy()
		{
			UseProxy(Port);
		}

		/// <summary>Sends this process's web requests through 127.0.0.1:port, as http_proxy does for a program.</summary>
		public static void UseProxy(int port)
		{
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port + "/");
			Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port + "/");
		}

		/// <summary>Puts a file into the folder the server packs as &lt;archive&gt;.rar.</summary>
		public void AddToArchive(string archive, string name, string text)
		{
			string dir = Path.Combine(Files, archive);
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, name), text);
		}

		/// <summary>
		/// Runs a program of build/ (copied with its DLLs into appDir) under Mono as its start
		/// script does, through this server, and waits for it to end; false when it did not end
		/// in time (it is then killed).
		/// </summary>
		public bool RunProgram(string appDir, string exe, string args, string workDir, int seconds = 60)
		{
			using (var p = StartProgram(appDir, exe, args, workDir))
			{
				if (p.WaitForExit(seconds * 1000)) return true;
				p.Kill();
				return false;
			}
		}

		/// <summary>Starts a program of build/ (copied with its DLLs into appDir) under Mono through this server.</summary>
		public Process StartProgram(string appDir, string exe, string args, string workDir)
		{
			foreach (string f in Directory.GetFiles(Repo.Build))
				if (f.EndsWith(".exe") || f.EndsWith(".dll") || f.EndsWith(".config") || f.EndsWith(".so"))
					File.Copy(f, Path.Combine(appDir, Path.GetFileName(f)), true);
			var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(appDir, exe) + "\" " + args)
			{
				UseShellExecute = false,
				WorkingDirectory = workDir,
			};
			psi.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + Port + "/";
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			return Process.Start(psi);
		}

		public void Dispose()
		{
			try { process.Kill(); } catch { }
			process.Dispose();
		}
	}

	public static class Pump
	{
		/// <summary>A private field of a window or class, as the program's own code sees it.</summary>
		public static T Field<T>(object owner, string name)
		{
			var type = owner as Type ?? owner.GetType();
			var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
			return (T)field.GetValue(owner is Type ? null : owner);
		}

		/// <summary>Calls a private method of a window, as the event its designer wires it to does.</summary>
		public static object Call(object owner, string name, params object[] args)
		{
			return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
		}

		/// <summary>Runs the message loop until the condition holds; false when it did not in time.</summary>
		public static bool Until(Func<bool> condition, int seconds = 10)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!condition())
			{
				if (DateTime.Now > end) return false;
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			return true;
		}
	}

	/// <summary>The program's state after the start and a login, as clsMain and frmLogin leave it.</summary>
	public static class Session
	{
		public static void LogIn(string number, string password)
		{
			RunData.pPassword = null;
			RunData.pLanguage = Language.Chinese;
			RunData.GetPublicLink(false);
			RunData.pRunPath = Repo.TempDir("app");
			Directory.CreateDirectory(Path.Combine(RunData.pRunPath, "Resources"));
			RunData.pUserNo = number;
			RunData.pPassword = password;
			RunData.pMobileNo = "VIP" + number;
			RunData.GetPublicLink(true);
			RunData.GetSvrVOIP();
			RunData.GetServerDate();
			RunData.pAllChannelData = null;
			RunData.pPerChannelData = null;
		}

		/// <summary>The main window as clsMain opens it, shown and loaded.</summary>
		public static frmMain MainWindow()
		{
			var main = new frmMain();
			main.Show();
			Application.DoEvents();
			return main;
		}
	}

	/// <summary>
	/// Runs UI code while a timer answers every message box it raises, so that none blocks the
	/// run; the boxes' captions and texts are kept for the test to check.
	/// </summary>
	public static class Dialogs
	{
		static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
			.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

		/// <summary>
		/// Runs action; each message box is answered with answer, and every other open window is
		/// handed to onForm (at each tick, so onForm acts on the window's state).
		/// </summary>
		public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK, Action<Form> onForm = null)
		{
			var seen = new List<string>();
			var timer = new Timer { Interval = 100 };
			var context = new WindowsFormsSynchronizationContext();
			// The windows whose onForm runs now: one call at a time for each, while a dialog that a
			// call opened gets its own.
			var acting = new HashSet<Form>();
			timer.Tick += (s, e) =>
			{
				// The newest window first: a dialog gets its turn before the window that opened it.
				var forms = new List<Form>(OpenForms());
				forms.Reverse();
				foreach (Form f in forms)
				{
					if (f.GetType().DeclaringType != typeof(MessageBox))
					{
						// Run from the message loop, not inside this tick: what onForm does may open a
						// message box, and the timer ticks on only once this handler has returned.
						if (onForm != null && f.Visible && acting.Add(f))
						{
							// Posted to the thread, not to the window: a window that closes first (a wait
							// window) would drop the call and leave acting set.
							context.Post(_ => { try { if (!f.IsDisposed) onForm(f); } finally { acting.Remove(f); } }, null);
						}
						continue;
					}
					seen.Add(f.Text + ": " + MessageText.GetValue(f));
					f.DialogResult = answer;
					f.Close();
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			return seen;
		}

		static IEnumerable<Form> OpenForms()
		{
			foreach (Form f in Application.OpenForms) yield return f;
		}
	}
}
