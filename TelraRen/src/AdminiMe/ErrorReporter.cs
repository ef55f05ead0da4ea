/*
 * Collects errors reported to it and mails them in batches. AddError drops duplicates, logs each
 * new error and adds it both to the in-memory queue and to the persisted error log. A report timer
 * calls SendErrors, which mails a copy of the queue, may launch a configured program, and then
 * removes the reported entries. A one-minute timer drives SendDailyReport, which mails the past
 * day's entries from the error log. Both timer paths hold _sendLock, and wherever both locks are
 * taken _sendLock comes before the queue's lock, so the two sends never overlap.
 */
using System;
using System.IO;
using System.Text;
using System.Timers;
using System.Net.Mail;
using System.Diagnostics;
using System.Xml.Serialization;
using TelraRen.Statistics;
using Microsoft.Win32;

namespace TelraRen.AdminiMe
{
	public class ErrorReporter
	{
		private const string MODULE_NAME = "Error Reporter";

		private ErrorList _errors;
		private TelraRenTimer _reportTimer;
		private TelraRenTimer _dailyReportTimer;
		/// <summary>
		/// Set at construction, so a daily time that has already passed when the reporter starts is
		/// first sent on the following day.
		/// </summary>
		private DateTime _lastDailyReportCheck = DateTime.Now;
		private readonly object _sendLock = new object();
		private ErrorLog errorLog;
		private WHSInfoIF.WHSInfoClass notification;
		private AdminiMeModule _adminimeModule;

		public ErrorReporter(AdminiMeModule adminimeModule)
		{
			try
			{
				_adminimeModule=adminimeModule;
				_errors = new ErrorList();
				// ReporterInterval is in minutes and the timer takes milliseconds, so a setting of
				// 15 gives 900000.
				_reportTimer = new TelraRenTimer(GlobalSettings.ReporterInterval * 60 * 1000);
				_reportTimer.Elapsed += new ElapsedEventHandler(ReportTimer_Elapsed);
				_reportTimer.Start();
				_dailyReportTimer = new TelraRenTimer(60 * 1000);
				// Fires every minute; SendDailyReport decides on each tick whether the configured
				// time has come.
				_dailyReportTimer.Elapsed += delegate(object sender, ElapsedEventArgs e) { SendDailyReport(e.SignalTime); };
				_dailyReportTimer.Start();

				notification = new WHSInfoIF.WHSInfoClass();
			}
			catch (Exception ex)
			{
				// A failure here skips the remaining steps, so later fields can stay null;
				// ErrorCount and SendNotification check for that.
				Utilities.WriteToLog(MODULE_NAME, String.Format("ERR000:{0}", ex.Message), _adminimeModule);
			}
		}

		public int ErrorCount
		{
			get 
			{
				if (_errors == null)
					return 0;

				return _errors.Count;
			}
		}

		private void ReportTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// The report timer and the daily report timer take turns: Mono's registry loses
			// settings that two threads read at once.
			lock (_sendLock)
			{
				SendErrors();

				// Picks up a changed ReporterInterval after each send: the timer is stopped, given
				// the new interval and started again.
				if (GlobalSettings.ReporterInterval * 60 * 1000 != _reportTimer.Interval)
				{
					Stop();
					_reportTimer.Interval = GlobalSettings.ReporterInterval * 60 * 1000;
					Start();
				}
			}
		}

		public void AddError(AMError error)
		{
			try
			{
				// Every call, duplicate or not, restarts the timers if Stop paused them.
				Start();

				lock (_errors)
				{
					// A duplicate matches an entry still waiting to be sent on Id, Source,
					// Analyzer, Type and ExtraData; ExtraData goes through object.Equals, so two
					// nulls match. Duplicates are neither logged nor persisted.
					bool found = _errors.Exists(delegate(AMError err)
					{
						if (err.Id == error.Id &&
							err.Source == error.Source &&
							err.Analyzer == error.Analyzer &&
							err.Type == error.Type &&
							Equals(err.ExtraData, error.ExtraData))
							return true;
						else
							return false;
					});
					if (!found)
					{
						Utilities.WriteToLog(MODULE_NAME, String.Format("ERROR:{0}, ErrorId:{1}, Analyzer:{2}, Source:{3}",
							error.Message, error.Code, error.Analyzer, error.Source), _adminimeModule);

						_errors.Add(error);

						try
						{
							// The log is loaded, extended and saved for each new error inside the
							// queue's lock, which SendDailyReport also takes to read it. If this
							// fails the persisted log is cleared, but the error stays queued for
							// mail.
							errorLog = ErrorLog.Load();
							if (errorLog != null)
							{
								errorLog.AddError(error);
								errorLog.Save();
							}
						}
						catch (Exception ex)
						{
							Utilities.WriteToLog(MODULE_NAME, String.Format("ERR001:{0}", ex.Message), _adminimeModule);

							ErrorLog.Clear();
						}
					}
				}
			}
			catch (Exception ex)
			{
				Utilities.WriteToLog(MODULE_NAME, String.Format("ERR002:{0}", ex.Message), _adminimeModule);
			}
		}

