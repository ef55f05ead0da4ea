// Stand-in helper: where the home server stand-ins read their inputs and record what they are asked to do.
using System;
using System.IO;

namespace Microsoft.HomeServer
{
	/// <summary>
	/// Folder of the stand-ins' files: the HOMESERVER_STUBS environment variable, or the working
	/// directory.
	/// </summary>
	public static class StubFiles
	{
		public static string PathOf(string fileName)
		{
			string dir = Environment.GetEnvironmentVariable("HOMESERVER_STUBS");
			if (string.IsNullOrEmpty(dir))
				dir = Directory.GetCurrentDirectory();
			Directory.CreateDirectory(dir);
			return Path.Combine(dir, fileName);
		}

		public static void Record(string fileName, string line)
		{
			lock (typeof(StubFiles))
				File.AppendAllText(PathOf(fileName), string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}{2}", DateTime.Now, line, Environment.NewLine));
		}
	}
}
