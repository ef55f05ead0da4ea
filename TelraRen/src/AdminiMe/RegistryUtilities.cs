/*
 * Reads, writes and deletes values under HKEY_LOCAL_MACHINE, mostly beneath a fixed base path that
 * the TelraRen-suffixed methods put in front of the caller's key. Writes go through
 * _RegistryWrite, which opens the key for writing or creates it when missing. Typed reads go
 * through _RegistryRead, which returns null unless the stored value has the expected kind. Most
 * readers write their default back when they find nothing, so a first read seeds the registry. The
 * typed readers catch exceptions and return defaults, and DateTime and TimeSpan are stored as
 * QWord tick counts.
 */
using System;
using Microsoft.Win32;
using TelraRen.Statistics;

namespace TelraRen.AdminiMe
{
	public class RegistryUtilities
	{
		private const string ADMINIME_BASE_KEY_PATH = "SOFTWARE\\TelraRen\\AdminiMe";

		#region Registry(Private method)

		/// <summary>
		/// An empty key is silently ignored; otherwise the existing key is opened writable or
		/// created, and both handles are disposed by their using blocks. Exceptions such as access
		/// denial propagate to the caller.
		/// </summary>
		private static void _RegistryWrite(string key, string name, object value, RegistryValueKind kind)
		{
			if (key == null || key.Length == 0)
				return;
			using (RegistryKey hkey = Registry.LocalMachine.OpenSubKey(key, true))
			{
				if (hkey == null)
				{
					using (RegistryKey rkey = Registry.LocalMachine.CreateSubKey(key))
						rkey.SetValue(name, value, kind);
				}
				else
					hkey.SetValue(name, value, kind);
			}
		}

		/// <summary>
		/// Returns null for an empty key, a missing key, a missing value or a kind mismatch. A
		/// DWord reader finding a String value gets null, and its caller then overwrites that value
		/// with the default.
		/// </summary>
		private static object _RegistryRead(string key, string name, RegistryValueKind expectedKind)
		{
			if (key == null || key.Length == 0)
				return null;
			RegistryKey hkey = Registry.LocalMachine.OpenSubKey(key);
			try
			{
				if (hkey == null)
					return null;

				object value = hkey.GetValue(name);
				if (value != null && hkey.GetValueKind(name) == expectedKind)
				{
					return value;
				}
			}
			finally
			{
				if (hkey != null)
					hkey.Dispose();
			}
			return null;
		}
		#endregion

		#region Registry Storage TelraRen related
		/// <summary>
		/// With addTelrarenPath false the key is returned as given, relative to HKLM. With true,
		/// null or empty gives the base path itself and "Settings" gives the base path plus
		/// "\Settings".
		/// </summary>
		private static string _GetRegistryDotNetKey(string key, bool addTelrarenPath)
		{
			if (!addTelrarenPath)
				return key;

			if (key == null || key.Length == 0)
				return ADMINIME_BASE_KEY_PATH;
			return ADMINIME_BASE_KEY_PATH + "\\" + key;
		}

		public static void RegistryWriteTelraRen(string key, string name, string value)
		{
			string keyFull = _GetRegistryDotNetKey(key, true);
			_RegistryWrite(keyFull, name, value, RegistryValueKind.String);
		}

		public static void RegistryWriteTelraRen(string key, string name, int value)
		{
			string keyFull = _GetRegistryDotNetKey(key, true);
			_RegistryWrite(keyFull, name, value, RegistryValueKind.DWord);
		}

		public static void RegistryWriteTelraRen(string key, string name, long value)
		{
			string keyFull = _GetRegistryDotNetKey(key, true);
			_RegistryWrite(keyFull, name, value, RegistryValueKind.QWord);
		}

		public static void RegistryWriteTelraRen(string key, string name, DateTime value)
		{
			string keyFull = _GetRegistryDotNetKey(key, true);
			// Only the tick count is kept, so DateTimeKind is lost; RegistryReadDateTimeTelraRen
			// rebuilds the value from these ticks.
			_RegistryWrite(keyFull, name, value.Ticks, RegistryValueKind.QWord);
		}

