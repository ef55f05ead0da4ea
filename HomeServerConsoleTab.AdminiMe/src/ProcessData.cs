using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
	/// <summary>
	/// The processes that use the most memory and processor time.
	/// </summary>
	public class ProcessData
	{
		private const int Count = 10;
		private static readonly ProcessData _instance = new ProcessData();
		private Dictionary<int, TimeSpan> _lastCpu = new Dictionary<int, TimeSpan>();
		private DateTime _lastSample = DateTime.Now;

		private ProcessData()
		{
			// The first list then measures from here, not from each process's start.
			CPUConsumers.Clear();
		}

		public static ProcessData Instance
		{
			get { return _instance; }
		}

		public List<string> MemoryConsumers
		{
			get
			{
				return Process.GetProcesses().OrderByDescending(p => p.WorkingSet64).Take(Count)
					.Select(p => string.Format("{0} ({1} MB)", p.ProcessName, p.WorkingSet64 / 1024 / 1024)).ToList();
			}
		}

		/// <summary>
		/// Processor usage of each process since the last call, in percent of the machine.
		/// </summary>
		public List<string> CPUConsumers
		{
			get
			{
				lock (this)
				{
					DateTime now = DateTime.Now;
					double elapsed = Math.Max(1, (now - _lastSample).TotalMilliseconds) * Environment.ProcessorCount;
					Dictionary<int, TimeSpan> cpu = new Dictionary<int, TimeSpan>();
					List<KeyValuePair<string, double>> usage = new List<KeyValuePair<string, double>>();
					foreach (Process process in Process.GetProcesses())
					{
						try
						{
							TimeSpan total = process.TotalProcessorTime;
							cpu[process.Id] = total;
							TimeSpan last;
							_lastCpu.TryGetValue(process.Id, out last);
							usage.Add(new KeyValuePair<string, double>(process.ProcessName, (total - last).TotalMilliseconds * 100 / elapsed));
						}
						catch (Exception)
						{
						}
					}
					_lastCpu = cpu;
					_lastSample = now;
					return usage.OrderByDescending(u => u.Value).Take(Count).Select(u => string.Format("{0} ({1:0.#}%)", u.Key, u.Value)).ToList();
				}
			}
		}
	}
}
