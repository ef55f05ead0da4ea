// Stand-in for the home server console: it loads a tab's assembly, creates its ITabExtender with
// the console's width, height and services, calls Prepare, and shows TabText, TabImage and
// TabControl in a window. OpenUrl records the address in opened-urls.log.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.HomeServer;
using Microsoft.HomeServer.Extensibility;

namespace ConsoleHost
{
	public class ConsoleServices : IConsoleServices
	{
		public void OpenUrl(string url)
		{
			StubFiles.Record("opened-urls.log", url);
		}
	}

	public static class Program
	{
		public const int TabWidth = 960;
		public const int TabHeight = 600;

		/// <summary>
		/// Creates the tab of the given assembly the way the console does.
		/// </summary>
		public static ITabExtender CreateTab(string assemblyPath, IConsoleServices services)
		{
			Assembly assembly = Assembly.LoadFrom(assemblyPath);
			Type type = assembly.GetTypes().First(t => typeof(ITabExtender).IsAssignableFrom(t) && !t.IsAbstract);
			return (ITabExtender)Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { TabWidth, TabHeight, services }, null);
		}

		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			string assemblyPath = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HomeServerConsoleTab.AdminiMe.dll");
			ITabExtender tab = CreateTab(assemblyPath, new ConsoleServices());
			tab.Prepare();

			Form window = new Form { Text = "Home Server Console", ClientSize = new Size(TabWidth + 110, TabHeight) };
			Panel strip = new Panel { Dock = DockStyle.Left, Width = 110, BackColor = Color.FromArgb(11, 27, 67) };
			strip.Controls.Add(new PictureBox { Image = tab.TabImage, Location = new Point(39, 10), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom });
			strip.Controls.Add(new Label { Text = tab.TabText, ForeColor = Color.White, Location = new Point(5, 46), Size = new Size(100, 40), TextAlign = ContentAlignment.TopCenter });
			Button help = new Button { Text = "Help", Location = new Point(15, 100), Size = new Size(80, 23), BackColor = Color.White };
			IConsoleTab consoleTab = tab as IConsoleTab;
			help.Click += delegate { if (consoleTab != null) consoleTab.GetHelp(); };
			strip.Controls.Add(help);
			tab.TabControl.Dock = DockStyle.Fill;
			window.Controls.Add(tab.TabControl);
			window.Controls.Add(strip);
			Application.Run(window);
		}
	}
}
