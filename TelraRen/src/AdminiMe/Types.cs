using System;
using System.Text;

namespace TelraRen.AdminiMe
{
	/// <summary>
	/// The part of AdminiMe that runs; it picks the log file.
	/// </summary>
	public enum AdminiMeModule
	{
		Undetected = 0,
		Console = 1,
		Service = 2,
		Server = Service,
		AdminiMeServer = Service
	}

	public enum TemperatureFormat
	{
		Celcius = 0,
		Fahrenheit = 1
	}

	public enum WhsVendor
	{
		Custom,
		HP
	}

	/// <summary>
	/// The parameters of one mail.
	/// </summary>
	public class MailInfo
	{
		public string From;
		public string Recipients;
		public string Subject;
		public StringBuilder Body;
		public string Attachment;
		public string MailServer;
		public int Port;
		public bool UseAuthentication;
		public string User;
		public string Password;
		public bool UseSsl;
	}
}
