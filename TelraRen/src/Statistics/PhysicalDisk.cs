/*
 * Wraps one storage-manager disk: the constructor takes the drive number from the disk's
 * DevicePath and reads each volume's label and sizes through DriveInfo, keeping only the volumes
 * that can be read. The disk's sizes are sums over those kept volumes, taken once at construction.
 * Temperature and activity are read when asked for, from WMI SMART data and the PhysicalDisk
 * performance counter, both matched by that drive number. GetDiskPanel builds a panel and starts a
 * one-second timer that feeds it those two readings. Stop disposes the timer, and GetDiskPanel
 * calls Stop first, so each disk refreshes at most one panel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Timers;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls.QSM;
using qsmif;
using TelraRen.AdminiMe;
using TelraRen.AdminiMe.Controls;

namespace TelraRen.Statistics
{
	/// <summary>
	/// One volume of a physical disk, with its sizes in bytes.
	/// </summary>
	public class DiskVolume
	{
		public string DriveLetter;
		public string Name;
		public long TotalSize;
		public long Free;

		public long Used
		{
			get { return TotalSize - Free; }
		}

		public decimal UsedPercentage
		{
			// A zero-size volume gives 0 instead of dividing by zero; 400 used of 1000 total gives
			// 40.
			get { return TotalSize == 0 ? 0 : Used * 100m / TotalSize; }
		}
	}

	/// <summary>
	/// A disk of the storage manager with its volumes, its activity and its temperature.
	/// </summary>
	public class PhysicalDisk
	{
		private const string MODULE_NAME = "Physical Disk";

		private Disk _disk;
		private bool _serviceMode;
		private AdminiMeModule _adminimeModule;
		private int _deviceIndex;
		private DiskVolume[] _diskVolumes;
		private TelraRenTimer _panelTimer;
		private PerformanceCounter _activityCounter;

		public PhysicalDisk(Disk disk, bool serviceMode, AdminiMeModule adminimeModule)
		{
			_disk = disk;
			_serviceMode = serviceMode;
			_adminimeModule = adminimeModule;

			string path = disk.QsmDisk.GetAttributeString("DevicePath");
			// The drive number is the text after the 13 characters of "PhysicalDrive", so
			// "\\.\PhysicalDrive2" gives 2.
			_deviceIndex = int.Parse(path.Substring(path.IndexOf("PhysicalDrive", StringComparison.OrdinalIgnoreCase) + 13));

			List<DiskVolume> volumes = new List<DiskVolume>();
			foreach (IQSMVolume vol in disk.QsmDisk.QueryObjects(QSM_OBJECT_TYPE.QSM_VOLUME))
			{
				try
				{
					DriveInfo info = new DriveInfo(vol.Path);
					DiskVolume volume = new DiskVolume();
					// "C:\" becomes "C:", the form GetDiskPanel compares with the system root; a
					// one-character path such as "/" is kept as it is, since trimming would empty
					// it.
					volume.DriveLetter = vol.Path.Length > 1 ? vol.Path.TrimEnd('\\', '/') : vol.Path;
					volume.Name = info.VolumeLabel;
					volume.TotalSize = info.TotalSize;
					volume.Free = info.TotalFreeSpace;
					volumes.Add(volume);
				}
				catch (Exception ex)
				{
					// An unreadable volume is only logged and left out, so it adds nothing to
					// TotalSize or FreeSpace.
					Utilities.WriteToLog(MODULE_NAME, string.Format("Volume {0} not readable:{1}", vol.Path, ex.Message), _adminimeModule);
				}
			}
			_diskVolumes = volumes.ToArray();
		}

		public int DeviceIndex
		{
			get { return _deviceIndex; }
		}

		public QSM_OBJECT_STATUS Status
		{
			get { return _disk.QsmDisk.Status; }
		}

		public DiskVolume[] DiskVolumes
		{
			get { return _diskVolumes; }
		}

		public ulong TotalSize
		{
			// Summed at each call, but from the sizes read in the constructor, so these values are
			// not refreshed.
			get { return (ulong)_diskVolumes.Sum(v => v.TotalSize); }
		}

		public ulong FreeSpace
		{
			get { return (ulong)_diskVolumes.Sum(v => v.Free); }
		}

		/// <summary>
		/// Reads the temperature (SMART attribute 194) in Celsius, or -1 when it cannot be read.
		/// </summary>
		public int GetTemperature()
		{
			try
			{
				int index = 0;
				// WMI objects are paired with disks by position: the n-th object returned counts
				// as drive n, because index grows for every object, matched or not.
				foreach (ManagementObject smart in Utilities.ExecuteWmiQuery("root\\WMI", "SELECT * FROM MSStorageDriver_ATAPISmartData"))
				{
					if (index++ != _deviceIndex)
						continue;
					byte[] data = (byte[])smart["VendorSpecific"];
					// VendorSpecific is walked as 12-byte records from offset 2, and the bound
					// keeps a whole record inside the array; a 362-byte array gives records at 2,
					// 14 … 350. A record whose first byte is 194 gives back the byte at its offset
					// 5.
					for (int i = 2; i + 11 < data.Length; i += 12)
					{
						if (data[i] == 194)
							return data[i + 5];
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.WriteToTracer(MODULE_NAME + ">GetTemperature:" + ex.Message);
			}
			// Also reached when no object has this index or no record 194 exists.
			return -1;
		}

		/// <summary>
		/// Reads the bytes per second moved by the disk, or -1 when it cannot be read.
		/// </summary>
		public int GetActivity()
		{
			try
			{
				// The counter is looked up once and then kept. Instance names start with the drive
				// number and a space, as "0 C:", so the prefix "2 " picks drive 2 and not 12. When
				// no instance matches, NextValue on the null field throws, -1 is returned, and the
				// lookup runs again at the next call.
				if (_activityCounter == null)
				{
					foreach (string instance in new PerformanceCounterCategory("PhysicalDisk").GetInstanceNames())
					{
						if (instance.StartsWith(_deviceIndex + " "))
							_activityCounter = new PerformanceCounter("PhysicalDisk", "Disk Bytes/sec", instance);
					}
				}
				// A rate counter's first NextValue gives 0, so the first reading after the lookup
				// is 0.
				return (int)_activityCounter.NextValue();
			}
			catch (Exception ex)
			{
				Utilities.WriteToTracer(MODULE_NAME + ">GetActivity:" + ex.Message);
				return -1;
			}
		}

		public ListViewItem GetListViewItem()
		{
			ListViewItem item = new ListViewItem(_deviceIndex.ToString());
			item.SubItems.Add(Utilities.ByteToGigaByteString((long)(TotalSize - FreeSpace)));
			item.SubItems.Add(Utilities.ByteToGigaByteString((long)TotalSize));
			// The disk rides in Tag so that a selected row leads back to its PhysicalDisk.
			item.Tag = this;
			return item;
		}

		/// <summary>
		/// Builds the disk's panel; while it is shown, its activity and temperature are refreshed
		/// every second until <see cref="Stop"/>.
		/// </summary>
		public TelraRenDiskPanel GetDiskPanel()
		{
			// Disposes the timer of any panel built earlier before a new one starts.
			Stop();
			TelraRenDiskPanel panel = new TelraRenDiskPanel();
			panel.DiskId = _deviceIndex;
			panel.DiskModel = _disk.QsmDisk.GetAttributeString("Model");
			panel.DiskSize = Utilities.ByteToGigaByteString((long)TotalSize);
			panel.DiskUsed = Utilities.ByteToGigaByteString((long)(TotalSize - FreeSpace));
			panel.DiskIsConnected = (Status == QSM_OBJECT_STATUS.QSM_OBJ_STATUS_ACTIVE).ToString();
			panel.DiskIsExternal = (_disk.QsmDisk.GetAttributeString("Removable") == "1").ToString();
			panel.DiskStatusText = Status == QSM_OBJECT_STATUS.QSM_OBJ_STATUS_ACTIVE ? "Active" : "Missing";
			panel.DiskType = _disk.QsmDisk.GetAttributeString("Rotational") == "0" ? "SSD" : "HDD";
			// The root of the System.Object assembly's path is taken as the system drive and
			// trimmed like the volume letters: "C:\" becomes "C:", and "/" stays "/".
			string systemRoot = Path.GetPathRoot(typeof(object).Assembly.Location).TrimEnd('\\');
			panel.DiskRole = Array.Exists(_diskVolumes, v => v.DriveLetter.Equals(systemRoot, StringComparison.OrdinalIgnoreCase)) ? "System" : "Storage";

			_panelTimer = new TelraRenTimer(1000);
			// Elapsed runs on the panel's thread, so the handler may touch its controls; the check
			// below skips ticks before the handle exists or after disposal.
			_panelTimer.SynchronizingObject = panel;
			_panelTimer.Elapsed += delegate(object sender, ElapsedEventArgs e)
			{
				if (!panel.IsHandleCreated || panel.IsDisposed)
					return;
				panel.AddActivity(GetActivity());
				string gradation;
				int temperature = GetTemperature();
				int value = (int)GlobalSettings.FormatTemperature(temperature, out gradation);
				// An unreadable -1 reaches the panel unconverted, not as whatever
				// FormatTemperature would make of it.
				panel.AddTemperature(temperature == -1 ? -1 : value, gradation);
			};
			_panelTimer.Start();
			return panel;
		}

		public void Stop()
		{
			// A second call finds the field null and does nothing.
			if (_panelTimer != null)
			{
				_panelTimer.Stop();
				_panelTimer.Dispose();
				_panelTimer = null;
			}
		}
	}
}