		public void Start()
		{
			try
			{
				if (!_reportTimer.Enabled)
					_reportTimer.Start();
				_dailyReportTimer.Start();
			}
			catch (Exception ex)
			{
				Utilities.WriteToLog(MODULE_NAME, String.Format("ERR003:{0}", ex.Message), _adminimeModule);
			}
		}

		public void Stop()
		{
			try
			{
				if (_reportTimer.Enabled)
					_reportTimer.Stop();
				_dailyReportTimer.Stop();
			}
			catch (Exception ex)
			{
				Utilities.WriteToLog(MODULE_NAME, String.Format("ERR004:{0}", ex.Message), _adminimeModule);
			}
		}

		public void SendErrors()
		{
			try
			{
				if (_errors.Count > 0)
				{
					string ipAddress = Utilities.GetServerIP();

					Utilities.WriteToLog(MODULE_NAME, String.Format("Errors to report:{0}", _errors.Count), _adminimeModule);
					// The report is built from a copy, taken under the list's lock, so errors added
					// while it is being sent are not iterated.
					ErrorList ers;
					lock (_errors)
						ers = (ErrorList)Utilities.DeepClone(_errors);
					StringBuilder message = BuildReport(ers, ipAddress);

					// Run custom program if configured
					string customProgram = GlobalSettings.RunFileOnErrorPath;
					// Runs only when the path is set and the file exists; with shell execute a
					// file can be opened through its association. The process is not awaited, and
					// a launch failure is only logged, so the mail still goes out.
					if (customProgram.Length > 0 && File.Exists(customProgram))
					{
						try
						{
							ProcessStartInfo prog = new ProcessStartInfo();
							prog.UseShellExecute = true;
							prog.FileName = customProgram;
							prog.Arguments = GlobalSettings.RunFileOnErrorCommandline;

							Utilities.WriteToLog(MODULE_NAME, String.Format("Start Process:{0}, Commandline:{1}", customProgram, prog.Arguments), _adminimeModule);

							Process.Start(prog);
						}
						catch (Exception proex)
						{
							Utilities.WriteToLog(MODULE_NAME, String.Format("There was a problem while running the process upon reporting:{0}", proex.Message), _adminimeModule);
						}
					}

					Utilities.SendMail(LanguageResources.GetString("TestMail1", "Message from your WHS Server:" + Environment.MachineName + " (" + ipAddress + ")"), message, _adminimeModule);
					// The reported errors are removed only after the mail call, so a failure before
					// that point keeps them for the next report; errors added while sending stay for
					// the next one. After removal, errors reported earlier are accepted again as new.
					lock (_errors)
						_errors.RemoveRange(0, ers.Count);
				}
			}
			catch (Exception ex)
			{
				Utilities.WriteToLog(MODULE_NAME, String.Format("ERR005:{0}", ex.Message), _adminimeModule);
			}
		}

		/// <summary>
		/// Builds the report mail: machine, address, and the errors, or for an unregistered copy
		/// their count.
		/// </summary>
		private StringBuilder BuildReport(ErrorList ers, string ipAddress)
		{
			StringBuilder message = new StringBuilder();
			// Stays long.MaxValue when the data file is missing or unreadable, which never equals
			// the value tested below, so the count-only text is used.
			long rid = long.MaxValue;
			try
			{
				string path = Path.Combine(Utilities.GetSoftwareShare(), "adminime.data");
				if (File.Exists(path))
				{
					DataFile df = DataFile.Load(path);
					rid = Utilities.WriteToLog(df.Company, df.Name, df.LastName, df.Address1, df.Address2,
						df.Address3, df.Country, df.Data1, df.Data2);
				}
			}
			catch (Exception cmex)
			{
				// A load failure is noted at the top of the mail instead of stopping the report.
				message.AppendLine(
					String.Format(@"There was a problem while checking the registration file:{0}" + Environment.NewLine, cmex.Message));
			}

			message.AppendLine(String.Format("Machine:{0}", Environment.MachineName));
			message.AppendLine(String.Format("IP Address:{0}", ipAddress));

			// Any other result gives one line with the date, three UNREGISTERED columns and the
			// count, e.g. three problems for three errors; only this exact value lists each error.
			if (!rid.Equals(5246258466577213560))
			{
				message.AppendLine(String.Format("{0,-20} {1,-20} {2,-20} {3,-20} {4,-20}" + Environment.NewLine, DateTime.Now, LanguageResources.GetString("Splash", "UNREGISTERED"), LanguageResources.GetString("Splash", "UNREGISTERED"), LanguageResources.GetString("Splash", "UNREGISTERED"), 
					String.Format(LanguageResources.GetString("Splash_Problem", "There where {0} problems reported! Go to the WHS Console to get more details." + Environment.NewLine + "In the registered version you will see all errors listed here."), ers.Count)));
			}
			else
			{
				foreach (AMError err in ers)
				{
					// Each column is left-aligned and padded to at least 20 characters; the extra
					// NewLine leaves a blank line after each entry.
					message.AppendLine(String.Format("{0,-20} {1,-20} {2,-20} {3,-20} {4,-20}" + Environment.NewLine, err.Date, err.Type, err.Id, err.Source, err.Message));
				}
			}
			return message;
		}

