/*
 * Drives the service through start, stop, power and shutdown events the way its host would, then
 * checks what it records: start and uptime counters in the registry, the statistics file, suspend
 * and resume counts, logged and mailed disk-quota errors, safety actions that end in power calls,
 * event-log errors and threshold rules. HostedService exposes the protected service handlers and
 * reaches the private analyzer through reflection, so tests can call analyzers directly with
 * chosen values and times. Power calls are checked through the log file named by
 * WindowsPower.NativeMethods.LogFile.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using TelraRen.AdminiMe;
using TelraRen.AdminiMe.ServerService;
using TelraRen.Statistics;
using Xunit;

namespace AdminiMe.Tests
{
	/// <summary>
	/// The service as its host drives it.
	/// </summary>
	internal class HostedService : ServerStatsService
	{
		/// <summary>
		/// Calls the protected handlers directly, with no start arguments. Stop is declared new
		/// because it hides the base class's own Stop.
		/// </summary>
		public void Start() { OnStart(new string[0]); }
		public new void Stop() { OnStop(); }
		public void Power(System.ServiceProcess.PowerBroadcastStatus status) { OnPowerEvent(status); }
		public void Shutdown() { OnShutdown(); }

		public AdminiMeAnalyzer Analyzer
		{
			// The field is private to ServerStatsService, so it is looked up on that type;
			// reflection on the derived type would not find it.
			get { return (AdminiMeAnalyzer)typeof(ServerStatsService).GetField("m_AdminiMeAnalyzer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this); }
		}
	}

	public class ServiceTests : RegistryTest
	{
		private static string PowerRequests()
		{
			// An empty string means no power call has been logged.
			string path = StubFile(WindowsPower.NativeMethods.LogFile);
			return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
		}

		[Fact]
		public void StartAndStopAreCountedInTheRegistry()
		{
			// A partly written statistics file is kept aside, not overwritten by the stop.
			string partial = "<?xml version=\"1.0\"?><DataTable><xs:schema";
			File.WriteAllText(Path.Combine(System.Windows.Forms.Application.StartupPath, "adminime.stats"), partial);
			HostedService service = new HostedService();
			service.Start();
			// The base constructor cleared the counters, so one start reads as 1.
			Assert.Equal(1, RegistryUtilities.RegistryReadInt32TelraRen("Stats", "Starts", 0));
			// This 100 ms pause is the smallest total uptime asserted below.
			System.Threading.Thread.Sleep(100);
			service.Stop();
			// The partial file is expected under a name starting with "adminime.stats_". The
			// copies are deleted so later runs do not find them.
			string[] kept = Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "adminime.stats_*");
			Assert.Contains(kept, f => File.ReadAllText(f) == partial);
			Array.ForEach(kept, File.Delete);
			service.Start();

			// A second TimeManager, for the console module, reads what the service wrote: two
			// starts and a stop less than a minute ago.
			TimeStatistics statistics = new TimeManager(AdminiMeModule.Console).GetStatistics();
			Assert.Equal(2, statistics.NumberOfStarts);
			Assert.True((DateTime.Now - statistics.LastStopDate).TotalMinutes < 1);
			Assert.True(RegistryUtilities.RegistryReadTimeSpanTelraRen("Stats", "TotalUptime") >= TimeSpan.FromMilliseconds(100));
			service.Stop();
		}

		[Fact]
		public void SuspendResumeAndShutdownAreCountedForTheStartStatistics()
		{
			HostedService service = new HostedService();
			service.Start();
			// _restartRequestTimer is private, so it is read through reflection. Suspend is
			// expected to disable it, and ResumeAutomatic to enable it again.
			System.Timers.Timer analyzers = (System.Timers.Timer)typeof(AdminiMeAnalyzer).GetField("_restartRequestTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service.Analyzer);
			service.Power(System.ServiceProcess.PowerBroadcastStatus.Suspend);
			Assert.False(analyzers.Enabled);
			// A wake with nobody at the server sends only ResumeAutomatic.
			service.Power(System.ServiceProcess.PowerBroadcastStatus.ResumeAutomatic);
			Assert.True(analyzers.Enabled);
			// Two resume events are sent, ResumeAutomatic and ResumeSuspend, yet Resumes is
			// expected to be 1.
			service.Power(System.ServiceProcess.PowerBroadcastStatus.ResumeSuspend);
			service.Shutdown();

			TimeStatistics statistics = new TimeManager(AdminiMeModule.Console).GetStatistics();
			Assert.Equal(new[] { 1, 1, 1 }, new[] { statistics.Suspends, statistics.Resumes, statistics.ShutDowns });
		}

		[Fact]
		public void DiskOverQuotaIsLoggedOnceAndMailedAtTheReportInterval()
		{
			using (SmtpSink smtp = new SmtpSink())
			{
				UseLocalMailServer(smtp.Port);
				// Reports come every minute and analyses every 10 seconds, as counted in the
				// comment below.
				GlobalSettings.ReporterInterval = 1;
				GlobalSettings.AnalysisInterval = 10;
				HostedService service = new HostedService();
				service.Start();
				// Only the first volume that holds data gets a quota, of 1%. Its drive letter is
				// expected back as the error's ExtraData.
				DiskVolume drive = QuotaOnFirstUsedVolume(service.Analyzer.PhysicalDisks);

				// Each analysis (every 10 s) repeats the error; until the report at one minute it is logged once.
				System.Threading.Thread.Sleep(35000);
				// By 35 seconds about three analyses have raised HDD02, yet Assert.Single requires
				// one entry in the log.
				AMError logged = Assert.Single(ErrorLog.Load().Errors.Cast<AMError>(), e => e.Id == "HDD02");
				Assert.Equal(ErrorType.Warning, logged.Type);
				Assert.Equal(drive.DriveLetter, logged.ExtraData);
				// Waits up to 75 more seconds for the report mail, past the one-minute report.
				Assert.True(WaitFor(() => smtp.Messages.Count > 0, 75000));
				service.Stop();

				// The mail names one problem, the deduplicated HDD02.
				Assert.Contains("There where 1 problems reported", smtp.Messages[0]);
			}
		}

		[Fact]
		public void SafetyActionsReachThePowerFunctions()
		{
			// Actions 1, 2 and 3 are stored for CPU01, CPU02 and MEM01. The power calls they lead
			// to are read back from the log file.
			RegistryUtilities.RegistryWriteTelraRen(@"Safety\CPU01", "Action", 1);
			RegistryUtilities.RegistryWriteTelraRen(@"Safety\CPU02", "Action", 2);
			RegistryUtilities.RegistryWriteTelraRen(@"Safety\MEM01", "Action", 3);
			HostedService service = new HostedService();
			service.Start();
			AdminiMeAnalyzer analyzer = service.Analyzer;
			DateTime now = DateTime.Now;

			// Two readings 5 minutes apart, with load 99 and temperature 95, are expected to raise
			// both CPU01 and CPU02. Their actions log ExitWindowsEx with flags 0xC and 0x6.
			analyzer.ProcessorAnalyzer.Analyze(new[] { 99 }, new[] { 95 }, now);
			analyzer.ProcessorAnalyzer.Analyze(new[] { 99 }, new[] { 95 }, now.AddMinutes(5));
			Assert.Contains("ExitWindowsEx flags=0xC", PowerRequests());
			Assert.Contains("ExitWindowsEx flags=0x6", PowerRequests());

			// Memory at 95 for 5 minutes raises MEM01, whose action 3 is expected to log
			// SetSuspendState with hibernate false.
			analyzer.MemoryAnalyzer.Analyze(95, now);
			analyzer.MemoryAnalyzer.Analyze(95, now.AddMinutes(5));
			Assert.Contains("SetSuspendState hibernate=False", PowerRequests());
			service.Stop();
		}

		[Fact]
		public void NewErrorsOfTheCheckedEventLogsAreReportedExceptIgnoredIds()
		{
			// Mono's local event log is kept under the test directory, which the base constructor
			// deletes, so each run starts with an empty log.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Path.GetTempPath(), "adminime-tests", "eventlog"));
			if (!System.Diagnostics.EventLog.SourceExists("AdminiMeTest"))
				System.Diagnostics.EventLog.CreateEventSource("AdminiMeTest", "Application");
			GlobalSettings.EventLogs = new StringList { "Application" };
			// Event id 1000 is stored under EventIds, so entries with that id are ignored.
			RegistryUtilities.RegistryWriteTelraRen("EventIds", "1000", 1);
			AdminiMeAnalyzer analyzer = new AdminiMeAnalyzer("test", AdminiMeModule.Service);
			analyzer.Initialize(true);
			var raised = new System.Collections.Generic.List<string>();
			analyzer.OnError += delegate(AMError error) { raised.Add(error.Message); };

			// The entry written before the first Measure is not new to the analyzer and is not
			// reported.
			System.Diagnostics.EventLog.WriteEntry("AdminiMeTest", "before", System.Diagnostics.EventLogEntryType.Error, 7);
			analyzer.EventLogAnalyzer.Measure(DateTime.Now);
			System.Diagnostics.EventLog.WriteEntry("AdminiMeTest", "ignored", System.Diagnostics.EventLogEntryType.Error, 1000);
			System.Diagnostics.EventLog.WriteEntry("AdminiMeTest", "only a warning", System.Diagnostics.EventLogEntryType.Warning, 8);
			System.Diagnostics.EventLog.WriteEntry("AdminiMeTest", "controller reset", System.Diagnostics.EventLogEntryType.Error, 9);
			// Of the three later entries, the id 1000 error is ignored and the warning is not an
			// error, which leaves only id 9.
			analyzer.EventLogAnalyzer.Measure(DateTime.Now);

			// The message names the log, the source, the id and the entry text.
			Assert.Equal(new[] { "Error in event log 'Application' from AdminiMeTest (id 9): controller reset" }, raised);
		}

		[Fact]
		public void RulesRaiseOnlyWhenOverTheirThresholdForTheirTimeSpan()
		{
			// Sets the processor rule to 80% for 5 minutes, and the download quota to 10240000
			// with period 0, which the comment below shows to be hourly.
			GlobalSettings.CpuThresHold = 80;
			GlobalSettings.CpuThresHoldTimeSpan = 5;
			GlobalSettings.DownloadQuota = 10240000;
			GlobalSettings.DownloadQuotaPeriod = 0;
			AdminiMeAnalyzer analyzer = new AdminiMeAnalyzer("test", AdminiMeModule.Service);
			analyzer.Initialize(true);
			var raised = new System.Collections.Generic.List<string>();
			analyzer.OnError += delegate(AMError error) { raised.Add(error.Id); };
			DateTime now = new DateTime(2026, 12, 14, 10, 0, 0);

			// The readings of 90 at minutes 0 and 4 stay under five minutes, and 50 at minute 5
			// ends that run. A new run starts at minute 6, so only minutes 11 and 12 reach five
			// minutes over 80, and exactly one CPU01 is expected.
			analyzer.ProcessorAnalyzer.Analyze(new[] { 90 }, new[] { -1 }, now);
			analyzer.ProcessorAnalyzer.Analyze(new[] { 90 }, new[] { -1 }, now.AddMinutes(4));
			analyzer.ProcessorAnalyzer.Analyze(new[] { 50 }, new[] { -1 }, now.AddMinutes(5));
			analyzer.ProcessorAnalyzer.Analyze(new[] { 90 }, new[] { -1 }, now.AddMinutes(6));
			Assert.Empty(raised);
			analyzer.ProcessorAnalyzer.Analyze(new[] { 90 }, new[] { -1 }, now.AddMinutes(11));
			analyzer.ProcessorAnalyzer.Analyze(new[] { 90 }, new[] { -1 }, now.AddMinutes(12));
			Assert.Equal(new[] { "CPU01" }, raised);

			analyzer.NetworkAnalyzer.Analyze(1000000, 0, now);
			analyzer.NetworkAnalyzer.Analyze(9000000, 0, now.AddSeconds(10));
			// Between the first two readings the counter rises 8000000 in 10 seconds. That is
			// 800000 per second, and divided by 1024 it is 781.25, reported as 781.
			Assert.Equal(781, analyzer.NetworkAnalyzer.DownloadSpeed);
			Assert.Single(raised);
			// At the third reading the counter is 12000000 above the first, over the quota of
			// 10240000. At the second reading it was 8000000 above, which is under the quota.
			analyzer.NetworkAnalyzer.Analyze(13000000, 0, now.AddSeconds(20));
			Assert.Equal("NAN01", raised.Last());
			// A new hour starts a new quota period.
			analyzer.NetworkAnalyzer.Analyze(14000000, 0, now.AddHours(1));
			// The count stays 2, so no second NAN01 is raised in the new period.
			Assert.Equal(2, raised.Count);
		}
	}
}
