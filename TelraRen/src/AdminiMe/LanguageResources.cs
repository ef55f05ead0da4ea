/*
 * Looks up localized strings in the assembly's embedded resources by adding the current thread's
 * two-letter language code to an id. When no usable entry exists, it returns the caller's default.
 */
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Diagnostics;

namespace TelraRen.AdminiMe
{
	public static class LanguageResources
	{
		private static ResourceManager _resources = new ResourceManager("TelraRen.AdminiMe.Properties.Resources", Assembly.GetExecutingAssembly());

		public static string GetString(string id, string defaultString)
		{
			try
			{
				// For id "Menu_Title" under a French culture the key is "Menu_Title_fr"; a missing
				// or empty entry yields defaultString.
				string s = _resources.GetString(string.Format("{0}_{1}", id, Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName));
				if (string.IsNullOrEmpty(s))
				{
					return defaultString;
				}
				return s;
			}
			catch (MissingManifestResourceException)
			{
				// A missing resource set traces every manifest resource name before falling back.
				PrintResources();
				return defaultString;
			}
		}

		public static void PrintResources()
		{
			var asm = Assembly.GetExecutingAssembly();
			foreach (var name in asm.GetManifestResourceNames())
			{
				Trace.WriteLine(name);
			}
		}
	}
}
