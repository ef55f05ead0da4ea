// Stand-in for Windows Management Instrumentation (System.Management), which only a Windows host has.
// A query is answered from the stand-ins' folder: one file a WMI class, named after the class that
// follows FROM, one object a line, its properties as tab-separated Name=Value; a value made of
// comma-separated numbers is a byte array. No file: no objects.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.HomeServer;

namespace System.Management
{
	public class ObjectQuery
	{
		public ObjectQuery(string queryString)
		{
			QueryString = queryString;
		}

		public string QueryString { get; private set; }
	}

	public class ManagementObjectSearcher : IDisposable
	{
		private readonly ObjectQuery _query;

		public ManagementObjectSearcher(ObjectQuery query)
		{
			_query = query;
		}

		public ManagementObjectSearcher(string scope, string queryString) : this(new ObjectQuery(queryString))
		{
		}

		public ManagementObjectCollection Get()
		{
			List<ManagementObject> objects = new List<ManagementObject>();
			string file = StubFiles.PathOf(Regex.Match(_query.QueryString, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value);
			if (File.Exists(file))
			{
				foreach (string line in File.ReadAllLines(file))
				{
					if (line.Trim().Length > 0)
						objects.Add(new ManagementObject(line));
				}
			}
			return new ManagementObjectCollection(objects);
		}

		public void Dispose()
		{
		}
	}

	public class ManagementObjectCollection : IEnumerable
	{
		private readonly List<ManagementObject> _objects;

		internal ManagementObjectCollection(List<ManagementObject> objects)
		{
			_objects = objects;
		}

		public IEnumerator GetEnumerator()
		{
			return _objects.GetEnumerator();
		}
	}

	public class ManagementObject
	{
		private readonly Dictionary<string, object> _properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		internal ManagementObject(string line)
		{
			foreach (string property in line.Split('\t'))
			{
				string[] nameValue = property.Split(new[] { '=' }, 2);
				string value = nameValue.Length > 1 ? nameValue[1] : string.Empty;
				if (Regex.IsMatch(value, @"^\d+(,\d+)+$"))
					_properties[nameValue[0]] = Array.ConvertAll(value.Split(','), byte.Parse);
				else
					_properties[nameValue[0]] = value;
			}
		}

		public object this[string propertyName]
		{
			get { return _properties[propertyName]; }
		}
	}
}
