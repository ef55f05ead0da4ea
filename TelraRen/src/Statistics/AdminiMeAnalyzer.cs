using System;
using System.Data;
using System.Timers;
using TelraRen.AdminiMe;

namespace TelraRen.Statistics
{
	/// <summary>
	/// What the console shows live, measured on the machine it runs on.
	/// </summary>
	public class RealTimeInfo
	{
		public TimeSpan UpTime;
		public TimeSpan TotalUpTime;
		/// <summary>Percent: index 0 the whole machine, then one entry a core.</summary>
		public int[] CpuUsage;
		/// <summary>Celsius, one entry a sensor; the first entry is -1 where none can be read.</summary>
		public int[] CpuTemperaturePerCpu;
		/// <summary>Megabytes.</summary>
		public ulong MemoryFree;
		public ulong MemoryUsed;
		/// <summary>Kilobytes a second of the chosen network card.</summary>
		public long DownloadSpeed;
		public long UploadSpeed;
	}

	/// <summary>
	/// Joins the analyzers and the start statistics for the service and the console. In service
	/// mode the analyzers run on their timers and their errors and failures are passed on.
	/// </summary>
	public class AdminiMeAnalyzer
	{
		private readonly string _moduleName;
		private readonly AdminiMeModule _adminimeModule;
		private bool _serviceMode;
		private DateTime _startTime;
		private TimeManager _timeManager;
		private TelraRenTimer _restartRequestTimer;

		internal SystemAnalyzer SystemAnalyzer;
		internal DiskAnalyzer DiskAnalyzer;
		internal ProcessorAnalyzer ProcessorAnalyzer;
		internal MemoryAnalyzer MemoryAnalyzer;
		internal NetworkAnalyzer NetworkAnalyzer;
		internal EventLogAnalyzer EventLogAnalyzer;

		public event ErrorEventDelegate OnError;
		public event ErrorEventDelegate OnFailure;

		public AdminiMeAnalyzer(string moduleName, AdminiMeModule adminimeModule)
		{
			_moduleName = moduleName;
			_adminimeModule = adminimeModule;
		}

		private void Analyzer_OnError(AMError error)
		{
			if (OnError != null)
				OnError(error);
			else
				Utilities.WriteToLog(_moduleName, error.ToString(), _adminimeModule);
		}

		private void Analyzer_OnFailure(AMError error)
		{
			if (OnFailure != null)
				OnFailure(error);
			else
				Utilities.WriteToLog(_moduleName, error.ToString(), _adminimeModule);
		}

		private IAnalyzer[] Analyzers
		{
			get { return new IAnalyzer[] { SystemAnalyzer, DiskAnalyzer, ProcessorAnalyzer, MemoryAnalyzer, NetworkAnalyzer, EventLogAnalyzer }; }
		}

		/// <summary>
		/// Creates the analyzers; in service mode they run once <see cref="ServiceStartup"/> is called.
		/// </summary>
		public void Initialize(bool serviceMode)
		{
			_serviceMode = serviceMode;
			int interval = GlobalSettings.AnalysisInterval * 1000;
			_timeManager = new TimeManager(_adminimeModule);
			_timeManager.OnFailure += Analyzer_OnFailure;
			SystemAnalyzer = new SystemAnalyzer(interval, serviceMode, _adminimeModule);
			DiskAnalyzer = new DiskAnalyzer(interval, serviceMode, _adminimeModule);
			ProcessorAnalyzer = new ProcessorAnalyzer(interval, serviceMode, _adminimeModule);
			MemoryAnalyzer = new MemoryAnalyzer(interval, serviceMode, _adminimeModule);
			NetworkAnalyzer = new NetworkAnalyzer(interval, serviceMode, _adminimeModule);
			EventLogAnalyzer = new EventLogAnalyzer(interval, serviceMode, _adminimeModule);
			foreach (IAnalyzer analyzer in Analyzers)
			{
				analyzer.OnError += Analyzer_OnError;
				analyzer.OnFailure += Analyzer_OnFailure;
			}

			// The console's Apply leaves the analyzers to restart in RestartAnalyzers.
			_restartRequestTimer = new TelraRenTimer(interval);
			_restartRequestTimer.Elapsed += delegate(object sender, ElapsedEventArgs e) { CheckRestartRequest(); };
		}