		public static void RegistryWriteTelraRen(string key, string name, TimeSpan value)
		{
			string keyFull = _GetRegistryDotNetKey(key, true);
			_RegistryWrite(keyFull, name, value.Ticks, RegistryValueKind.QWord);
		}

		/// <summary>
		/// The key is used as a full path under HKLM with no base path added.
		/// </summary>
		public static string RegistryReadString(string key, string name)
		{
			try
			{
				string keyFull = _GetRegistryDotNetKey(key, false);
				object res = _RegistryRead(keyFull, name, RegistryValueKind.String);
				if (res == null)
				{
					res = string.Empty;
					// A read of a missing value creates the key and stores an empty string.
					_RegistryWrite(keyFull, name, string.Empty, RegistryValueKind.String);
				}
				return (string)res;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		public static string RegistryReadStringTelraRen(string key, string name)
		{
			try
			{
				string keyFull = _GetRegistryDotNetKey(key, true);
				object res = _RegistryRead(keyFull, name, RegistryValueKind.String);
				if (res == null)
				{
					res = string.Empty;
					// The unprefixed key is passed because RegistryWriteTelraRen adds the base
					// path itself; passing keyFull would double it.
					RegistryWriteTelraRen(key, name, string.Empty);
				}
				return (string)res;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		public static DateTime RegistryReadDateTimeTelraRen(string key, string name)
		{
			try
			{
				// A missing key or value, or any failure, yields the current time.
				DateTime result = DateTime.Now;
				if (key == null || key.Length == 0)
					key = ADMINIME_BASE_KEY_PATH;
				else
					key = ADMINIME_BASE_KEY_PATH + "\\" + key;

				RegistryKey rk = Registry.LocalMachine.OpenSubKey(key, true);
				if (rk != null)
				{
					try
					{
						// A value stored as a DWord unboxes as int, so the long cast throws and
						// the catch returns DateTime.Now.
						result = new DateTime((long)rk.GetValue(name, DateTime.Now.Ticks));
					}
					catch (Exception)
					{
						result = DateTime.Now;
					}
					finally
					{
						rk.Close();
					}
				}

				return result;
			}
			catch (Exception)
			{
				return DateTime.Now;
			}
		}

		public static TimeSpan RegistryReadTimeSpanTelraRen(string key, string name)
		{
			try
			{
				TimeSpan result = TimeSpan.Zero;
				if (key == null || key.Length == 0)
					key = ADMINIME_BASE_KEY_PATH;
				else
					key = ADMINIME_BASE_KEY_PATH + "\\" + key;

				RegistryKey rk = Registry.LocalMachine.OpenSubKey(key, true);
				if (rk != null)
				{
					try
					{
						// When the value is missing, the default 0 is a boxed int, so the long
						// cast throws and the catch supplies TimeSpan.Zero. A QWord of 600000000
						// gives one minute.
						result = new TimeSpan((long)rk.GetValue(name, 0));
					}
					catch (Exception)
					{
						result = TimeSpan.Zero;
					}
					finally
					{
						rk.Close();
					}
				}

				return result;
			}
			catch (Exception)
			{
				return TimeSpan.Zero;
			}
		}

		public static int RegistryReadInt32(string key, string name, int defaultValue)
		{
			try
			{
				string keyFull = _GetRegistryDotNetKey(key, false);
				object res = _RegistryRead(keyFull, name, RegistryValueKind.DWord);
				if (res == null)
				{
					res = defaultValue;
					_RegistryWrite(keyFull, name, defaultValue, RegistryValueKind.DWord);
				}
				// DWord values come back as boxed int, so this cast holds for both branches.
				return (int)res;
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		public static int RegistryReadInt32TelraRen(string key, string name, int defaultValue)
		{
			try
			{
				string keyFull = _GetRegistryDotNetKey(key, true);
				object res = _RegistryRead(keyFull, name, RegistryValueKind.DWord);
				if (res == null)
				{
					res = defaultValue;
					// The unprefixed key is passed because the writer adds the base path again.
					RegistryWriteTelraRen(key, name, defaultValue);
				}
				return (int)res;
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		public static long RegistryReadInt64TelraRen(string key, string name, long defaultValue)
		{
			try
			{
				string keyFull = _GetRegistryDotNetKey(key, true);
				object res = _RegistryRead(keyFull, name, RegistryValueKind.QWord);
				if (res == null)
				{
					res = defaultValue;
					RegistryWriteTelraRen(key, name, defaultValue);
				}
				// QWord values and the long default are both boxed long.
				return (long)res;
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// Deletes the registry value TelraRen.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="name">The name.</param>
		public static void RegistryDeleteValueTelraRen(string key, string name)
		{
			// An empty key targets values directly under the base path.
			if (key == null || key.Length == 0)
				key = ADMINIME_BASE_KEY_PATH;
			else
				key = ADMINIME_BASE_KEY_PATH + "\\" + key;

			RegistryKey rk = Registry.LocalMachine.OpenSubKey(key, true);
			if (rk == null)
				return;
			try
			{
				try
				{
					// Passing false makes an absent value a no-op; any other error is ignored.
					rk.DeleteValue(name, false);
				}
				catch (Exception)
				{
				}
			}
			finally
			{
				rk.Close();
			}
		}

		/// <summary>
		/// Deletes the registry sub key TelraRen.
		/// </summary>
		/// <param name="rootKey">The key.</param>
		/// <param name="subKey">Name of the sub key.</param>
		public static void RegistryDeleteKeyTelraRen(string rootKey, string subKey)
		{
			// Unlike the other methods, an empty rootKey does nothing, so subkeys directly under
			// the base path cannot be removed here.
			if (rootKey == null || rootKey.Length == 0)
				return;
			rootKey = ADMINIME_BASE_KEY_PATH + "\\" + rootKey;
			RegistryKey rk = Registry.LocalMachine.OpenSubKey(rootKey, true);
			if (rk == null)
				return;
			try
			{
				try
				{
					// DeleteSubKey fails on a subkey that has children; that error and a missing
					// subkey are both ignored.
					rk.DeleteSubKey(subKey, false);
				}
				catch (Exception)
				{
				}
			}
			finally
			{
				rk.Close();
			}
		}

		/// <summary>
		/// Gets the registry values from a key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>A StringList containing all names of the values in specified key.</returns>
		public static StringList RegistryGetValuesTelraRen(string key)
		{
			if (key == null || key.Length == 0)
				key = ADMINIME_BASE_KEY_PATH;
			else
				key = ADMINIME_BASE_KEY_PATH + "\\" + key;

			// An empty list is returned when the key is absent or enumeration fails.
			StringList result = new StringList();
			RegistryKey rk = Registry.LocalMachine.OpenSubKey(key, true);
			if (rk == null)
				return result;

			try
			{
				try
				{
					string[] values = rk.GetValueNames();
					result = new StringList(values.Length);
					result.AddRange(values);
				}
				catch (Exception)
				{
				}
			}
			finally
			{
				rk.Close();
			}
			return result;
		}

		/// <summary>
		/// Gets the registry sub keys from a key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>A StringList containing all names of the sub keys in specified key.</returns>
		public static StringList RegistryGetKeysTelraRen(string key)
		{
			// The same path rules as RegistryGetValuesTelraRen apply: an empty key lists subkeys
			// directly under the base path.
			if (key == null || key.Length == 0)
				key = ADMINIME_BASE_KEY_PATH;
			else
				key = ADMINIME_BASE_KEY_PATH + "\\" + key;

			StringList result = new StringList();
			// The key is opened writable even though it is only enumerated.
			RegistryKey rk = Registry.LocalMachine.OpenSubKey(key, true);
			if (rk == null)
				return result;

			try
			{
				try
				{
					string[] keys = rk.GetSubKeyNames();
					result = new StringList(keys.Length);
					result.AddRange(keys);
				}
				catch (Exception)
				{
				}
			}
			finally
			{
				rk.Close();
			}
			return result;
		}
		#endregion
	}
}
