namespace TelraRen.AdminiMe
{
	/// <summary>
	/// Shuts down, restarts, suspends or hibernates the machine through the operating system's
	/// power functions.
	/// </summary>
	public static class ShutdownEngine
	{
		public enum ShutdownMethod
		{
			ForceRestartOrShutdown,
			ForceRestart,
			Suspend,
			Hibernate
		}

		private const uint EWX_REBOOT = 0x02;
		private const uint EWX_FORCE = 0x04;
		private const uint EWX_POWEROFF = 0x08;
		private const uint SHTDN_REASON_FLAG_PLANNED = 0x80000000;

		public static bool Execute(ShutdownMethod method)
		{
			switch (method)
			{
				case ShutdownMethod.ForceRestart:
					return WindowsPower.NativeMethods.ExitWindowsEx(EWX_REBOOT | EWX_FORCE, SHTDN_REASON_FLAG_PLANNED);
				case ShutdownMethod.Suspend:
					return WindowsPower.NativeMethods.SetSuspendState(false, true, false);
				case ShutdownMethod.Hibernate:
					return WindowsPower.NativeMethods.SetSuspendState(true, true, false);
				default:
					return WindowsPower.NativeMethods.ExitWindowsEx(EWX_POWEROFF | EWX_FORCE, SHTDN_REASON_FLAG_PLANNED);
			}
		}
	}
}
