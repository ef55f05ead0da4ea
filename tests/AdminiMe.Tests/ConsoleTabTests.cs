using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;
using Xunit;

namespace AdminiMe.Tests
{
	public class ConsoleTabTests : RegistryTest
	{
		[Fact]
		public void ConsoleCreatesTheTabWithThePanelAndItsTabs()
		{
			string assembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HomeServerConsoleTab.AdminiMe.dll");
			ITabExtender tab = ConsoleHost.Program.CreateTab(assembly, new ConsoleHost.ConsoleServices());

			Assert.Equal("TelraRen\nAdminiMe", tab.TabText);
			Assert.NotNull(tab.TabImage);
			Assert.Equal("AdminiMePanel", tab.TabControl.GetType().Name);
			TabControl pages = tab.TabControl.Controls.OfType<TabControl>().Single();
			Assert.Equal(new[] { "Server", "Extra", "Storage", "Share connections", "Logging", "Configure" }, pages.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
		}
	}
}
