using System;
using System.IO;
using System.Linq;
using TelraRen.AdminiMe;
using TelraRen.Statistics;
using Xunit;

namespace AdminiMe.Tests
{
	public class SettingsTests : RegistryTest
	{
		[Fact]
		public void SettingsRoundTripAndFallBackOutsideTheirRange()
		{
			GlobalSettings.CpuThresHold = 75;
			Assert.Equal(75m, GlobalSettings.CpuThresHold);
			GlobalSettings.CpuThresHold = 150;
			Assert.Equal(50m, GlobalSettings.CpuThresHold);

			// A stored value out of range is reset on reading and written back.
			RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MemoryTreshHold", 5);
			Assert.Equal(80m, GlobalSettings.MemoryThresHold);
			Assert.Equal(80, RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "MemoryTreshHold", 0));

			GlobalSettings.DownloadQuota = 100;
			Assert.Equal(1073741824L, GlobalSettings.DownloadQuota);
			GlobalSettings.PowerPricing = 2.5m;
			Assert.Equal(2.5m, GlobalSettings.PowerPricing);

			GlobalSettings.EventLogs = new StringList { "Application", "System" };
			Assert.Equal(new[] { "Application", "System" }, GlobalSettings.EventLogs.ToArray());
		}

		[Fact]
		public void CpuTemperatureRangeFollowsTheTemperatureFormat()
		{
			GlobalSettings.TemperatureFormat = TemperatureFormat.Fahrenheit;
			GlobalSettings.CpuTemperatureThresHold = 150;
			Assert.Equal(150m, GlobalSettings.CpuTemperatureThresHold);

			GlobalSettings.TemperatureFormat = TemperatureFormat.Celcius;
			Assert.Equal(60m, GlobalSettings.CpuTemperatureThresHold);
			string formatted;
			Assert.Equal(60m, GlobalSettings.FormatTemperature(60, out formatted));
		}
	}

	public class ErrorReporterTests : RegistryTest
	{
		private static AMError DiskFull(string message)
		{
			return new AMError(AnalyzerType.Disk, 2, "HDD02", message, "Disk Analyzer", ErrorType.Warning, "/");
		}

		[Fact]
		public void DuplicateIsDroppedAndNewErrorIsWrittenToTheErrorLog()
		{
			ErrorReporter reporter = new ErrorReporter(AdminiMeModule.Service);
			reporter.AddError(DiskFull("first"));
			reporter.AddError(DiskFull("same error, other message"));

			Assert.Equal(1, reporter.ErrorCount);
			AMError logged = ErrorLog.Load().Errors.Cast<AMError>().Single();
			Assert.Equal("HDD02", logged.Id);
			Assert.Equal("first", logged.Message);
			reporter.Stop();
		}

		[Fact]
		public void ReportRunsTheProgramOnErrorIsMailedAndClearsTheList()
		{
			using (SmtpSink smtp = new SmtpSink())
			{
				UseLocalMailServer(smtp.Port);
				string marker = Path.Combine(Path.GetTempPath(), "adminime-program-ran");
				File.Delete(marker);
				GlobalSettings.RunFileOnErrorPath = "/usr/bin/touch";
				GlobalSettings.RunFileOnErrorCommandline = marker;

				ErrorReporter reporter = new ErrorReporter(AdminiMeModule.Service);
				reporter.AddError(DiskFull("Disk '/' is over 1% full!"));
				reporter.SendErrors();
				reporter.Stop();

				Assert.True(WaitFor(() => smtp.Messages.Count == 1 && File.Exists(marker)));
				Assert.Contains("Machine:" + Environment.MachineName, smtp.Messages[0]);
				Assert.Equal(0, reporter.ErrorCount);
			}
		}

		[Fact]
		public void SendMailReportsTheFailureWhenNoServerAnswers()
		{
			UseLocalMailServer(1);

			Assert.NotEqual(string.Empty, ErrorReporter.Test(AdminiMeModule.Console));
		}
	}

	public class StatisticsTests : RegistryTest
	{
		[Fact]
		public void StartAndStopAreCountedInTheRegistry()
		{
			TimeManager manager = new TimeManager(AdminiMeModule.Service);
			manager.AddStarts();
			System.Threading.Thread.Sleep(200);
			manager.AddStop();
			manager.AddStarts();

			TimeStatistics statistics = manager.GetStatistics();
			Assert.Equal(2, statistics.NumberOfStarts);
			Assert.True(RegistryUtilities.RegistryReadTimeSpanTelraRen("Stats", "TotalUptime") >= TimeSpan.FromMilliseconds(200));
			Assert.True((DateTime.Now - statistics.LastStopDate).TotalMinutes < 1);
		}

		[Fact]
		public void LongestUptimeComesFromTheStatisticsTable()
		{
			System.Data.DataTable table = null;
			DateTime start = new DateTime(2026, 1, 1);
			TimeManager.AddStatistic(ref table, start, start.AddHours(2), AdminiMeModule.Service);
			TimeManager.AddStatistic(ref table, start.AddDays(1), start.AddDays(1).AddHours(3), AdminiMeModule.Service);
			Assert.True(TimeManager.SaveDataSource(table));

			TimeStatistics statistics = new TimeManager(AdminiMeModule.Service).GetStatistics();
			Assert.Equal(TimeSpan.FromHours(3), statistics.LongestUpTime);
			Assert.Equal(start.AddDays(1), statistics.LongestUpTimeDate);
			File.Delete(Path.Combine(System.Windows.Forms.Application.StartupPath, "adminime.stats"));
		}
	}

	public class DiskAnalyzerTests : RegistryTest
	{
		[Fact]
		public void DriveOverItsQuotaRaisesHdd02()
		{
			DiskAnalyzer analyzer = new DiskAnalyzer(100, true, AdminiMeModule.Service);
			DiskVolume drive = QuotaOnFirstUsedVolume(analyzer.PhysicalDisks);

			AMError raised = null;
			analyzer.OnError += delegate(AMError error) { if (error.Id == "HDD02") raised = error; };
			Assert.True(analyzer.Start());
			Assert.True(WaitFor(() => raised != null));
			analyzer.Stop();

			Assert.Equal(ErrorType.Warning, raised.Type);
			Assert.Equal(drive.DriveLetter, raised.ExtraData);
		}
	}
}
