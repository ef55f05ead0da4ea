/*
 * Checks the library's parts one at a time: settings that persist in the registry and fall back
 * when out of range, the error reporter's deduplication, error log, mail and daily report, the
 * drawing of a four-point outline, and the time, disk and processor statistics. Classes deriving
 * from RegistryTest start each test with emptied registry values, an emptied stub directory and a
 * cleared error log, so every test sets up only what it asserts. Tests run one at a time, because
 * they share the registry key, the files and the mail port.
 */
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
			// 75 is in range and reads back unchanged; 150 is not, and is expected to read back as
			// 50.
			GlobalSettings.CpuThresHold = 75;
			Assert.Equal(75m, GlobalSettings.CpuThresHold);
			GlobalSettings.CpuThresHold = 150;
			Assert.Equal(50m, GlobalSettings.CpuThresHold);

			// A stored value out of range is reset on reading and written back.
			RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MemoryTreshHold", 5);
			Assert.Equal(80m, GlobalSettings.MemoryThresHold);
			Assert.Equal(80, RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "MemoryTreshHold", 0));

			// A quota of 100 is expected to read back as 1073741824, which is 1024³.
			GlobalSettings.DownloadQuota = 100;
			Assert.Equal(1073741824L, GlobalSettings.DownloadQuota);
			GlobalSettings.PowerPricing = 2.5m;
			Assert.Equal(2.5m, GlobalSettings.PowerPricing);

			// The list is expected back in the order it was stored.
			GlobalSettings.EventLogs = new StringList { "Application", "System" };
			Assert.Equal(new[] { "Application", "System" }, GlobalSettings.EventLogs.ToArray());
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
			// The first two errors share the id HDD02 and differ only in message, so they count
			// once. The two HDD03 errors differ only in their separately boxed ExtraData, so the
			// count of 2 shows they are compared by value.
			ErrorReporter reporter = new ErrorReporter(AdminiMeModule.Service);
			reporter.AddError(DiskFull("first"));
			reporter.AddError(DiskFull("same error, other message"));
			// The disk number of HDD03 is boxed anew for each warning.
			reporter.AddError(new AMError(AnalyzerType.Disk, 3, "HDD03", "hot", "Disk Analyzer", ErrorType.Warning, 0));
			reporter.AddError(new AMError(AnalyzerType.Disk, 3, "HDD03", "hot", "Disk Analyzer", ErrorType.Warning, 0));

			Assert.Equal(2, reporter.ErrorCount);
			// Only the first of the duplicates reaches the log, so its message is "first", not the
			// later one.
			AMError logged = ErrorLog.Load().Errors.Cast<AMError>().First();
			Assert.Equal("HDD02", logged.Id);
			Assert.Equal("first", logged.Message);
			reporter.Stop();
		}

		[Fact]
		public void ReportRunsTheProgramOnErrorIsMailedAndKeepsOnlyErrorsAddedWhileSending()
		{
			using (SmtpSink smtp = new SmtpSink())
			{
				UseLocalMailServer(smtp.Port);
				// /usr/bin/touch creates the marker file, so if the file exists the program set to
				// run on error was started. Deleting it first keeps a file left from an earlier
				// run from passing the check.
				string marker = Path.Combine(Path.GetTempPath(), "adminime-program-ran");
				File.Delete(marker);
				GlobalSettings.RunFileOnErrorPath = "/usr/bin/touch";
				GlobalSettings.RunFileOnErrorCommandline = marker;

				ErrorReporter reporter = new ErrorReporter(AdminiMeModule.Service);
				reporter.AddError(DiskFull("Disk '/' is over 1% full!"));
				// Received runs after the mail's data has arrived and before the server answers,
				// so MEM01 is added while SendErrors is still sending.
				smtp.Received = delegate { reporter.AddError(new AMError(AnalyzerType.MemoryAnalyzer, 1, "MEM01", "Memory over 80%", "Memory Analyzer", ErrorType.Warning, null)); };
				reporter.SendErrors();
				reporter.Stop();

				// The mail and the program may finish after SendErrors returns, so the check polls
				// for up to 10 seconds.
				Assert.True(WaitFor(() => smtp.Messages.Count == 1 && File.Exists(marker)));
				Assert.Contains("Machine:" + Environment.MachineName, smtp.Messages[0]);
				// Of the two errors, only MEM01, which was added during the send, is expected to
				// remain.
				Assert.Equal(1, reporter.ErrorCount);
			}
		}

		[Fact]
		public void DailyReportMailsThePastDaysErrorsOnceAtItsTimeOfDay()
		{
			using (SmtpSink smtp = new SmtpSink())
			{
				UseLocalMailServer(smtp.Port);
				// Of the two logged errors, only today's falls within the past day, which gives
				// the "1 problems" asserted below.
				ErrorLog log = new ErrorLog();
				AMError old = DiskFull("two days ago");
				old.Date = DateTime.Now.AddDays(-2);
				log.AddError(old);
				log.AddError(DiskFull("today"));
				log.Save();
				ErrorReporter reporter = new ErrorReporter(AdminiMeModule.Service);
				// Stopped at once, so that only the explicit SendDailyReport calls below can mail
				// a report.
				reporter.Stop();
				DateTime now = DateTime.Now;

				// SendDailyReport is still off after the registry was cleared, so no mail goes out
				// even though the call's time is past the scheduled one.
				GlobalSettings.SendDailyReportDateTime = now.AddMinutes(1);
				reporter.SendDailyReport(now.AddMinutes(2));
				Assert.Empty(smtp.Messages);

				GlobalSettings.SendDailyReport = true;
				GlobalSettings.SendDailyReportDateTime = now.AddMinutes(3);
				// With the report set for minute 3: at minute 2 it is not yet due, at minute 4 it
				// is sent, and at minute 5 it has already gone, so exactly one message arrives.
				reporter.SendDailyReport(now.AddMinutes(2));
				reporter.SendDailyReport(now.AddMinutes(4));
				reporter.SendDailyReport(now.AddMinutes(5));
				Assert.Contains("There where 1 problems reported", smtp.Messages.Single());
			}
		}
	}

	public class QuadrilateralTests
	{
		[Fact]
		public void OutlineIsClosedOnlyWhenAsked()
		{
			// The square has its corners at 10 and 50 on each axis. Pixel (10, 30) lies halfway
			// along the left edge and on no other edge, so it turns red only when the outline is
			// closed. The transparent brush leaves the inside unchanged.
			foreach (bool toClose in new[] { false, true })
				using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(60, 60))
				using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
				using (TelraRen.AdminiMe.Controls.Quadrilateral quadrilateral = new TelraRen.AdminiMe.Controls.Quadrilateral(new System.Drawing.PointF(10, 10), new System.Drawing.PointF(50, 10), new System.Drawing.PointF(50, 50), new System.Drawing.PointF(10, 50), toClose))
				{
					quadrilateral.Draw(graphics, System.Drawing.Pens.Red, System.Drawing.Brushes.Transparent);
					// The closing edge runs from the fourth point back to the first.
					Assert.Equal(toClose, bitmap.GetPixel(10, 30).ToArgb() == System.Drawing.Color.Red.ToArgb());
				}
		}
	}

	public class StatisticsTests : RegistryTest
	{
		[Fact]
		public void LongestUptimeComesFromTheStatisticsTable()
		{
			// The table starts as null and is passed by reference, so the test relies on
			// AddStatistic to supply it.
			System.Data.DataTable table = null;
			DateTime start = new DateTime(2026, 1, 1);
			TimeManager.AddStatistic(ref table, start, start.AddHours(2), AdminiMeModule.Service);
			TimeManager.AddStatistic(ref table, start.AddDays(1), start.AddDays(1).AddHours(3), AdminiMeModule.Service);
			Assert.True(TimeManager.SaveDataSource(table));

			// The sessions last two and three hours, so the longest is the second one, dated at
			// its start one day after the first.
			TimeStatistics statistics = new TimeManager(AdminiMeModule.Service).GetStatistics();
			Assert.Equal(TimeSpan.FromHours(3), statistics.LongestUpTime);
			Assert.Equal(start.AddDays(1), statistics.LongestUpTimeDate);
			// Removes the statistics file in the program's folder, so later tests do not read
			// these sessions.
			File.Delete(Path.Combine(System.Windows.Forms.Application.StartupPath, "adminime.stats"));
		}

		[Fact]
		public void DiskReachingItsTemperatureLimitRaisesHdd03()
		{
			// SMART data: two version bytes, then 12-byte records; power-on hours first, then attribute 194 at 60 degrees, the default limit.
			File.WriteAllText(StubFile("MSStorageDriver_ATAPISmartData"), "InstanceName=disk0\tVendorSpecific=16,0,9,50,0,100,100,200,0,0,0,0,0,0,194,34,0,40,40,60,0,0,0,0,0,0\n");
			DiskAnalyzer analyzer = new DiskAnalyzer(60000, true, AdminiMeModule.Service);
			var raised = new System.Collections.Generic.List<AMError>();
			analyzer.OnError += delegate(AMError error) { raised.Add(error); };

			// Calls the private timer handler through reflection with a null sender and null
			// arguments, which runs one analysis at once instead of waiting for the timer.
			typeof(DiskAnalyzer).GetMethod("AnalysisTimer_Elapsed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(analyzer, new object[] { null, null });
			analyzer.Stop();

			// Assert.Single requires exactly one HDD03 among the raised errors. Its ExtraData is
			// compared with a boxed 0, the number of disk0 in the data above.
			Assert.Equal(0, Assert.Single(raised, e => e.Id == "HDD03").ExtraData);
			// Reading the disks of a stopped analyzer leaves it stopped.
			Assert.True(analyzer.TotalFree > 0);
			// _analysisTimer is private, so it is read through reflection.
			Assert.False(((TelraRenTimer)typeof(DiskAnalyzer).GetField("_analysisTimer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(analyzer)).Enabled);
		}

		[Fact]
		public void ThermalZonesAreReadInCelsius()
		{
			ProcessorAnalyzer analyzer = new ProcessorAnalyzer(10, true, AdminiMeModule.Service);
			// The base constructor removed the thermal-zone file, so nothing is read and the
			// expected result is the single value -1.
			Assert.Equal(new[] { -1 }, analyzer.ReadTemperatures());

			// Tenths of a kelvin.
			File.WriteAllText(StubFile("MSAcpi_ThermalZoneTemperature"), "CurrentTemperature=3232\nCurrentTemperature=2982\n");
			// 3232 tenths is 323.2 K, about 50 °C, and 2982 is 298.2 K, about 25 °C. One value is
			// expected for each line, in file order.
			Assert.Equal(new[] { 50, 25 }, analyzer.ReadTemperatures());
		}
	}
}
