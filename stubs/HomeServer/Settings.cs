// Stand-in for the console's common settings and share manager (Microsoft.HomeServer.Controls).
using System.Drawing;

namespace Microsoft.HomeServer.Controls
{
	public static class CommonSettings
	{
		public static Color FixedSingleBorderColor
		{
			get { return Color.FromArgb(127, 157, 185); }
		}
	}

	public static class ShareManager
	{
		public static string SoftwareShareName
		{
			get { return "Software"; }
		}
	}
}