		/// <summary>
		/// Counts the start and starts the analyzers.
		/// </summary>
		public void ServiceStartup()
		{
			_startTime = DateTime.Now;
			_timeManager.AddStarts();
			StartAnalyzers();
			CheckRestartRequest();
		}

		/// <summary>
		/// Stops the analyzers and records the stop and the uptime.
		/// </summary>
		public void ServiceShutdown()
		{
			StopAnalyzers();
			_timeManager.AddStop();
			DataTable statistics = TimeManager.LoadDataSource();
			TimeManager.AddStatistic(ref statistics, _startTime, DateTime.Now, _adminimeModule);
			TimeManager.SaveDataSource(statistics);
		}

		public void GoToSleep()
		{
			StopAnalyzers();
		}

		public void ResumeFromSleep()
		{
			StartAnalyzers();
		}

		private void StartAnalyzers()
		{
			foreach (IAnalyzer analyzer in Analyzers)
				analyzer.Start();
			if (_serviceMode)
				_restartRequestTimer.Start();
		}

		private void StopAnalyzers()
		{
			_restartRequestTimer.Stop();
			foreach (IAnalyzer analyzer in Analyzers)
				analyzer.Stop();
		}

		/// <summary>
		/// Restarts the given analyzers, so that they take up their changed settings.
		/// </summary>
		public void RestartAnalyzer(AnalyzerType analyzers)
		{
			Utilities.WriteToLog(_moduleName, string.Format("Restart analyzers:{0}", analyzers), _adminimeModule);
			if ((analyzers & AnalyzerType.System) != 0) SystemAnalyzer.Restart();
			if ((analyzers & AnalyzerType.Disk) != 0) DiskAnalyzer.Restart();
			if ((analyzers & AnalyzerType.ProcessorAnalyzer) != 0) ProcessorAnalyzer.Restart();
			if ((analyzers & AnalyzerType.MemoryAnalyzer) != 0) MemoryAnalyzer.Restart();
			if ((analyzers & AnalyzerType.NetworkAnalyzer) != 0) NetworkAnalyzer.Restart();
			if ((analyzers & AnalyzerType.EventLogAnalyzer) != 0) EventLogAnalyzer.Restart();
		}

		internal void CheckRestartRequest()
		{
			AnalyzerType requested = (AnalyzerType)RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "RestartAnalyzers", 0);
			if (requested == AnalyzerType.None)
				return;
			RegistryUtilities.RegistryWriteTelraRen(string.Empty, "RestartAnalyzers", (int)AnalyzerType.None);
			RestartAnalyzer(requested);
		}

		public TimeStatistics StartupStatistics
		{
			get { return _timeManager.GetStatistics(); }
		}

		public RealTimeInfo RealTimeInformation
		{
			get
			{
				RealTimeInfo info = new RealTimeInfo();
				info.UpTime = SystemAnalyzer.UpTime;
				info.TotalUpTime = SystemAnalyzer.TotalUpTime;
				info.CpuUsage = ProcessorAnalyzer.ReadUsage();
				info.CpuTemperaturePerCpu = ProcessorAnalyzer.ReadTemperatures();
				ulong total, free;
				MemoryAnalyzer.ReadMemory(out total, out free);
				info.MemoryFree = free;
				info.MemoryUsed = total - free;
				NetworkAnalyzer.Measure(DateTime.Now);
				info.DownloadSpeed = NetworkAnalyzer.DownloadSpeed;
				info.UploadSpeed = NetworkAnalyzer.UploadSpeed;
				return info;
			}
		}

		public int ProcessorCount
		{
			get { return Environment.ProcessorCount; }
		}

		public PhysicalDisk[] PhysicalDisks
		{
			get { return DiskAnalyzer.PhysicalDisks; }
		}

		public int[] DiskIndices
		{
			get { return DiskAnalyzer.DiskIndices; }
		}

		public string[] DiskVolumes
		{
			get { return DiskAnalyzer.DiskVolumes; }
		}

		public long DisksTotal
		{
			get { return DiskAnalyzer.TotalCapacity; }
		}

		public long DisksFree
		{
			get { return DiskAnalyzer.TotalFree; }
		}
	}
}
