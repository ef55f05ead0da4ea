using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.IO;

namespace TelraRen.Statistics
{
	/// <summary>
	/// The GlobalSettings class is a singleton class containing properties globally used by AdminiMe.
	/// </summary>
	public static class GlobalSettings
	{
		/// <summary>
		/// Pass-through hook paired with FromRegistryValue; anything written through it must be
		/// readable back by FromRegistryValue, so the two must always change together.
		/// </summary>
		private static String ToRegistryValue(String value)
		{
			return value;
		}

		/// <summary>
		/// Turns a missing registry string into an empty string, so callers can read Length without
		/// a null check.
		/// </summary>
		private static String FromRegistryValue(String value)
		{
			if (value == null) return String.Empty;
			else return value;	
		}

		/// <summary>
		/// Translates the specified temperature according to the temperature format setting.
		/// </summary>
		/// <param name="temperature">Temperature to format.</param>
		/// <param name="formattedValue">Output parameter containing the translated <see cref="string"/>.</param>
		/// <returns>Translated temperature as <see cref="decimal"/>.</returns>
		public static decimal FormatTemperature(decimal temperature, out string formattedValue)
		{
			// The conversion depends on the stored TemperatureFormat, so the result changes
			// whenever that setting changes.
			return TelraRen.AdminiMe.Utilities.TranslateTemperature(temperature, GlobalSettings.TemperatureFormat, out formattedValue);
		}
		/// <summary>
		/// Gets or sets the CPU threshold as <see cref="decimal"/>.
		/// </summary>
		/// <value>The CPU threshold.</value>
		public static decimal CpuThresHold
		{
			get
			{
				int tmpCpuTreshHold = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "CpuTreshHold", 50);
				// An out-of-range stored value is reset to the default and written back, so the
				// next read finds a valid value. The valid range is 10 to 100.
				if (tmpCpuTreshHold < 10 || tmpCpuTreshHold > 100)
				{
					tmpCpuTreshHold = 50;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuTreshHold", tmpCpuTreshHold);
				}
				return tmpCpuTreshHold;
			}
			set
			{
				// Convert.ToInt32 rounds to the nearest even integer, so 50.5 is stored as 50 and
				// 51.5 as 52. The range check below tests the unrounded decimal.
				int toRegValue = Convert.ToInt32(value);
				if (value < 10 || value > 100) toRegValue = 50;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuTreshHold", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the CPU threshold timespan in minutes as <see cref="decimal"/>.
		/// </summary>
		/// <value>The CPU threshold (minutes) timespan.</value>
		public static decimal CpuThresHoldTimeSpan
		{
			get
			{
				int tmpCpuTreshHoldTimeSpan = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "CpuTreshHoldTimeSpan", 5);
				// The valid range is 1 to 1440 minutes, so the longest window is one day.
				if (tmpCpuTreshHoldTimeSpan < 1 || tmpCpuTreshHoldTimeSpan > 1440)
				{
					tmpCpuTreshHoldTimeSpan = 5;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuTreshHoldTimeSpan", tmpCpuTreshHoldTimeSpan);
				}
				return tmpCpuTreshHoldTimeSpan;
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				if (value < 1 || value > 1440) toRegValue = 5;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuTreshHoldTimeSpan", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the CPU temperature threshold. Based on Celcius temperature format.
		/// </summary>
		/// <value>The CPU temperature threshold.</value>
		public static decimal CpuTemperatureThresHold
		{
			get
			{
				// One registry value holds the threshold in whichever unit is active, so the valid
				// range and the default follow the current format. Switching the format does not
				// convert the stored number.
				if (GlobalSettings.TemperatureFormat == TelraRen.AdminiMe.TemperatureFormat.Celcius)
				{
					int tmpCpuTemperatureTreshHold = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "CpuTemperatureTreshHold", 60);
					if (tmpCpuTemperatureTreshHold < 10 || tmpCpuTemperatureTreshHold > 100)
					{
						tmpCpuTemperatureTreshHold = 60;
						TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuTemperatureTreshHold", tmpCpuTemperatureTreshHold);
					}
					return tmpCpuTemperatureTreshHold;
				}
				else
				{
					int tmpCpuTemperatureTreshHold = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "CpuTemperatureTreshHold", 140);
					// Fahrenheit range is 50 to 212 with default 140, roughly the Celsius range of
					// 10 to 100 with default 60 converted.
					if (tmpCpuTemperatureTreshHold < 50 || tmpCpuTemperatureTreshHold > 212)
					{
						tmpCpuTemperatureTreshHold = 140;
						TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuTemperatureTreshHold", tmpCpuTemperatureTreshHold);
					}
					return tmpCpuTemperatureTreshHold;
				}
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				if (GlobalSettings.TemperatureFormat == TelraRen.AdminiMe.TemperatureFormat.Celcius)
				{
					// Unlike the other setters, this checks the rounded integer, so 100.4 rounds
					// to 100 and is kept.
					if (toRegValue < 10 || toRegValue > 100) toRegValue = 60;
				}
				else
				{
					if (toRegValue < 50 || toRegValue > 212) toRegValue = 140;
				}
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuTemperatureTreshHold", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the CPU temperature threshold timespan in minutes.
		/// </summary>
		/// <value>The CPU temperature threshold (minutes) timespan.</value>
		public static decimal CpuTemperatureThresHoldTimeSpan
		{
			get
			{
				int tmpCpuTemperatureTreshHoldTimeSpan = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "CpuTemperatureTreshHoldTimeSpan", 5);
				if (tmpCpuTemperatureTreshHoldTimeSpan < 1 || tmpCpuTemperatureTreshHoldTimeSpan > 1440)
				{
					tmpCpuTemperatureTreshHoldTimeSpan = 5;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuTemperatureTreshHoldTimeSpan", tmpCpuTemperatureTreshHoldTimeSpan);
				}
				return tmpCpuTemperatureTreshHoldTimeSpan;
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				if (value < 1 || value > 1440) toRegValue = 5;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuTemperatureTreshHoldTimeSpan", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the memory threshold timespan in minutes as <see cref="decimal"/>.
		/// </summary>
		/// <value>The memory threshold (minutes) timespan.</value>
		public static decimal MemoryThresHoldTimeSpan
		{
			get
			{
				int tmpMemoryTreshHoldTimeSpan = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "MemoryTreshHoldTimeSpan", 5);
				if (tmpMemoryTreshHoldTimeSpan < 1 || tmpMemoryTreshHoldTimeSpan > 1440)
				{	
					tmpMemoryTreshHoldTimeSpan = 5;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MemoryTreshHoldTimeSpan", tmpMemoryTreshHoldTimeSpan);
				}
				return tmpMemoryTreshHoldTimeSpan;
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				if (value < 1 || value > 1440) toRegValue = 5;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MemoryTreshHoldTimeSpan", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the automatic shutdown timespan in minutes as <see cref="decimal"/>.
		/// </summary>
		/// <value>The automatic shutdown timespan.</value>
		public static decimal AutoShutdownTimeSpan
		{
			get
			{
				int tmpAutoShutdownTimeSpan = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "AutoShutdownTimeSpan", 10);
				// Shutdown delay must be 10 to 120 minutes; the default equals the lower bound.
				if (tmpAutoShutdownTimeSpan < 10 || tmpAutoShutdownTimeSpan > 120)
				{	
					tmpAutoShutdownTimeSpan = 10;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "AutoShutdownTimeSpan", tmpAutoShutdownTimeSpan);
				}
				return tmpAutoShutdownTimeSpan;
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				if (value < 10 || value > 120) toRegValue = 10;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "AutoShutdownTimeSpan", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the memory margin percentage as <see cref="int"/>.
		/// </summary>
		/// <value>The memory margin percentage.</value>
		public static int MemoryMarginPercentage
		{
			get
			{
				int tmpMemoryMarginPercentage = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "MemoryMarginPercentage", 5);
				// The getter accepts 4 but the setter rejects it. A stored 4 read back stays 4,
				// yet setting 4 stores 5.
				if (tmpMemoryMarginPercentage < 4 || tmpMemoryMarginPercentage > 90)
				{
					tmpMemoryMarginPercentage = 5;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MemoryMarginPercentage", tmpMemoryMarginPercentage);
				}
				return tmpMemoryMarginPercentage;
			}
			set
			{
				int w = value;
				// Any value outside 5 to 90 falls back to 5, not to the nearest bound, so 95
				// becomes 5.
				if (w < 5 || w > 90) w = 5;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MemoryMarginPercentage", w);
			}
		}

		/// <summary>
		/// Gets or sets the memory threshold as <see cref="decimal"/>.
		/// </summary>
		/// <value>The memory threshold.</value>
		public static decimal MemoryThresHold
		{
			get
			{
				int tmpMemoryTreshHold = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "MemoryTreshHold", 80);
				if (tmpMemoryTreshHold < 10 || tmpMemoryTreshHold > 100)
				{	
					tmpMemoryTreshHold = 80;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MemoryTreshHold", tmpMemoryTreshHold);
				}
				return tmpMemoryTreshHold;
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				if (value < 10 || value > 100) toRegValue = 80;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MemoryTreshHold", toRegValue);
			}
		}
		/// <summary>
		/// Gets or sets the uptime threshold as <see cref="TimeSpan"/>.
		/// </summary>
		/// <value>The uptime threshold.</value>
		public static TimeSpan UpTimeThresHold
		{
			get
			{
				TimeSpan tmpUpTimeTreshHold = TelraRen.AdminiMe.RegistryUtilities.RegistryReadTimeSpanTelraRen(string.Empty, "UptimeTreshHold");
				// Zero already fails the TotalDays < 1 test; a span under one day or over 365 days
				// resets to 30 days and is written back.
				if (tmpUpTimeTreshHold == TimeSpan.Zero || (tmpUpTimeTreshHold.TotalDays < 1 || tmpUpTimeTreshHold.TotalDays > 365))
				{	
					tmpUpTimeTreshHold = new TimeSpan(30,0,0,0);
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "UptimeTreshHold", tmpUpTimeTreshHold);
				}
				return tmpUpTimeTreshHold;
			}
			set
			{
				TimeSpan toRegValue = value;
				// Fractional days inside the range are kept as given, so 1.5 days is stored
				// unchanged.
				if (value.TotalDays < 1 || value.TotalDays > 365)	toRegValue = new TimeSpan(30, 0, 0, 0);
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "UptimeTreshHold", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether send daily report is enabled.
		/// </summary>
		/// <value><c>true</c> if [send daily report]; otherwise, <c>false</c>.</value>
		public static bool SendDailyReport
		{
			get
			{
				// Any nonzero stored integer reads as true; a missing value defaults to 0 and
				// reads as false.
				return Convert.ToBoolean(TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "SendDailyReport", 0));
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "SendDailyReport", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the daily report DateTime.
		/// </summary>
		/// <value>The send daily report DateTime.</value>
		public static DateTime SendDailyReportDateTime
		{
			get
			{
				try
				{
					// The value is stored as a DateTime.ToBinary long, which keeps the Kind along
					// with the ticks.
					long read = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt64TelraRen(string.Empty, "SendDailyReportDateTime", 0);
					DateTime retVal = DateTime.FromBinary(read);
					// A missing value of 0 decodes to DateTime.MinValue and hits this check,
					// giving today at 08:00 local time. That fallback is not written back.
					if (retVal <= DateTime.MinValue || retVal >= DateTime.MaxValue)
						return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0);
					return retVal;
				}
				catch
				{
					// FromBinary throws on values it cannot decode; the same 08:00-today fallback
					// applies.
					return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0);
				}
			}
			set
			{
				long toRegValue = value.ToBinary();
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "SendDailyReportDateTime", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the mail from.
		/// </summary>
		/// <value>The mail from.</value>
		public static string MailFrom
		{
			get
			{
				return TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "MailFrom");
			}
			set
			{
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MailFrom", value);
			}
		}

		/// <summary>
		/// Gets or sets the mail to.
		/// </summary>
		/// <value>The mail to.</value>
		public static string MailTo
		{
			get
			{
				return TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "MailTo");
			}
			set
			{
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MailTo", value);
			}
		}

		/// <summary>
		/// Gets or sets the mail server.
		/// </summary>
		/// <value>The mail server.</value>
		public static string MailServer
		{
			get
			{
				return TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "MailServer");
			}
			set
			{
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MailServer", value);
			}
		}

		/// <summary>
		/// Gets or sets the mail port.
		/// </summary>
		/// <value>The mail port.</value>
		public static int MailPort
		{
			get
			{
				return TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "MailPort", 25);
			}
			set
			{
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MailPort", value);
			}
		}

