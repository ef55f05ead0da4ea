// Stand-in for the home server's storage manager (Microsoft.HomeServer.Controls.QSM and its qsmif interop):
// the disks are this machine's block devices and the volumes their mounted file systems, read from
// /proc/mounts and /sys/block; where those do not exist, each fixed drive is one disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace qsmif
{
	public enum QSM_OBJECT_TYPE
	{
		QSM_DISK,
		QSM_VOLUME
	}

	public enum QSM_OBJECT_STATUS
	{
		QSM_OBJ_STATUS_ACTIVE,
		QSM_OBJ_STATUS_MISSING
	}

	public interface IQSMVolume
	{
		string Path { get; }
	}

	public interface IQSMDisk
	{
		QSM_OBJECT_STATUS Status { get; }
		string GetAttributeString(string name);
		object[] QueryObjects(QSM_OBJECT_TYPE type);
	}
}

namespace Microsoft.HomeServer.Controls.QSM
{
	using qsmif;

	public class Disk
	{
		private class Volume : IQSMVolume
		{
			public string Path { get; set; }
		}

		private class QsmDiskObject : IQSMDisk
		{
			public Dictionary<string, string> Attributes = new Dictionary<string, string>();
			public List<Volume> Volumes = new List<Volume>();

			public QSM_OBJECT_STATUS Status
			{
				get { return Volumes.Any(v => Directory.Exists(v.Path)) ? QSM_OBJECT_STATUS.QSM_OBJ_STATUS_ACTIVE : QSM_OBJECT_STATUS.QSM_OBJ_STATUS_MISSING; }
			}

			public string GetAttributeString(string name)
			{
				string value;
				return Attributes.TryGetValue(name, out value) ? value : string.Empty;
			}

			public object[] QueryObjects(QSM_OBJECT_TYPE type)
			{
				return type == QSM_OBJECT_TYPE.QSM_VOLUME ? Volumes.ToArray() : new object[0];
			}
		}

		private readonly QsmDiskObject _disk = new QsmDiskObject();

		public IQSMDisk QsmDisk
		{
			get { return _disk; }
		}

		internal static Disk[] ReadMachineDisks()
		{
			SortedDictionary<string, Disk> disks = new SortedDictionary<string, Disk>();
			if (File.Exists("/proc/mounts"))
			{
				string[] blockDevices = Directory.Exists("/sys/block") ? Directory.GetDirectories("/sys/block").Select(d => System.IO.Path.GetFileName(d)).ToArray() : new string[0];
				foreach (string line in File.ReadAllLines("/proc/mounts"))
				{
					string[] fields = line.Split(' ');
					if (fields.Length < 2 || !fields[0].StartsWith("/dev/") || fields[0].StartsWith("/dev/loop"))
						continue;
					string device = System.IO.Path.GetFileName(fields[0]);
					string name = blockDevices.Where(b => device.StartsWith(b)).OrderByDescending(b => b.Length).FirstOrDefault() ?? device;
					AddVolume(disks, name, fields[1].Replace("\\040", " "));
				}
			}
			else
			{
				foreach (DriveInfo drive in DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed))
					AddVolume(disks, drive.Name, drive.Name);
			}

			Disk[] result = disks.Values.ToArray();
			for (int i = 0; i < result.Length; i++)
				result[i]._disk.Attributes["DevicePath"] = @"\\.\PhysicalDrive" + i;
			return result;
		}

		private static void AddVolume(SortedDictionary<string, Disk> disks, string name, string mountPoint)
		{
			Disk disk;
			if (!disks.TryGetValue(name, out disk))
			{
				disk = new Disk();
				disk._disk.Attributes["Model"] = ReadSys(name, "device/model", name);
				disk._disk.Attributes["Removable"] = ReadSys(name, "removable", "0");
				disk._disk.Attributes["Rotational"] = ReadSys(name, "queue/rotational", "1");
				disks.Add(name, disk);
			}
			if (!disk._disk.Volumes.Any(v => v.Path == mountPoint))
				disk._disk.Volumes.Add(new Volume { Path = mountPoint });
		}

		private static string ReadSys(string disk, string file, string fallback)
		{
			string path = System.IO.Path.Combine("/sys/block", disk, file);
			return File.Exists(path) ? File.ReadAllText(path).Trim() : fallback;
		}
	}

	public static class QSMMgr
	{
		public static Disk[] GetDisks()
		{
			return Disk.ReadMachineDisks();
		}
	}
}
