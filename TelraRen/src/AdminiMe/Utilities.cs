using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.Mail;
using System.Management;
using System.ServiceProcess;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Microsoft.HomeServer.Controls;
using TelraRen.Statistics;


namespace TelraRen.AdminiMe
{
	/// <summary>
	/// Static helpers for mail, the log files, services, WMI and value formatting.
	/// </summary>
	public class Utilities
	{
		#region MAIL SENDING
		/// <summary>
		/// Returns an empty string when mail is disabled or sending succeeded. Otherwise it returns
		/// the error text, which is also written to the module's log.
		/// </summary>
		internal static string SendMail(string subject, StringBuilder message, AdminiMeModule adminimeModule)
		{
			if (GlobalSettings.UseMail)
			{
				string errorMessage;
				MailInfo mailInfo = new MailInfo();
				mailInfo.From = GlobalSettings.MailFrom;
				mailInfo.Recipients = GlobalSettings.MailTo;
				mailInfo.Subject = subject;
				mailInfo.MailServer = GlobalSettings.MailServer;
				mailInfo.Port = GlobalSettings.MailPort;
				mailInfo.UseAuthentication = GlobalSettings.MailAuthenticationUse;
				mailInfo.User = GlobalSettings.MailAuthenticationUser;
				mailInfo.Password = GlobalSettings.MailAuthenticationPassword;
				mailInfo.UseSsl = GlobalSettings.MailAuthenticationUseSSL;
				mailInfo.Body = message;
				
				_SendMailCore(mailInfo, out errorMessage);
				// _SendMailCore sets errorMessage on every path, so it is never null here.
				if (errorMessage.Length > 0)
					WriteToLog("Utilities", string.Format("ERROR WHILE SENDING MAIL:{0}", errorMessage), adminimeModule);
				return errorMessage;
			}
			else
				return string.Empty;
		}

		/// <summary>
		/// The mail system.
		/// </summary>
		/// <param name="mailInformation">Mail parameters.</param>
		/// <param name="errorMessage">Error message if any.</param>
		/// <returns>True if the operation succeeds, False otherwise.</returns>
		protected static bool _SendMailCore(MailInfo mailInformation, out string errorMessage)
		{
			try
			{
				errorMessage = String.Empty;

				using MailMessage msg = new MailMessage();
				msg.IsBodyHtml = false;

				// Set sender address
				msg.From = new MailAddress(mailInformation.From);

				// Set recipients
				string[] recipients = mailInformation.Recipients.Split(';');
				// Recipients is separated by semicolons. Empty entries, as in "a@x;;b@x;", are
				// skipped. A null list or a malformed address is reported through errorMessage.
				foreach (string item in recipients)
				{
					if (item.Length > 0)
						msg.To.Add(item);
				}

				// Subject
				msg.Subject = mailInformation.Subject;

				// Message
				msg.Body = mailInformation.Body.ToString();

				// Attachment
				if (mailInformation.Attachment != null && mailInformation.Attachment.Length > 0)
					msg.Attachments.Add(new System.Net.Mail.Attachment(mailInformation.Attachment));

				// SMTP Client
				using SmtpClient smtpClient = new SmtpClient();
				smtpClient.Host = mailInformation.MailServer;
				smtpClient.Port = mailInformation.Port;

				// Enable SSL
				if (mailInformation.UseSsl)
					smtpClient.EnableSsl = true;
				else
					smtpClient.EnableSsl = false;

				// Authentication
				if (mailInformation.UseAuthentication)
				{
					smtpClient.UseDefaultCredentials = false;
					System.Net.NetworkCredential SMTPUserInfo = new System.Net.NetworkCredential(mailInformation.User, mailInformation.Password);
					smtpClient.Credentials = SMTPUserInfo;
				}
				else
				{
					// Mono has no default credentials and refuses them; the mail then goes without.
					try { smtpClient.UseDefaultCredentials = true; }
					catch (NotImplementedException) { }
				}

				// The send runs on this thread until the server responds or fails.
				smtpClient.Send(msg);

				return true;
			}
			catch (Exception mailException)
			{
				// The inner exception is formatted through its ToString and is blank when there is
				// none, e.g. "Failure sending mail.()".
				errorMessage = mailException.Message + "(" + mailException.InnerException + ")";
				return false;
			}
		}
		#endregion