		/// <summary>
		/// Gets or sets the mail authentication user.
		/// </summary>
		/// <value>The mail authentication user.</value>
		public static string MailAuthenticationUser
		{
			get
			{
				return TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "MailAuthenticationUser");
			}
			set
			{
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MailAuthenticationUser", value);
			}
		}

		/// <summary>
		/// Gets or sets the mail authentication password.
		/// </summary>
		/// <value>The mail authentication password.</value>
		public static string MailAuthenticationPassword
		{
			get
			{
				try
				{
					string tmpPass = TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "MailAuthenticationPassword");
					// An empty stored password returns at once without passing through
					// FromRegistryValue.
					if (tmpPass.Length == 0) return string.Empty;
					return FromRegistryValue(tmpPass);
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
			set
			{
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MailAuthenticationPassword", ToRegistryValue(value));
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [use mail authentication].
		/// </summary>
		/// <value><c>true</c> if [use mail authentication]; otherwise, <c>false</c>.</value>
		public static bool MailAuthenticationUse
		{
			get
			{
				return Convert.ToBoolean(TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "MailAuthenticationUse", 0));
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MailAuthenticationUse", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [use mail authentication ssl].
		/// </summary>
		/// <value><c>true</c> if [use mail authentication ssl]; otherwise, <c>false</c>.</value>
		public static bool MailAuthenticationUseSSL
		{
			get
			{
				return Convert.ToBoolean(TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "MailAuthenticationUseSSL", 0));
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MailAuthenticationUseSSL", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [use mail].
		/// </summary>
		/// <value><c>true</c> if [use mail]; otherwise, <c>false</c>.</value>
		public static bool UseMail
		{
			get
			{
				return Convert.ToBoolean(TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "UseMail", 0));
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "UseMail", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [automatic shutdown].
		/// </summary>
		/// <value><c>true</c> if [automatic shutdown]; otherwise, <c>false</c>.</value>
		public static bool AutoShutdown
		{
			get
			{
				return Convert.ToBoolean(TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "AutoShutdown", 0));
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "AutoShutdown", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the download quota. Default value is 1GB (1073741824).
		/// </summary>
		/// <value>The download quota.</value>
		public static long DownloadQuota
		{
			get
			{
				// Byte limits run from 1024 (1 KB) to 1073741824000 (1000 GB); the default
				// 1073741824 is 1 GB.
				long tmpDownloadQuota = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt64TelraRen(string.Empty, "DownloadQuota", 1073741824);
				if (tmpDownloadQuota < 1024 || tmpDownloadQuota > 1073741824000)
				{	
					tmpDownloadQuota = 1073741824;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "DownloadQuota", tmpDownloadQuota);
				}
				return tmpDownloadQuota;
			}
			set
			{
				long toRegValue = value;
				if (toRegValue < 1024 || toRegValue > 1073741824000) toRegValue = 1073741824;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "DownloadQuota", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the upload quota. Default value is 1GB (1073741824).
		/// </summary>
		/// <value>The upload quota.</value>
		public static long UploadQuota
		{
			get
			{
				long tmpUploadQuota = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt64TelraRen(string.Empty, "UploadQuota", 1073741824);
				if (tmpUploadQuota < 1024 || tmpUploadQuota > 1073741824000)
				{
					tmpUploadQuota = 1073741824;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "UploadQuota", tmpUploadQuota);
				}
				return tmpUploadQuota;
			}
			set
			{	
				long toRegValue = value;
				if (toRegValue < 1024 || toRegValue > 1073741824000) toRegValue = 1073741824;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "UploadQuota", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the download quota period [0=hour, 1=day].
		/// </summary>
		/// <value>The download quota period.</value>
		public static int DownloadQuotaPeriod
		{
			get
			{
				int tmpDownloadQuotaPeriod = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "DownloadQuotaPeriod", 0);
				// Only 0 (hour) and 1 (day) are valid; anything else resets to hour.
				if (tmpDownloadQuotaPeriod < 0 || tmpDownloadQuotaPeriod > 1)
				{
					tmpDownloadQuotaPeriod = 0;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "DownloadQuotaPeriod", tmpDownloadQuotaPeriod);
				}
				return tmpDownloadQuotaPeriod;
			}
			set
			{
				int toRegValue = value;
				if (toRegValue < 0 || toRegValue > 1) toRegValue = 0;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "DownloadQuotaPeriod", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the upload quota period [0=hour, 1=day].
		/// </summary>
		/// <value>The upload quota period.</value>
		public static int UploadQuotaPeriod
		{
			get
			{
				int tmpUploadQuotaPeriod = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "UploadQuotaPeriod", 0);
				if (tmpUploadQuotaPeriod < 0 || tmpUploadQuotaPeriod > 1)
				{
					tmpUploadQuotaPeriod = 0;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "UploadQuotaPeriod", tmpUploadQuotaPeriod);
				}
				return tmpUploadQuotaPeriod;
			}
			set
			{
				int toRegValue = value;
				if (toRegValue < 0 || toRegValue > 1) toRegValue = 0;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "UploadQuotaPeriod", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the analysis interval in seconds as <see cref="Int32"/>.
		/// </summary>
		/// <value>The analysis interval value.</value>
		public static int AnalysisInterval
		{
			get
			{
				int tmpAnalysisInterval = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "AnalysisInterval", 10);
				// Seconds, 10 to 3600, so analysis runs at most every 10 seconds and at least
				// hourly.
				if (tmpAnalysisInterval < 10 || tmpAnalysisInterval > 3600)
				{
					tmpAnalysisInterval = 10;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "AnalysisInterval", tmpAnalysisInterval);
				}
				return tmpAnalysisInterval;
			}
			set
			{
				int w = value;
				if (w < 10 || w > 3600) w = 10;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "AnalysisInterval", w);
			}
		}

		/// <summary>
		/// Gets or sets the temperature format, Celcius or Fahrenheit.
		/// </summary>
		/// <value>The temperature format.</value>
		public static TelraRen.AdminiMe.TemperatureFormat TemperatureFormat
		{
			get
			{
				int tmpTemperatureFormat = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "TemperatureFormat", 0);
				// Stored as 0 for Celsius and 1 for Fahrenheit; any other number resets to
				// Celsius.
				if (tmpTemperatureFormat < 0 || tmpTemperatureFormat > 1)
				{
					tmpTemperatureFormat = 0;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "TemperatureFormat", tmpTemperatureFormat);
				}
				if (tmpTemperatureFormat == 1) return TelraRen.AdminiMe.TemperatureFormat.Fahrenheit;
				else return TelraRen.AdminiMe.TemperatureFormat.Celcius;
			}
			set
			{
				int toRegValue = 0;
				if (value == TelraRen.AdminiMe.TemperatureFormat.Fahrenheit) toRegValue = 1;
				else toRegValue = 0;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "TemperatureFormat", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the event logs.
		/// </summary>
		/// <value>The event logs.</value>
		public static StringList EventLogs
		{
			get
			{
				string eLogs = TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "EventLogs");
				// A missing value reads as an empty string, and splitting it gives one empty
				// entry, not an empty list.
				string[] tmpList = eLogs.Split(';');
				StringList retVal = new StringList(tmpList.Length);
				retVal.AddRange(tmpList);

				return retVal;
			}
			set
			{
				if (value == null) TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "EventLogs", string.Empty);
				else
				{
					string toRegValue = string.Empty;
					foreach (string eLogs in value)
					{
						// Names joined with ';'. A name containing ';' would split into several
						// entries on the next read.
						toRegValue += eLogs + ";";
					}
					// TrimEnd drops every trailing ';', including those left by empty entries at
					// the end of the list.
					toRegValue = toRegValue.TrimEnd(';');
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "EventLogs", toRegValue);
				}
			}
		}

		/// <summary>
		/// Gets or sets the power consumption.
		/// </summary>
		/// <value>The power consumption.</value>
		public static decimal PowerConsumption
		{
			get
			{
				try
				{
					string tmpPowerConsumption = TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "PowerConsumption");
					// Stored as text and parsed with the current culture, so the decimal separator
					// depends on the machine's culture settings.
					decimal tmpPower = Convert.ToDecimal(tmpPowerConsumption);
					if (tmpPower < 10 || tmpPower > 100000)
					{
						// Out-of-range values are reset to 60, while a parse failure and the
						// setter fall back to 50.
						tmpPower = 60;
						TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "PowerConsumption", Convert.ToString(tmpPower));
					}
					return tmpPower;
				}
				catch
				{
					return 50;
				}
			}
			set
			{
				decimal w = value;
				if (w < 10 || w > 100000) w = 50;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "PowerConsumption", Convert.ToString(w));
			}
		}

