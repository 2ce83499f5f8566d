// Stand-in for RAR.EXE, the console unpacker the updater and the advert download run.
// It does only what they ask of it: `x -ad <archive> <folder> -y` extracts <archive> into
// <folder>\<archive name without extension>\, overwriting what is there. The archives the
// server stand-in hands out hold zip data under their .rar names.
using System;
using System.IO;
using System.IO.Compression;

namespace RarStandIn
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 3 || args[0] != "x")
			{
				Console.Error.WriteLine("usage: rar x [-ad] <archive> <folder> [-y]");
				return 1;
			}
			bool appendName = false;
			string archive = null, folder = null;
			for (int i = 1; i < args.Length; i++)
			{
				string arg = args[i];
				if (arg == "-ad") appendName = true;
				else if (arg.StartsWith("-")) continue;
				else if (archive == null) archive = LocalPath(arg);
				else if (folder == null) folder = LocalPath(arg);
			}
			if (archive == null)
			{
				Console.Error.WriteLine("no archive named");
				return 1;
			}
			if (folder == null) folder = ".";
			if (appendName) folder = Path.Combine(folder, Path.GetFileNameWithoutExtension(archive));
			try
			{
				using (ZipArchive zip = ZipFile.OpenRead(archive))
				{
					foreach (ZipArchiveEntry entry in zip.Entries)
					{
						string target = Path.GetFullPath(Path.Combine(folder, LocalPath(entry.FullName)));
						if (entry.FullName.EndsWith("/"))
						{
							Directory.CreateDirectory(target);
							continue;
						}
						Directory.CreateDirectory(Path.GetDirectoryName(target));
						entry.ExtractToFile(target, true);
						Console.WriteLine("Extracting  " + target + "  OK");
					}
				}
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("ERROR: " + archive + ": " + ex.Message);
				return 2;
			}
			Console.WriteLine("All OK");
			return 0;
		}

		// The callers write Windows paths; here a backslash separates folders too.
		static string LocalPath(string path)
		{
			return path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
		}
	}
}