		#region LOGGING
		private static string _DecryptString(string inputstring, bool useHashing)
		{
			return inputstring;
		}

		/// <summary>
		/// Parameter order differs from concatenation order. The bytes are UTF-8 of
		/// first+second+third+fourth.
		/// </summary>
		private static byte[] _ComposeFourParts(string fourth, string second, string first, string third)
		{
			return Encoding.UTF8.GetBytes(first + second + third + fourth);
		}

		/// <summary>
		/// Concatenates as first+second+third, not in parameter order.
		/// </summary>
		private static byte[] _ComposeThreeParts(string third, string first, string second)
		{
			return Encoding.UTF8.GetBytes(first + second + third);
		}

		/// <summary>
		/// MD5 yields 16 bytes, which TripleDES accepts as a two-key 3DES key.
		/// </summary>
		private static byte[] _GetKeyHash()
		{
			MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
			byte[] keyHash = hashProvider.ComputeHash(Encoding.UTF8.GetBytes("KEY_PLACEHOLDER"));
			hashProvider.Clear();
			return keyHash;
		}

		private static string _JoinParts(string tail, string head)
		{
			return head + tail;
		}

		/// <summary>
		/// Block one is value1+value3+value5+value7 and block two is value2+value4+value6. Both are
		/// TripleDES ECB with PKCS7 padding. The result is Base64 of block two followed by Base64
		/// of block one.
		/// </summary>
		private static string _EncodeParts(string value1, string value2, string value3, string value4, string value5, string value6, string value7)
		{
			byte[] firstBlock = _ComposeFourParts(value7, value3, value1, value5);
			byte[] keyHash = _GetKeyHash();
			TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
			tripleDes.Key = keyHash;
			// ECB uses no IV, so equal inputs always give equal output, which _CompareCode relies
			// on.
			tripleDes.Mode = CipherMode.ECB;
			byte[] secondBlock = _ComposeThreeParts(value6, value2, value4);
			tripleDes.Padding = PaddingMode.PKCS7;
			ICryptoTransform encryptor = tripleDes.CreateEncryptor();
			byte[] firstEncrypted = encryptor.TransformFinalBlock(firstBlock, 0, firstBlock.Length);
			byte[] secondEncrypted = encryptor.TransformFinalBlock(secondBlock, 0, secondBlock.Length);

			tripleDes.Clear();
			string firstText = Convert.ToBase64String(firstEncrypted, 0, firstEncrypted.Length);
			string secondText = Convert.ToBase64String(secondEncrypted, 0, secondEncrypted.Length);
			return _JoinParts(firstText, secondText);

		}


		/// <summary>
		/// Exact, case-sensitive ordinal comparison. The third argument is not read. Only one of
		/// the two fixed constants is ever returned.
		/// </summary>
		private static long _CompareCode(string value, string expected, string unused)
		{
			if (value.Equals(expected))

				return 5246258466577213560;
			else
				return 5485236595214586732;
		}

		/// <summary>
		/// Writes nothing to any log. It returns _CompareCode of d1–d7, encoded, against d8, and d9
		/// is ignored.
		/// </summary>
		public static long WriteToLog(string d1, string d2, string d3, string d4, string d5, string d6, string d7, string d8, string d9)
		{
			string encoded = _EncodeParts(d1, d2, d3, d4, d5, d6, d7);
			return _CompareCode(encoded, d8, d9);
		}
		#endregion

		#region MISC

