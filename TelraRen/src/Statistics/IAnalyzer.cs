using System;

namespace TelraRen.Statistics
{
	/// <summary>
	/// Handler for the errors and failures that analyzers report.
	/// </summary>
	public delegate void ErrorEventDelegate(AMError error);

	/// <summary>
	/// Severity of an <see cref="AMError"/>.
	/// </summary>
	public enum ErrorType
	{
		Warning,
		Error,
		Fatal
	}

	/// <summary>
	/// The analyzers of AdminiMe. Flags, so that the console can collect the analyzers to restart.
	/// </summary>
	[Flags]
	public enum AnalyzerType
	{
		None = 0,
		System = 1,
		Disk = 2,
		ProcessorAnalyzer = 4,
		MemoryAnalyzer = 8,
		NetworkAnalyzer = 16,
		EventLogAnalyzer = 32,
		Module = 64,
		Undetected = 128,
		ALL = System | Disk | ProcessorAnalyzer | MemoryAnalyzer | NetworkAnalyzer | EventLogAnalyzer
	}

	/// <summary>
	/// An analyzer that watches one part of the server.
	/// </summary>
	public interface IAnalyzer
	{
		event ErrorEventDelegate OnError;
		event ErrorEventDelegate OnFailure;
		bool Start();
		bool Stop();
		bool Restart();
	}
}
