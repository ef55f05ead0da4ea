using System;
using System.Collections.Generic;

namespace TelraRen.Statistics
{
	/// <summary>
	/// A list of strings, as read from the registry.
	/// </summary>
	public class StringList : List<string>
	{
		public StringList()
		{
		}

		public StringList(int capacity) : base(capacity)
		{
		}
	}

	/// <summary>
	/// The errors collected by the error reporter. Serializable, so that it can be deep-cloned.
	/// </summary>
	[Serializable]
	public class ErrorList : List<AMError>
	{
	}

	/// <summary>
	/// A program shortcut of the console's Shortcuts menu.
	/// </summary>
	public class ShortcutInfo
	{
		public string Name;
		public string Path;
		public string Commandline;
		public int Index;
	}

	/// <summary>
	/// The columns of the time statistics table, in their order.
	/// </summary>
	internal enum Columns
	{
		Start,
		Stop,
		Duration
	}
}