		/// <summary>
		/// Gets the server share name for software
		/// </summary>
		/// <returns></returns>
		public static string GetSoftwareShare()
		{
			// First tries the home server share name. If that fails, it probes known localized
			// share folders and finally uses the startup folder.
			string result = string.Empty;
			try
			{
				result = string.Concat(@"\\", System.Environment.MachineName, @"\", Microsoft.HomeServer.Controls.ShareManager.SoftwareShareName, @"\Add-ins");

				return result;
			}
			catch (TypeInitializationException TypeInitEx)
			{
				WriteToLog("UTIL", "ENG:UT001", TypeInitEx, AdminiMeModule.Console);
			}
			catch (Exception ex)
			{
				WriteToLog("UTIL", "ENG:UT002", ex, AdminiMeModule.Console);
			}

			try
			{
				// Candidates are checked in this order, and the first one that exists wins.
				string path = @"\\" + Environment.MachineName + @"\Software\Add-ins";
				if (Directory.Exists(path))
				{
					result = path;
					return result;
				}

				path = @"\\" + Environment.MachineName + @"\Logiciel\Add-ins";
				if (Directory.Exists(path))
				{
					result = path;
					return result;
				}

				path = @"\\" + Environment.MachineName + @"\ソフトウェア\Add-Ins";
				if (Directory.Exists(path))
				{
					result = path;
					return result;
				}

				WriteToLog("UTIL", string.Format("ENG:UT003: Could not generate a default directory! Will use current directory:{0}", Application.StartupPath), AdminiMeModule.Console);
				result = Application.StartupPath;
			}
			catch (Exception)
			{
				
				WriteToLog("UTIL", string.Format("ENG:UT004: Crashed while generating a default directory! Will use current directory:{0}", Application.StartupPath), AdminiMeModule.Console);
				result = Application.StartupPath;
			}

			return result;
		}

		/// <summary>
		/// Writes an empty line to log
		/// </summary>
		/// <param name="adminimeModule"></param>
		public static void WriteEmptyLineToLog(AdminiMeModule adminimeModule)
		{
			WriteToLog(string.Empty, string.Empty, adminimeModule);
		}

		/// <summary>
		/// Writes a "-----" line to log
		/// </summary>
		/// <param name="adminimeModule"></param>
		public static void WriteLineToLog(AdminiMeModule adminimeModule)
		{
			WriteToLog(string.Empty, "---------------------------------------------------------", adminimeModule);
		}

		/// <summary>
		/// Writes an exception to the log file.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <param name="id">Identifier of the source.</param>
		/// <param name="error">The error dump.</param>
		public static void WriteToLog(string module, string id, Exception error, AdminiMeModule adminimeModule)
		{
			// Sections are separated by a bare carriage return.
			string message = string.Format("EXCEPTION {0}:{1}\rINNER:{2}\rSTACK:{3}", id, error.Message, error.InnerException, error.StackTrace);
			WriteToLog(module, message, adminimeModule);
		}

		/// <summary>
		/// Writes a message to the log file.
		/// </summary>
		/// <param name="module">The module.</param>
		/// <param name="message">The message.</param>
		public static void WriteToLog(string module, string message, AdminiMeModule adminimeModule)
		{
			try
			{
				// A temp object to write to file
				string fileName = "AdminiMeBUG.log";
				// Any module other than Console or Service writes to AdminiMeBUG.log. Every file
				// lives in c:\temp, which is created when missing.
				if (adminimeModule == AdminiMeModule.Console)
					fileName = "adminime.log";
				else if (adminimeModule == AdminiMeModule.Service)
					fileName = "adminimeservice.log";

				// Build our debug string
				string logMessage;
				logMessage = DateTime.Now.ToString("dd-MM-yyyy @ HH:mm:ss");

                if (!Directory.Exists("c:\\temp"))
                  Directory.CreateDirectory("c:\\temp");

				// Open the writer files
				using FileStream fsout = new FileStream(Path.Combine("c:\\temp", fileName), FileMode.OpenOrCreate, FileAccess.Write);
				using StreamWriter writer = new StreamWriter(fsout);
				// OpenOrCreate does not truncate, so seeking to the end makes each call append.
				// Without the seek, new text would overwrite the start of the file.
				writer.BaseStream.Seek(0, SeekOrigin.End);

				// An empty message writes a bare blank line with no timestamp or module, which
				// WriteEmptyLineToLog relies on.
				if (message.Length == 0)
					writer.WriteLine(_DecryptString(string.Empty, true));
				else
					writer.WriteLine(_DecryptString(logMessage + "\t>" + module + ":" + message, true));

				writer.Flush();
				writer.Close();
			}
			catch (Exception exin)
			{
				// Falls back to the Application event log with event id 911. Creating the source
				// needs administrative rights, and a failure here is not caught.
				string errorMessage = "Exception while writing to log!(" + exin.Message + ")";
				if (!EventLog.SourceExists("AdminiMe"))
					EventLog.CreateEventSource("AdminiMe", "Application");
				EventLog.WriteEntry("AdminiMe", errorMessage, EventLogEntryType.Error, 911);
			}
		}
		#endregion

		#region TRACING
		/// <summary>
		/// Writes to trace output
		/// </summary>
		/// <param name="message"></param>
		public static void WriteToTracer(string message)
		{
		}
		#endregion

		/// <summary>
		/// Deeps a clone.
		/// </summary>
		/// <param name="obj">The object to clone.</param>
		/// <returns>an object for cloning implementation.</returns>
		public static object DeepClone(object obj)
		{
			// Every object in the graph must be serializable, or Serialize throws. The result
			// shares no references with obj.
			object res = null;
			using (MemoryStream ms = new MemoryStream())
			{
				BinaryFormatter serializer = new BinaryFormatter();
				// convert object to stream
				serializer.Serialize(ms, obj);
				ms.Position = 0;
				// Read this stream and convert to object
				res = serializer.Deserialize(ms);
			}
			return res;
		}

		/// <summary>
		/// Executes the WMI query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns>Executes the query and returns the result.</returns>
		public static ManagementObjectCollection ExecuteWmiQuery(string query)
		{
			ObjectQuery objectQuery = new ObjectQuery(query);
			ManagementObjectCollection managementObjectCollection;
			using (ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(objectQuery))
			{
				// The collection outlives the searcher and must be disposed by the caller.
				managementObjectCollection = managementObjectSearcher.Get();
			}

			return managementObjectCollection;
		}

		/// <summary>
		/// Executes the WMI query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <param name="scope">The scope.</param>
		/// <returns>Executes the query and returns the result.</returns>
		public static ManagementObjectCollection ExecuteWmiQuery(string scope, string query)
		{
			ManagementObjectCollection managementObjectCollection;
			using (ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(scope, query))
			{
				managementObjectCollection = managementObjectSearcher.Get();
			}

			return managementObjectCollection;
		}

		/// <summary>
		/// Checks the specified input for illegal characters.
		/// </summary>
		/// <param name="inputValue">The input value.</param>
		/// <returns>True if the input value has illegal characters</returns>
		public static bool HasIllegalCharacters(String inputValue)
		{
			// Matches any of : / * ? < > | " \, so "a:b" returns true. A null input throws.
			string pattern = @"[:/\*\?\<\>\|\""\\]";
			return Regex.IsMatch(inputValue, pattern);
		}