		/// <summary>
		/// Called by the daily report timer: once a day, at the time of day of
		/// SendDailyReportDateTime, mails the report of the past day's errors in the error log.
		/// </summary>
		public void SendDailyReport(DateTime now)
		{
			try
			{
				lock (_sendLock)
				{
					// Finds the most recent due time at or before now: with the setting at 08:00,
					// a tick at 07:59 gives yesterday 08:00 and a tick at 08:00:30 gives today
					// 08:00.
					DateTime due = now.Date + GlobalSettings.SendDailyReportDateTime.TimeOfDay;
					if (due > now)
						due = due.AddDays(-1);
					// Only the first tick after a due time sends, because the previous check is
					// then earlier than it. The check time is updated even with daily reports off,
					// so turning them on later does not send a missed day at once.
					bool send = GlobalSettings.SendDailyReport && _lastDailyReportCheck < due;
					_lastDailyReportCheck = now;
					if (!send)
						return;

					ErrorList ers = new ErrorList();
					// AddError writes the error log under this lock.
					lock (_errors)
					{
						// Takes every logged entry from the last 24 hours, including ones
						// SendErrors already mailed; with no entries a mail still goes out, with a
						// zero count or an empty list.
						foreach (AMError err in ErrorLog.Load().Errors)
						{
							if (err.Date > now.AddDays(-1))
								ers.Add(err);
						}
					}
					string ipAddress = Utilities.GetServerIP();
					Utilities.SendMail(LanguageResources.GetString("TestMail1", "Message from your WHS Server:" + Environment.MachineName + " (" + ipAddress + ")"), BuildReport(ers, ipAddress), _adminimeModule);
				}
			}
			catch (Exception ex)
			{
				Utilities.WriteToLog(MODULE_NAME, String.Format("ERR007:{0}", ex.Message), _adminimeModule);
			}
		}

		public void SendNotification(ErrorType severity, string title, string message)
		{
			try
			{
				// Warning and Error get their own severities; every other ErrorType, Fatal
				// included, is shown as info.
				if (notification != null)
				{
					WHSInfoIF.WHS_Notification_Severity s = WHSInfoIF.WHS_Notification_Severity.WHS_NOTIFICATION_SEVERITY_INFO;
					if (severity == ErrorType.Warning)
						s = WHSInfoIF.WHS_Notification_Severity.WHS_NOTIFICATION_SEVERITY_WARNING;
					else if (severity == ErrorType.Error)
						s = WHSInfoIF.WHS_Notification_Severity.WHS_NOTIFICATION_SEVERITY_ERROR;

					notification.AddNotification(Guid.Empty.ToString(), s, title, message, "", "", "");
				}
				
			}
			catch (Exception ex)
			{
				Utilities.WriteToLog(MODULE_NAME, "ERR006", ex, _adminimeModule);
			}
		}

		///<summary>
		/// Sends a test mail
		///</summary>
		public static string Test(AdminiMeModule adminimeModule)
		{
			try
			{
				// Returns whatever SendMail returns, or the code ERR007 when it throws, so callers
				// always get a string.
				return Utilities.SendMail(LanguageResources.GetString("TestMail1", "Message from your WHS Server"), new StringBuilder(LanguageResources.GetString("TestMail2", "If you receive this message from your Home Server, then your mail server is correctly set up!")), adminimeModule);
			}
			catch (Exception ex)
			{
				Utilities.WriteToLog(MODULE_NAME, "ERR007", ex, adminimeModule);
				return "ERR007";
			}
		}

	}
}