		/// <summary>
		/// Gets or sets the power pricing.
		/// </summary>
		/// <value>The power pricing.</value>
		public static decimal PowerPricing
		{
			get
			{
				try
				{
					decimal tmpPricing = Convert.ToDecimal(TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "PowerPricing"));
					if (tmpPricing <= 0 || tmpPricing > 100000) return 1m;
					return tmpPricing;
				}
				catch
				{
					return 1m;
				}
			}
			set
			{
				decimal w = value;
				// Zero or negative prices, and prices above 100000, are stored as 0.0100.
				if (w <= 0 || w > 100000) w = 0.0100m;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "PowerPricing", Convert.ToString(w));
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [monitor websites].
		/// </summary>
		/// <value><c>true</c> if [monitor websites]; otherwise, <c>false</c>.</value>
		public static bool MonitorWebsites
		{
			get
			{
				return Convert.ToBoolean(TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "MonitorWebsites", 0));
			}
			set
			{
				int toRegValue = Convert.ToInt32(value);
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "MonitorWebsites", toRegValue);
			}
		}

		/// <summary>
		/// Gets or sets the reporter interval.
		/// </summary>
		/// <value>The reporter interval.</value>
		public static int ReporterInterval
		{
			get
			{
				int tmpReporterInterval = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "ReporterInterval", 10);
				// Accepts 1 to 1440 and falls back to 10.
				if (tmpReporterInterval < 1 || tmpReporterInterval > 1440)
				{
					tmpReporterInterval = 10;
					TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "ReporterInterval", tmpReporterInterval);
				}
				return tmpReporterInterval;
			}
			set
			{
				int w = value;
				if (w < 1 || w > 1440) w = 10;
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "ReporterInterval", w);
			}
		}

		/// <summary>
		/// Gets or sets the file or program to run when a critical error is received.
		/// </summary>
		/// <value>The file or program path.</value>
		public static string RunFileOnErrorPath
		{
			get
			{
				try
				{
					string w = TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "RunFileOnErrorPath");
					if (w.Length == 0) return String.Empty;
					return w;
				}
				catch (Exception)
				{
					return String.Empty;
				}
			}
			set
			{
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "RunFileOnErrorPath", value);
			}
		}

		/// <summary>
		/// Gets or sets the command line to use with the executed program.
		/// </summary>
		/// <value>The run file on error commandline.</value>
		public static string RunFileOnErrorCommandline
		{
			get
			{
				try
				{
					string w = TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "RunFileOnErrorCommandline");
					if (w.Length == 0) return String.Empty;
					return w;
				}
				catch (Exception)
				{
					return String.Empty;
				}
			}
			set
			{
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(string.Empty, "RunFileOnErrorCommandline", value);
			}
		}

		/// <summary>
		/// Sets the drive quota.
		/// </summary>
		/// <param name="drive">The drive.</param>
		/// <param name="quota">The quota.</param>
		public static void SetDriveQuota(string drive, decimal quota)
		{
			// An empty drive name is ignored, so no value is written under the Drives key itself.
			if (drive.Length > 0)
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(@"Drives\" + drive, "DiskTresHold", (int)quota);
		}

		/// <summary>
		/// Sets the disk temperature.
		/// </summary>
		/// <param name="disk">The disk number.</param>
		/// <param name="temperature">The temperature.</param>
		public static void SetDiskTemperature(int disk, decimal temperature)
		{
			if (disk > -1)
				TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(@"Disks\" + disk, "DiskTemperatureTreshHold", (int)temperature);
		}

		/// <summary>
		/// Gets the drive quota.
		/// </summary>
		/// <param name="drive">The drive.</param>
		/// <returns>Quota</returns>
		public static decimal GetDriveQuota(string drive)
		{
			// Not range-checked; a missing value reads as 70.
			return TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(@"Drives\" + drive, "DiskTresHold", 70);
		}

		/// <summary>
		/// Gets the disk temperature.
		/// </summary>
		/// <param name="disk">The disk number.</param>
		/// <returns>Temperature threshold</returns>
		public static decimal GetDiskTemperature(int disk)
		{
			int tmpValue = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(@"Disks\" + disk, "DiskTemperatureTreshHold", 60);
			// Accepted range is 10 to 300 in either temperature unit; an invalid value is reset to
			// 60 and written back through SetDiskTemperature.
			if (tmpValue < 10 || tmpValue > 300)
			{
				tmpValue = 60;
				SetDiskTemperature(disk, (decimal)tmpValue);
			}
			return tmpValue;
		}

		/// <summary>
		/// Adds the shortcut.
		/// </summary>
		/// <param name="shortcutInfo">The shortcut info.</param>
		public static void AddShortcut(ShortcutInfo shortcutInfo)
		{
			// Each shortcut gets a subkey named after it, so adding the same name again overwrites
			// the earlier shortcut.
			TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(@"Shortcuts\" + shortcutInfo.Name, "Path", shortcutInfo.Path);
			TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(@"Shortcuts\" + shortcutInfo.Name, "Commandline", shortcutInfo.Commandline);
			TelraRen.AdminiMe.RegistryUtilities.RegistryWriteTelraRen(@"Shortcuts\" + shortcutInfo.Name, "Index", shortcutInfo.Index);
		}

		/// <summary>
		/// Deletes the shortcut.
		/// </summary>
		/// <param name="name">The name.</param>
		public static void DeleteShortcut(string name)
		{
			// Removes the whole subkey, so the Path, Commandline and Index values go together.
			TelraRen.AdminiMe.RegistryUtilities.RegistryDeleteKeyTelraRen(@"Shortcuts", name);
		}

		/// <summary>
		/// Gets the shortcut info.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>The shortcut info.</returns>
		public static ShortcutInfo GetShortcutInfo(string name)
		{
			ShortcutInfo retval = new ShortcutInfo();
			retval.Name = name;
			retval.Path = TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(@"Shortcuts\" + name, "Path");
			retval.Commandline = TelraRen.AdminiMe.RegistryUtilities.RegistryReadStringTelraRen(@"Shortcuts\" + name, "Commandline");
			// Index defaults to -1 when the shortcut or its value does not exist.
			retval.Index = TelraRen.AdminiMe.RegistryUtilities.RegistryReadInt32TelraRen(@"Shortcuts\" + name, "Index", -1);

			return retval;
		}
	}
}