		/// <summary>
		/// Starts the service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		/// <param name="timeout">The timeout.</param>
		/// <returns>The service status.</returns>
		public static ServiceControllerStatus StartService(string serviceName, TimeSpan timeout, AdminiMeModule adminimeModule)
		{
			try
			{
				using ServiceController service = new ServiceController(serviceName);
				// Only InvalidOperationException and timeouts are logged. Anything else reaches
				// the caller. The status is queried again afterwards.
				if (service.Status != ServiceControllerStatus.Running)
				{
					service.Start();
					service.WaitForStatus(ServiceControllerStatus.Running, timeout);
				}
			}
			catch (Exception ioe) when (ioe is InvalidOperationException || ioe is System.ServiceProcess.TimeoutException)
			{
				WriteToLog("StartService", string.Format("StartService ERROR:{0},Inner:{1},Stack:{2},Service:{3}", ioe.Message, ioe.InnerException, ioe.StackTrace, serviceName), adminimeModule);
			}

			return GetServiceStatus(serviceName);
		}

		/// <summary>
		/// Stops the service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		/// <param name="timeout">The timeout.</param>
		/// <returns>The service status.</returns>
		public static ServiceControllerStatus StopService(string serviceName, TimeSpan timeout, AdminiMeModule adminimeModule)
		{
			try
			{
				using ServiceController service = new ServiceController(serviceName);
				// Stops the service and waits up to timeout. Failures of these two kinds are only
				// logged.
				if (service.Status != ServiceControllerStatus.Stopped)
				{
					service.Stop();
					service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
				}
			}
			catch (Exception ioe) when (ioe is InvalidOperationException || ioe is System.ServiceProcess.TimeoutException)
			{
				WriteToLog("DEBUG", string.Format("StopService ERROR:{0},Inner:{1},Stack:{2},Service:{3}", ioe.Message, ioe.InnerException, ioe.StackTrace, serviceName), adminimeModule);
			}

			return GetServiceStatus(serviceName);
		}

