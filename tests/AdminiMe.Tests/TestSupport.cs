using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AdminiMe.Tests
{
	/// <summary>
	/// Clears AdminiMe's registry key and the stand-ins' files before each test.
	/// </summary>
	public abstract class RegistryTest
	{
		protected RegistryTest()
		{
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\TelraRen\AdminiMe"))
				ClearValues(key);
			string stubs = Path.Combine(Path.GetTempPath(), "adminime-tests");
			if (Directory.Exists(stubs))
				Directory.Delete(stubs, true);
			Environment.SetEnvironmentVariable("HOMESERVER_STUBS", stubs);
			TelraRen.AdminiMe.ErrorLog.Clear();
		}

		// Mono keeps open keys cached, so the keys stay and only their values go.
		private static void ClearValues(RegistryKey key)
		{
			foreach (string name in key.GetValueNames())
				key.DeleteValue(name);
			foreach (string name in key.GetSubKeyNames())
				using (RegistryKey subKey = key.OpenSubKey(name, true))
					ClearValues(subKey);
		}

		/// <summary>
		/// Sends the mails to the SMTP server on 127.0.0.1 at the given port.
		/// </summary>
		protected static void UseLocalMailServer(int port)
		{
			TelraRen.Statistics.GlobalSettings.UseMail = true;
			TelraRen.Statistics.GlobalSettings.MailServer = "127.0.0.1";
			TelraRen.Statistics.GlobalSettings.MailPort = port;
			TelraRen.Statistics.GlobalSettings.MailFrom = "server@home.test";
			TelraRen.Statistics.GlobalSettings.MailTo = "admin@home.test";
		}

		/// <summary>
		/// Gives the first volume that holds data a quota of 1%, and every other volume none.
		/// </summary>
		protected static TelraRen.Statistics.DiskVolume QuotaOnFirstUsedVolume(TelraRen.Statistics.PhysicalDisk[] disks)
		{
			TelraRen.Statistics.DiskVolume[] volumes = disks.SelectMany(d => d.DiskVolumes).ToArray();
			TelraRen.Statistics.DiskVolume used = volumes.First(v => v.Used > 0);
			foreach (TelraRen.Statistics.DiskVolume volume in volumes)
				TelraRen.Statistics.GlobalSettings.SetDriveQuota(volume.DriveLetter, volume == used ? 1 : 0);
			return used;
		}

		protected static string StubFile(string name)
		{
			return Microsoft.HomeServer.StubFiles.PathOf(name);
		}

		protected static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (!condition() && DateTime.Now < end)
				Thread.Sleep(50);
			return condition();
		}
	}

	/// <summary>
	/// A minimal SMTP server on 127.0.0.1 that keeps the DATA of each mail it receives.
	/// </summary>
	public sealed class SmtpSink : IDisposable
	{
		private readonly TcpListener _listener;
		public readonly List<string> Messages = new List<string>();
		// Runs when a mail has arrived, before the server accepts it.
		public Action Received;

		public SmtpSink()
		{
			// The mail dialog's port box goes up to 32767, so the port is taken from below that.
			for (int port = 2525; _listener == null; port++)
			{
				try
				{
					TcpListener listener = new TcpListener(IPAddress.Loopback, port);
					listener.Start();
					_listener = listener;
				}
				catch (SocketException)
				{
				}
			}
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public int Port
		{
			get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
		}

		private void Serve()
		{
			try
			{
				while (true)
				{
					using (TcpClient client = _listener.AcceptTcpClient())
					using (NetworkStream stream = client.GetStream())
					using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
					using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
					{
						writer.WriteLine("220 localhost");
						string line;
						while ((line = reader.ReadLine()) != null)
						{
							string command = line.ToUpperInvariant();
							if (command.StartsWith("DATA"))
							{
								writer.WriteLine("354 go on");
								StringBuilder data = new StringBuilder();
								while ((line = reader.ReadLine()) != null && line != ".")
									data.AppendLine(line);
								lock (Messages)
									Messages.Add(data.ToString());
								if (Received != null)
									Received();
								writer.WriteLine("250 queued");
							}
							else if (command.StartsWith("QUIT"))
							{
								writer.WriteLine("221 bye");
								break;
							}
							else
								writer.WriteLine("250 ok");
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		public void Dispose()
		{
			_listener.Stop();
		}
	}
}
