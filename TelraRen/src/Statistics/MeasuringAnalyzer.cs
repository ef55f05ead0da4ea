/*
 * Periodic health checks: each analyzer measures part of the machine on a timer, runs the values
 * through its rules and reports breaches as warnings. MeasuringAnalyzer owns the timer, the
 * service-mode gate and the reporting. Each subclass supplies LoadSettings and Measure, and
 * Measure calls the subclass's public Analyze, which takes plain values. SustainedThreshold and
 * TrafficQuota hold the state between ticks that decides when a rule fires and when it may fire
 * again. Settings are read in the constructor and again on every Start, so a Restart picks up
 * changed settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Timers;
using TelraRen.AdminiMe;

namespace TelraRen.Statistics
{
	/// <summary>
	/// An analyzer that measures on a timer and hands each measurement to its rules. Like the
	/// other analyzers it runs only in service mode; its settings are read when it starts.
	/// </summary>
	public abstract class MeasuringAnalyzer : IAnalyzer
	{
		private readonly AnalyzerType _analyzerType;
		private readonly string _name;
		private readonly bool _serviceMode;
		private readonly TelraRenTimer _timer;
		protected readonly AdminiMeModule _adminimeModule;

		public event ErrorEventDelegate OnError;
		public event ErrorEventDelegate OnFailure;

		protected MeasuringAnalyzer(AnalyzerType analyzerType, string name, int analysisInterval, bool serviceMode, AdminiMeModule adminimeModule)
		{
			_analyzerType = analyzerType;
			_name = name;
			_serviceMode = serviceMode;
			_adminimeModule = adminimeModule;
			// Each tick runs Measure with the current time; any exception it throws is turned into
			// a Fatal report with code 1 instead of leaving the handler.
			_timer = new TelraRenTimer(analysisInterval);
			_timer.Elapsed += delegate(object sender, ElapsedEventArgs e)
			{
				try
				{
					Measure(DateTime.Now);
				}
				catch (Exception ex)
				{
					Fail(1, ex);
				}
			};
			// This runs before the derived constructor body but after the derived field
			// initializers, so subclasses must only touch fields that have initializers here.
			LoadSettings();
		}

		/// <summary>
		/// Takes the measurements and hands them to the rules.
		/// </summary>
		public abstract void Measure(DateTime now);

		/// <summary>
		/// Reads the settings the rules use.
		/// </summary>
		protected abstract void LoadSettings();

		protected void Error(int code, string id, string message, object data)
		{
			// Rule breaches are Warning severity; with no OnError subscriber the report goes to
			// the log.
			AMError error = new AMError(_analyzerType, code, id, message, _name, ErrorType.Warning, data);
			if (OnError != null)
				OnError(error);
			else
				Utilities.WriteToLog(_name, error.ToString(), _adminimeModule);
		}

		protected void Fail(int code, Exception ex)
		{
			// The id joins the enum name and a three-digit code, e.g. ProcessorAnalyzer with code
			// 2 gives "APP:ProcessorAnalyzer002".
			AMError error = new AMError(_analyzerType, code, string.Format("APP:{0}{1:000}", _analyzerType, code), ex.Message, _name, ErrorType.Fatal, null);
			if (OnFailure != null)
				OnFailure(error);
			else
				Utilities.WriteToLog(_name, error.ToString(), _adminimeModule);
		}

		public bool Start()
		{
			// Outside service mode every control method returns false and leaves the timer
			// untouched.
			if (!_serviceMode)
				return false;
			// Reloading here is what lets Restart apply changed settings.
			LoadSettings();
			if (!_timer.Enabled)
				_timer.Start();
			return _timer.Enabled;
		}

		public bool Stop()
		{
			if (!_serviceMode)
				return false;
			if (_timer.Enabled)
				_timer.Stop();
			return _timer.Enabled;
		}

		public bool Restart()
		{
			if (!_serviceMode)
				return false;
			Stop();
			return Start();
		}
	}

	/// <summary>
	/// A value that must stay above its threshold for a time span before it counts; it counts once
	/// until the value drops back.
	/// </summary>
	internal class SustainedThreshold
	{
		private DateTime _since = DateTime.MinValue;
		private bool _raised;

		public bool Exceeded(decimal value, decimal threshold, decimal minutes, DateTime now)
		{
			// Any value at or under the threshold resets both the start time and the raised flag,
			// so the next breach must last the full span again.
			if (value <= threshold)
			{
				_since = DateTime.MinValue;
				_raised = false;
				return false;
			}
			if (_since == DateTime.MinValue)
				_since = now;
			// Example with threshold 80 and 5 minutes: 90 at 10:00 starts the clock, 10:04 returns
			// false, 10:05 returns true, and 10:06 returns false because it was already raised.
			// With 0 minutes the first value above the threshold counts at once.
			if (_raised || (now - _since).TotalMinutes < (double)minutes)
				return false;
			_raised = true;
			return true;
		}
	}

	/// <summary>
	/// Processor usage (CPU01) and temperature (CPU02).
	/// </summary>
	internal class ProcessorAnalyzer : MeasuringAnalyzer
	{
		private PerformanceCounter[] _counters;
		private SustainedThreshold _usage = new SustainedThreshold();
		private SustainedThreshold _temperature = new SustainedThreshold();
		private decimal _threshold, _timeSpan, _temperatureThreshold, _temperatureTimeSpan;

		public ProcessorAnalyzer(int analysisInterval, bool serviceMode, AdminiMeModule adminimeModule)
			: base(AnalyzerType.ProcessorAnalyzer, "Processor Analyzer", analysisInterval, serviceMode, adminimeModule)
		{
		}

		protected override void LoadSettings()
		{
			_threshold = GlobalSettings.CpuThresHold;
			_timeSpan = GlobalSettings.CpuThresHoldTimeSpan;
			_temperatureThreshold = GlobalSettings.CpuTemperatureThresHold;
			_temperatureTimeSpan = GlobalSettings.CpuTemperatureThresHoldTimeSpan;
		}

		/// <summary>
		/// Usage in percent: index 0 the whole machine, then one entry a core.
		/// </summary>
		public int[] ReadUsage()
		{
			try
			{
				// Counters are built once, on first use: "_Total" at index 0, then core instances
				// "0", "1" and so on.
				if (_counters == null)
				{
					PerformanceCounter[] counters = new PerformanceCounter[Environment.ProcessorCount + 1];
					counters[0] = new PerformanceCounter("Processor", "% Processor Time", "_Total");
					for (int i = 1; i < counters.Length; i++)
						counters[i] = new PerformanceCounter("Processor", "% Processor Time", (i - 1).ToString());
					_counters = counters;
				}
				// Percentages are rounded to whole numbers.
				return _counters.Select(c => (int)Math.Round(c.NextValue())).ToArray();
			}
			catch (Exception ex)
			{
				Fail(2, ex);
				// The zero-filled fallback keeps the array length, so usage[0] in Analyze still
				// exists.
				return new int[Environment.ProcessorCount + 1];
			}
		}

		/// <summary>
		/// Temperatures in Celsius, one a thermal zone; a single -1 when none can be read.
		/// </summary>
		public int[] ReadTemperatures()
		{
			try
			{
				List<int> temperatures = new List<int>();
				foreach (ManagementObject zone in Utilities.ExecuteWmiQuery("root\\WMI", "SELECT CurrentTemperature FROM MSAcpi_ThermalZoneTemperature"))
					temperatures.Add((int)((Convert.ToDouble(zone["CurrentTemperature"]) - 2732) / 10));
				if (temperatures.Count > 0)
					return temperatures.ToArray();
			}
			catch (Exception ex)
			{
				// A failure here is only traced, and the caller gets the -1 marker below.
				Utilities.WriteToTracer("Processor Analyzer>ReadTemperatures:" + ex.Message);
			}
			return new int[] { -1 };
		}

		public override void Measure(DateTime now)
		{
			Analyze(ReadUsage(), ReadTemperatures(), now);
		}

		public void Analyze(int[] usage, int[] temperatures, DateTime now)
		{
			if (_usage.Exceeded(usage[0], _threshold, _timeSpan, now))
				Error(1, "CPU01", string.Format(LanguageResources.GetString("Warning_CPU01", "The processor usage has been over {0}% for {1} minutes!"), _threshold, _timeSpan), null);

			string formatted = string.Empty;
			// The -1 marker becomes 0, which resets the temperature rule for any threshold of 0 or
			// more; otherwise the highest zone is passed through FormatTemperature, whose text
			// goes into the message.
			decimal hottest = temperatures[0] == -1 ? 0 : GlobalSettings.FormatTemperature(temperatures.Max(), out formatted);
			if (_temperature.Exceeded(hottest, _temperatureThreshold, _temperatureTimeSpan, now))
				Error(2, "CPU02", string.Format(LanguageResources.GetString("Warning_CPU02", "The processor temperature {0} has been over {1} for {2} minutes!"), formatted, _temperatureThreshold, _temperatureTimeSpan), null);
		}
	}

	/// <summary>
	/// Memory usage (MEM01).
	/// </summary>
	internal class MemoryAnalyzer : MeasuringAnalyzer
	{
		private SustainedThreshold _usage = new SustainedThreshold();
		private decimal _threshold, _timeSpan;

		public MemoryAnalyzer(int analysisInterval, bool serviceMode, AdminiMeModule adminimeModule)
			: base(AnalyzerType.MemoryAnalyzer, "Memory Analyzer", analysisInterval, serviceMode, adminimeModule)
		{
		}

		protected override void LoadSettings()
		{
			_threshold = GlobalSettings.MemoryThresHold;
			_timeSpan = GlobalSettings.MemoryThresHoldTimeSpan;
		}

		/// <summary>
		/// Reads the physical memory in megabytes.
		/// </summary>
		public void ReadMemory(out ulong totalMb, out ulong freeMb)
		{
			Microsoft.VisualBasic.Devices.ComputerInfo info = new Microsoft.VisualBasic.Devices.ComputerInfo();
			// Bytes are divided twice by 1024, whole-number division, giving megabytes.
			totalMb = info.TotalPhysicalMemory / 1024 / 1024;
			freeMb = info.AvailablePhysicalMemory / 1024 / 1024;
		}

		public override void Measure(DateTime now)
		{
			ulong total, free;
			ReadMemory(out total, out free);
			// Example: 8192 MB total and 2048 MB free give 6144 * 100 / 8192 = 75 percent; a zero
			// total reports 0.
			Analyze(total == 0 ? 0 : (total - free) * 100m / total, now);
		}

		public void Analyze(decimal usedPercentage, DateTime now)
		{
			if (_usage.Exceeded(usedPercentage, _threshold, _timeSpan, now))
				Error(1, "MEM01", string.Format(LanguageResources.GetString("Warning_MEM01", "The memory usage has been over {0}% for {1} minutes!"), _threshold, _timeSpan), null);
		}
	}

	/// <summary>
	/// A network card as the console lists it.
	/// </summary>
	public class NetworkAdapterInfo
	{
		public string Name;
	}

	/// <summary>
	/// The bytes of one direction in the current hour or day, against its quota.
	/// </summary>
	internal class TrafficQuota
	{
		public long Quota;
		public int Period;
		public long Bytes;
		public DateTime PeriodStart;
		private bool _raised;

		/// <summary>
		/// Adds the bytes to the current period; true once a period, when they pass the quota.
		/// </summary>
		public bool Exceeded(long bytes, DateTime now)
		{
			// Period 1 counts per day; any other value counts per clock hour, e.g. 14:37 falls in
			// the period starting 14:00.
			DateTime start = Period == 1 ? now.Date : now.Date.AddHours(now.Hour);
			// A new period clears the byte count and allows one more warning.
			if (start != PeriodStart)
			{
				PeriodStart = start;
				Bytes = 0;
				_raised = false;
			}
			Bytes += bytes;
			// The quota counts only when strictly passed; equal to the quota still returns false.
			if (_raised || Bytes <= Quota)
				return false;
			_raised = true;
			return true;
		}
	}

	/// <summary>
	/// Traffic of the chosen network card: its speed, and the download (NAN01) and upload (NAN02)
	/// quotas of each hour or day.
	/// </summary>
	public class NetworkAnalyzer : MeasuringAnalyzer
	{
		private string _card;
		private long _lastReceived = -1, _lastSent = -1;
		private DateTime _lastSample;
		private TrafficQuota _download = new TrafficQuota();
		private TrafficQuota _upload = new TrafficQuota();

		public long DownloadSpeed;
		public long UploadSpeed;

		public NetworkAnalyzer(int analysisInterval, bool serviceMode, AdminiMeModule adminimeModule)
			: base(AnalyzerType.NetworkAnalyzer, "Network Analyzer", analysisInterval, serviceMode, adminimeModule)
		{
		}

		private static IEnumerable<NetworkInterface> Adapters()
		{
			return NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
		}

		public static NetworkAdapterInfo[] RefreshNetworkAdapters()
		{
			return Adapters().Select(n => new NetworkAdapterInfo { Name = n.Name }).ToArray();
		}

		protected override void LoadSettings()
		{
			// An empty card name means the first non-loopback adapter is used.
			_card = RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "NetworkCard");
			_download.Quota = GlobalSettings.DownloadQuota;
			_upload.Quota = GlobalSettings.UploadQuota;
			_download.Period = GlobalSettings.DownloadQuotaPeriod;
			_upload.Period = GlobalSettings.UploadQuotaPeriod;
			// Resetting the baseline makes the first sample after a start only record counters, so
			// bytes from while the timer was stopped are not counted.
			_lastReceived = -1;
		}

		public override void Measure(DateTime now)
		{
			// If the chosen card is not present the tick is skipped and the previous baseline
			// stays.
			NetworkInterface card = Adapters().FirstOrDefault(n => _card.Length == 0 || n.Name == _card);
			if (card == null)
				return;
			IPv4InterfaceStatistics statistics = card.GetIPv4Statistics();
			Analyze(statistics.BytesReceived, statistics.BytesSent, now);
		}

		/// <summary>
		/// Takes the card's byte counters: the speed since the last sample, and the bytes of the
		/// current period against the quotas.
		/// </summary>
		public void Analyze(long bytesReceived, long bytesSent, DateTime now)
		{
			// A sample yields speed and quota bytes only when there is a baseline, neither counter
			// went down and time has moved forward; otherwise it just becomes the new baseline.
			if (_lastReceived >= 0 && bytesReceived >= _lastReceived && bytesSent >= _lastSent && now > _lastSample)
			{
				double seconds = (now - _lastSample).TotalSeconds;
				// Speeds are in kilobytes a second, e.g. 3,072,000 bytes over 30 seconds gives
				// 100.
				DownloadSpeed = (long)((bytesReceived - _lastReceived) / seconds / 1024);
				UploadSpeed = (long)((bytesSent - _lastSent) / seconds / 1024);

				// Only the bytes since the previous sample go to the quota; the warning carries
				// the period start as its data.
				if (_download.Exceeded(bytesReceived - _lastReceived, now))
					Error(1, "NAN01", string.Format(LanguageResources.GetString("Warning_NAN01", "The download quota of {0} has been exceeded: {1} since {2}!"), Utilities.ByteToMegaByteString(_download.Quota), Utilities.ByteToMegaByteString(_download.Bytes), _download.PeriodStart), _download.PeriodStart);
				if (_upload.Exceeded(bytesSent - _lastSent, now))
					Error(2, "NAN02", string.Format(LanguageResources.GetString("Warning_NAN02", "The upload quota of {0} has been exceeded: {1} since {2}!"), Utilities.ByteToMegaByteString(_upload.Quota), Utilities.ByteToMegaByteString(_upload.Bytes), _upload.PeriodStart), _upload.PeriodStart);
			}
			_lastReceived = bytesReceived;
			_lastSent = bytesSent;
			_lastSample = now;
		}
	}

	/// <summary>
	/// New error entries of the chosen event logs (EVT01), except the ignored event ids.
	/// </summary>
	internal class EventLogAnalyzer : MeasuringAnalyzer
	{
		private StringList _logs;
		private StringList _ignoredIds;
		private Dictionary<string, int> _seen = new Dictionary<string, int>();

		public EventLogAnalyzer(int analysisInterval, bool serviceMode, AdminiMeModule adminimeModule)
			: base(AnalyzerType.EventLogAnalyzer, "EventLog Analyzer", analysisInterval, serviceMode, adminimeModule)
		{
		}

		protected override void LoadSettings()
		{
			_logs = GlobalSettings.EventLogs;
			_ignoredIds = RegistryUtilities.RegistryGetValuesTelraRen("EventIds");
		}

		public override void Measure(DateTime now)
		{
			foreach (string name in _logs)
			{
				if (name.Length == 0)
					continue;
				using (EventLog log = new EventLog(name))
				{
					// Entries at index seen up to count are the ones new since the last tick.
					int count = log.Entries.Count;
					int seen;
					// On the first tick for a log only its current count is stored, so entries
					// already present are never reported.
					if (_seen.TryGetValue(name, out seen))
					{
						// If the log shrank, the loop does not run and the smaller count becomes
						// the new mark.
						for (int i = seen; i < count; i++)
						{
							EventLogEntry entry = log.Entries[i];
							// Ignored ids are matched against the instance id as a decimal string;
							// each report's data is the log name and entry index, as "name:index".
							if (entry.EntryType == EventLogEntryType.Error && !_ignoredIds.Contains(entry.InstanceId.ToString()))
								Error(1, "EVT01", string.Format(LanguageResources.GetString("Warning_EVT01", "Error in event log '{0}' from {1} (id {2}): {3}"), name, entry.Source, entry.InstanceId, entry.Message), name + ":" + entry.Index);
						}
					}
					_seen[name] = count;
				}
			}
		}
	}
}