		/// <summary>
		/// Restarts a service
		/// </summary>
		/// <param name="serviceName"></param>
		/// <param name="timeout"></param>
		/// <param name="adminimeModule"></param>
		/// <returns></returns>
		public static ServiceControllerStatus RestartService(string serviceName, TimeSpan timeout, AdminiMeModule adminimeModule)
		{
			// Each step waits up to timeout, so the whole call can take about twice the timeout.
			StopService(serviceName, timeout, adminimeModule);
			StartService(serviceName, timeout, adminimeModule);
			return GetServiceStatus(serviceName);
		}

		public static bool ServiceExists(string serviceName)
		{
			ServiceController[] services = ServiceController.GetServices();
			foreach (ServiceController service in services)
			{
				// Case-sensitive match against the service name, not the display name.
				if (service.ServiceName.Equals(serviceName))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Gets the name of the host name from ip address.
		/// </summary>
		/// <param name="ipAddress">The ip address.</param>
		/// <returns>the machine's name</returns>
		public static string GetMachineNameFromIpAddress(string ipAddress, AdminiMeModule adminimeModule)
		{
			try
			{
				// Given an IP, this performs a reverse lookup. On failure the input is returned
				// unchanged.
				var getHost = Dns.GetHostEntry(ipAddress);

				return getHost.HostName;
			}
			catch (Exception e)
			{
				WriteToLog("DEBUG", string.Format("GetMachineNameFromIpAddress ERROR:{0},Inner:{1},Stack:{2},IP Address:{3}", e.Message, e.InnerException, e.StackTrace, ipAddress), adminimeModule);

				return ipAddress;
			}
		}

		public static string GetServerIP()
		{
			try
			{
				// Takes whichever address the resolver lists first, which may be IPv6.
				IPAddress[] addresslist = Dns.GetHostAddresses(Dns.GetHostName());
				if (addresslist.Length > 0 && addresslist[0] != null)
				{
					return addresslist[0].ToString();
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Gets the status of a service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		/// <returns>Returns the status of the service</returns>
		public static ServiceControllerStatus GetServiceStatus(string serviceName)
		{
			try
			{
				// Declare and initialize a new ServiceController class.
				using ServiceController service = new ServiceController();

				// Attempt to set the ServiceName to the service specified.
				service.ServiceName = serviceName;

				ServiceControllerStatus status = service.Status;

				return status;
			}
			catch (Win32Exception)
			{
				// A service that does not exist is reported as Stopped, the same as a real stopped
				// service.
				return ServiceControllerStatus.Stopped;
			}
			catch (InvalidOperationException)
			{
				return ServiceControllerStatus.Stopped;
			}
		}

		/// <summary>
		/// Converts a byte value to a Megabyte string
		/// </summary>
		/// <param name="bytes"></param>
		/// <returns></returns>
		public static string ByteToMegaByteString(long bytes)
		{
			// Uses 1024-based units in float. For example, 1,572,864 bytes gives "1.5 Mb". The
			// decimal separator follows the current culture.
			return string.Format("{0:0.##} Mb", bytes / 1024f / 1024f);
		}

		/// <summary>
		/// Coverts a byte value to a GigaByte string
		/// </summary>
		/// <param name="bytes"></param>
		/// <returns></returns>
		public static string ByteToGigaByteString(long bytes)
		{
			// Example: 1,610,612,736 bytes gives "1.5 GB".
			return string.Format("{0:0.##} GB", bytes / 1024f / 1024f / 1024f);
		}

		/// <summary>
		/// Converts long strings to a more acceptable size, so the interface will accommodate better!
		/// </summary>
		/// <param name="inputString">The input string to be formatted</param>
		/// <param name="maxLength">The maximum length of the string</param>
		/// <returns>
		/// A new string, shorter than the input string, if the corresponding condition is met!
		/// </returns>
		public static string TransformLongString(string inputString, int maxLength)
		{
			// The result is exactly maxLength characters. ("abcdefgh", 6) gives "abc...". A
			// maxLength below 3 makes Substring throw, and the catch-free call passes that on.
			if (inputString.Length > maxLength)
				return inputString.Substring(0, maxLength - 3) + "...";
			else
				return inputString;
		}

		public static double ConvertCelsiusToFahrenheit(int celcius)
		{
			// Example: 100 gives 212 and 37 gives 98.6.
			return 1.8 * celcius + 32;
		}

		/// <summary>
		/// Converts to celcius.
		/// </summary>
		/// <param name="fahrenheit">The fahrenheit value.</param>
		/// <returns>Degrees in celsius.</returns>
		public static decimal ConvertFahrenheitToCelsius(int fahrenheit)
		{
			// Multiplies by 5/9 as a double. 212 gives 100.00000000000001, which Convert.ToDecimal
			// rounds to 100.
			return Convert.ToDecimal(0.5555555555555556 * (fahrenheit - 32));
		}

		/// <summary>
		/// Coonverts the temperature between two formats (C or F)
		/// </summary>
		/// <param name="celciusValue"></param>
		/// <param name="temperatureFormat"></param>
		/// <param name="formattedValue">The formatted value with C or F suffix</param>
		/// <returns></returns>
		public static decimal TranslateTemperature(decimal celciusValue, TemperatureFormat temperatureFormat, out string formattedValue)
		{
			try
			{
				// Negative Celsius values are clamped to 0, and the text "0" has no unit.
				if (celciusValue < 0)
				{
					formattedValue = "0";
					return 0;
				}

				decimal temp;

				if (temperatureFormat == TemperatureFormat.Celcius)
				{
					temp = celciusValue;
					formattedValue = string.Format("{0} {1}", temp, LanguageResources.GetString("General_Temp_C", "C"));
				}
				else
				{
					// Convert.ToInt32 rounds half to even before converting. 36.6 becomes 37,
					// which gives 98.6, but 36.5 becomes 36, which gives 96.8.
					temp = (decimal)ConvertCelsiusToFahrenheit(Convert.ToInt32(celciusValue));
					formattedValue = string.Format("{0} {1}", temp, LanguageResources.GetString("General_Temp_F", "F"));
				}

				return temp;
			}
			catch (Exception)
			{
				formattedValue = "ERR";
				return 0;
			}
		}

		/// <summary>
		/// Gets the type of the server vendor.
		/// </summary>
		/// <param name="coreDll">The core DLL name.</param>
		/// <returns>Returns the vendor for the WHS</returns>
		public static WhsVendor GetWHSVendor(out string coreDll)
		{
			coreDll = string.Empty;
			try
			{
				// Only this file is detected. Any other setup is Custom, and coreDll is left
				// empty.
				string hpFileName = Path.Combine(Application.StartupPath, "HPMediaSmartServer.dll");
				if (File.Exists(hpFileName))
				{
					coreDll = hpFileName;
					return WhsVendor.HP;
				}

				return WhsVendor.Custom;
			}
			catch (Exception)
			{
				return WhsVendor.Custom;
			}
		}
	}
}
