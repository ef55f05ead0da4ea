// Stand-in for the operating system's power functions (user32 ExitWindowsEx, powrprof SetSuspendState)
// and the home server's QShutdown: each request is recorded in power-requests.log and nothing is powered off.
using Microsoft.HomeServer;

namespace WindowsPower
{
	public static class NativeMethods
	{
		public const string LogFile = "power-requests.log";

		public static bool ExitWindowsEx(uint flags, uint reason)
		{
			StubFiles.Record(LogFile, string.Format("ExitWindowsEx flags=0x{0:X} reason=0x{1:X}", flags, reason));
			return true;
		}

		public static bool SetSuspendState(bool hibernate, bool forceCritical, bool disableWakeEvent)
		{
			StubFiles.Record(LogFile, string.Format("SetSuspendState hibernate={0} force={1}", hibernate, forceCritical));
			return true;
		}
	}
}

namespace Microsoft.HomeServer.Common.Client
{
	public static class QShutdown
	{
		public static void Shutdown()
		{
			StubFiles.Record(WindowsPower.NativeMethods.LogFile, "QShutdown.Shutdown");
		}
	}
}
