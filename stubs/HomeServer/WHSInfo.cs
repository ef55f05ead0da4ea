// Stand-in for the home server's WHSInfoIF interop: the client computers are read from clients.txt
// (one "NAME IP ONLINE" line each, ONLINE 1 or 0), and notifications are appended to notifications.log.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.HomeServer;

namespace WHSInfoIF
{
	public enum WHS_Notification_Severity
	{
		WHS_NOTIFICATION_SEVERITY_INFO,
		WHS_NOTIFICATION_SEVERITY_WARNING,
		WHS_NOTIFICATION_SEVERITY_ERROR
	}

	public interface IComputerInfo
	{
		string ComputerName { get; }
		string IPAddress { get; }
		int IsOnline { get; }
	}

	public class WHSInfoClass
	{
		private class ComputerInfo : IComputerInfo
		{
			public string ComputerName { get; set; }
			public string IPAddress { get; set; }
			public int IsOnline { get; set; }
		}

		public IComputerInfo[] GetClientComputerInfo()
		{
			List<IComputerInfo> result = new List<IComputerInfo>();
			string path = StubFiles.PathOf("clients.txt");
			if (!File.Exists(path))
				return result.ToArray();
			foreach (string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length < 3 || parts[0].StartsWith("#"))
					continue;
				int online;
				int.TryParse(parts[2], out online);
				result.Add(new ComputerInfo { ComputerName = parts[0], IPAddress = parts[1], IsOnline = online });
			}
			return result.ToArray();
		}

		public void AddNotification(string id, WHS_Notification_Severity severity, string title, string message, string helpFile, string helpUrl, string data)
		{
			StubFiles.Record("notifications.log", string.Format("{0}\t{1}\t{2}\t{3}", id, severity, title, message));
		}
	}
}
