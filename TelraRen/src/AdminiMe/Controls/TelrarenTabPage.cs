using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.HomeServer.Controls;

namespace TelraRen.AdminiMe.Controls
{
	public class TelrarenTabPage : TabControl
	{
		private Color m_BorderColor;

		public TelrarenTabPage()
		{
			// The default border colour comes from the home server console settings.
			m_BorderColor = CommonSettings.FixedSingleBorderColor;
			// Mono looks the tab pages' image keys up in this list and fails without one.
			ImageList = new ImageList();
		}

		public TelrarenTabPage( Color c )
		{
			m_BorderColor = c;
		}
	}
}
