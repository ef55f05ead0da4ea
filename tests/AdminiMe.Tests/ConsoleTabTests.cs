/*
 * Builds the AdminiMe tab through the console stub's CreateTab, puts it in a shown window, and
 * reaches the panel's private controls, fields and handlers by reflection under their
 * AdminiMePanel names. QMessageBox.Answer is replaced, so every message is recorded and answered
 * with Yes, and tests check message text without any box showing. Effects are checked through
 * GlobalSettings and RegistryUtilities, and through the stub files that StubFile names: WMI class
 * data, opened URLs, power requests. Work that finishes later is awaited by pumping the message
 * loop until a condition holds. Dispose stops the panel's three refresh timers before the window
 * goes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe;
using TelraRen.AdminiMe;
using TelraRen.Statistics;
using Xunit;

namespace AdminiMe.Tests
{
	/// <summary>
	/// The tab as the console creates it, in a shown window; the messages it would show are kept
	/// and answered with Yes.
	/// </summary>
	public class ConsoleTabTests : RegistryTest, IDisposable
	{
		private readonly List<string> _messages = new List<string>();
		private readonly ITabExtender _tab;
		private readonly AdminiMePanel _panel;
		private readonly Form _window = new Form { Width = 1100, Height = 700 };

		public ConsoleTabTests()
		{
			// Yes confirms every question, so actions such as Hibernate go ahead; the text is kept
			// for the asserts.
			QMessageBox.Answer = delegate(string text) { lock (_messages) _messages.Add(text); return DialogResult.Yes; };
			_tab = ConsoleHost.Program.CreateTab(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HomeServerConsoleTab.AdminiMe.dll"), new ConsoleHost.ConsoleServices());
			// The cast fails construction if the tab's control is not an AdminiMePanel.
			_panel = (AdminiMePanel)_tab.TabControl;
			_window.Controls.Add(_panel);
			_window.Show();
			// Lets the window handle its pending messages, such as handle creation and load,
			// before a test starts.
			Application.DoEvents();
		}

		public void Dispose()
		{
			// A System.Timers.Timer keeps firing until stopped, even after its window is disposed.
			foreach (string timer in new[] { "m_TimeRefreshTimer", "m_DataRefreshTimer", "m_ExtraDataRefreshTimer" })
				Field<TelraRenTimer>(timer).Stop();
			_window.Dispose();
		}

		private T Field<T>(string name)
		{
			return Field<T>(_panel, name);
		}

		private static T Field<T>(object owner, string name)
		{
			// GetField gives null for an unknown name, so a renamed field shows here as a
			// NullReferenceException.
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		private void Handle(string handler, object sender, EventArgs e = null)
		{
			// Calls the handler directly, skipping the control's event. The sender and
			// EventArgs.Empty are passed by default, or the given e, such as a
			// ColumnClickEventArgs.
			typeof(AdminiMePanel).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_panel, new[] { sender, e ?? EventArgs.Empty });
		}

		private void Show(string page)
		{
			// Setting SelectedTab raises the selection events as a click would, and DoEvents runs
			// what they queue.
			Field<TabControl>("MainTabPage").SelectedTab = Field<TabPage>(page);
			Application.DoEvents();
		}

		private static bool Pump(Func<bool> condition, int milliseconds = 15000)
		{
			// DoEvents before each check lets timer ticks marshalled to the UI thread run while
			// waiting, for up to 15 seconds by default.
			return WaitFor(delegate { Application.DoEvents(); return condition(); }, milliseconds);
		}

		private string Messages()
		{
			lock (_messages)
				return string.Join("\n", _messages);
		}

		[Fact]
		public void ConsoleCreatesTheTabWithThePanelAndItsTabs()
		{
			// The caption holds a line break between its two words.
			Assert.Equal("TelraRen\nAdminiMe", _tab.TabText);
			Assert.NotNull(_tab.TabImage);
			TabControl pages = _panel.Controls.OfType<TabControl>().Single();
			Assert.Equal(new[] { "Server", "Extra", "Storage", "Share connections", "Logging", "Configure" }, pages.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
		}

		[Fact]
		public void ServerTabShowsLiveValuesAndSwitchesTheCpuView()
		{
			// The labels are filled by the refresh timers, so the test pumps until both show their
			// units.
			Assert.True(Pump(() => Field<Control>("CpuLabel").Text.EndsWith("%") && Field<Control>("MemoryLabelUsed").Text.EndsWith("Mb")));
			Assert.Matches(@"^\d\dd \d\dh \d\dm \d\ds$", Field<Control>("SystemUptimeLabel").Text);
			Assert.EndsWith("kBps", Field<Control>("DownloadSpeedLabel").Text);

			// Each double-click switches between the per-processor and the combined view and
			// stores the choice under CpuView.
			Handle("CpuView_DoubleClick", Field<Control>("CpuView1"));
			Assert.True(Field<Control>("CpuView").Visible);
			Assert.Equal("CpuView", RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "CpuView"));
			Handle("CpuView_DoubleClick", Field<Control>("CpuView"));
			// A single processor has only the combined view.
			Assert.Equal(Environment.ProcessorCount > 1 ? "CpuMultipleView" : "CpuView", RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "CpuView"));
		}

		[Fact]
		public void StorageTabListsTheDisksAndShowsTheSelectedOnesVolumes()
		{
			Show("StorageTabPage");
			ListView disks = Field<ListView>("DiskInfoListView");
			// The list fills asynchronously; the refresh button being enabled again is taken as
			// the end of the refresh.
			Assert.True(Pump(() => disks.Items.Count > 0 && Field<Control>("RefreshStorageButton").Enabled));

			// The first disk with a readable volume is picked, since a disk without volumes has
			// nothing to chart.
			PhysicalDisk disk = disks.Items.Cast<ListViewItem>().Select(i => (PhysicalDisk)i.Tag).First(d => d.DiskVolumes.Length > 0);
			disks.Items.Cast<ListViewItem>().First(i => i.Tag == disk).Selected = true;
			Application.DoEvents();

			// Selecting a disk charts its volume and adds its TelraRenDiskPanel to the page, which
			// starts that disk's one-second timer.
			Assert.True(Field<Control>("Drive1Chart").Visible);
			Assert.StartsWith("Used:", Field<Control>("Drive1Label").Text);
			Assert.Contains(Field<TabPage>("StorageTabPage").Controls.Cast<Control>(), c => c is TelraRen.AdminiMe.Controls.TelraRenDiskPanel);
		}

		[Fact]
		public void ConfigureTabLoadsAndSavesSettingsAndApplyAsksForTheRestart()
		{
			// Written before the page is shown, because showing it loads the boxes from
			// GlobalSettings.
			GlobalSettings.CpuThresHold = 70;
			Show("ConfigureTabPage");
			Assert.Equal(70m, Field<NumericUpDown>("CpuTreshHoldNumericUpDown").Value);

			// Each box saves as its value changes: 45 days of uptime, and 42 as the quota of the
			// selected drive.
			Field<NumericUpDown>("UptimeTreshHoldNumericUpDown").Value = 45;
			ComboBox drives = Field<ComboBox>("DriveComboBox");
			drives.SelectedIndex = 0;
			Field<NumericUpDown>("DiscQuotaNumericUpDown").Value = 42;
			Assert.Equal(TimeSpan.FromDays(45), GlobalSettings.UpTimeThresHold);
			Assert.Equal(42m, GlobalSettings.GetDriveQuota(drives.SelectedItem.ToString()));
			ComboBox cards = Field<ComboBox>("NetworkCardCombobox");
			cards.SelectedIndex = cards.Items.Count - 1;
			// SelectionChangeCommitted is raised only by the user, not by setting SelectedIndex,
			// so the handler is called directly.
			Handle("NetworkCardCombobox_SelectionChangeCommitted", cards);
			Assert.Equal(cards.SelectedItem, RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "NetworkCard"));

			// Apply stores the analyzers to restart as flags under RestartAnalyzers; after the
			// changes above, System and Disk are expected among them.
			Field<QButton>("ApplyButton").PerformClick();
			AnalyzerType restart = (AnalyzerType)RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "RestartAnalyzers", 0);
			Assert.True(restart.HasFlag(AnalyzerType.System) && restart.HasFlag(AnalyzerType.Disk));
		}

		[Fact]
		public void SettingsHandlersApplyTheirUnitsAndRanges()
		{
			Field<NumericUpDown>("DownloadQuotaNumericUpDown").Value = 1.5m;
			Field<NumericUpDown>("UploadQuotaNumericUpDown").Value = 1.5m;
			// 1.5 in each box gives 1073741824 (1 GiB) for download but 1610612736 (1.5 GiB) for
			// upload, so the download value loses its fraction.
			Assert.Equal(1073741824L, GlobalSettings.DownloadQuota);
			Assert.Equal(1610612736L, GlobalSettings.UploadQuota);

			ComboBox format = Field<ComboBox>("TemperatureFormatComboBox");
			NumericUpDown threshold = Field<NumericUpDown>("CpuTemperatureTreshHoldNumericUpDown");
			format.SelectedIndex = 0;
			threshold.Value = 45;
			format.SelectedIndex = 1;
			// 45 is expected not to be kept: in Fahrenheit the threshold reads 140, which is 60
			// °C, and the maximum reads 212, which is 100 °C; switching back shows 60 again.
			Assert.Equal(140m, GlobalSettings.CpuTemperatureThresHold);
			Assert.Equal(212m, threshold.Maximum);
			format.SelectedIndex = 0;
			Assert.Equal(60m, threshold.Value);
			Assert.Equal(TemperatureFormat.Celcius, GlobalSettings.TemperatureFormat);
			string formatted;
			// In Celsius the value comes back unchanged.
			Assert.Equal(60m, GlobalSettings.FormatTemperature(60, out formatted));
		}

		[Fact]
		public void ShortcutsAreAddedUpdatedRenumberedOnRemovalAndLaunchedFromTheMenu()
		{
			// Each shortcut runs touch on a marker file, so a launched shortcut shows up as that
			// file appearing.
			string marker = Path.Combine(Path.GetTempPath(), "adminime-shortcut-ran");
			string panelMarker = marker + "-panel";
			File.Delete(marker);
			File.Delete(panelMarker);
			// A program whose name holds "control", as the control panel's does.
			string control = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "adminime-control")).FullName;
			// Old shortcuts are removed so that the indexes of this test start at 0.
			foreach (string name in RegistryUtilities.RegistryGetKeysTelraRen("Shortcuts"))
				RegistryUtilities.RegistryDeleteKeyTelraRen("Shortcuts", name);
			Show("ConfigureTabPage");
			foreach (string name in new[] { "First", "Second", "Third" })
			{
				Field<TextBox>("ShortcutNameTextbox").Text = name;
				Field<TextBox>("ShortcutPathTextbox").Text = "/usr/bin/touch";
				Field<TextBox>("ShortcutCommandlineTextbox").Text = marker;
				Handle("ShortcutAddButton_Click", null);
			}
			ListBox shortcuts = Field<ListBox>("ShortcutsListBox");
			Assert.Equal(shortcuts.Items.Count - 1, GlobalSettings.GetShortcutInfo("Third").Index);
			Field<TextBox>("ShortcutNameTextbox").Text = "Second";
			// An existing name is updated in place and keeps its list position as its index. The
			// path climbs out of the new folder, so "/tmp/adminime-control/../../usr/bin/touch"
			// resolves to "/usr/bin/touch".
			Field<TextBox>("ShortcutPathTextbox").Text = control + "/../../usr/bin/touch";
			Field<TextBox>("ShortcutCommandlineTextbox").Text = panelMarker;
			Handle("ShortcutAddButton_Click", null);
			Assert.Equal(shortcuts.Items.IndexOf("Second"), GlobalSettings.GetShortcutInfo("Second").Index);

			shortcuts.SelectedItem = "First";
			// Removal renumbers the rest, keeping the indexes 0 to Count-1 in list order.
			Handle("ShortcutRemoveButton_Click", null);
			Assert.DoesNotContain("First", shortcuts.Items.Cast<string>());
			Assert.Equal(Enumerable.Range(0, shortcuts.Items.Count), shortcuts.Items.Cast<string>().Select(n => GlobalSettings.GetShortcutInfo(n).Index));

			Field<TextBox>("ShortcutNameTextbox").Text = "Bad:Name";
			Handle("ShortcutAddButton_Click", null);
			Assert.Contains("illegal characters", Messages());
			Assert.DoesNotContain("Bad:Name", shortcuts.Items.Cast<string>());

			ToolStripDropDownButton menu = Field<ToolStripDropDownButton>("ShortcutsDropDownButton");
			Assert.DoesNotContain(menu.DropDownItems.Cast<ToolStripItem>(), i => i.Text.Equals("First", StringComparison.OrdinalIgnoreCase));
			// Single fails if a name shows twice in the menu.
			foreach (string name in new[] { "Second", "Third" })
				menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.Equals(name, StringComparison.OrdinalIgnoreCase)).PerformClick();
			// The programs run as their own processes, so the test waits for both files.
			Assert.True(WaitFor(() => File.Exists(marker) && File.Exists(panelMarker)));
		}

		[Fact]
		public void ReturningToTheServerTabAppliesOnlyRealChanges()
		{
			// Leaving the Server tab and coming back with nothing changed writes nothing. After a
			// memory change the return writes only MemoryAnalyzer and clears the pending flags.
			Show("ExtraTabPage");
			Show("ServerTabPage");
			Assert.Equal(0, RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "RestartAnalyzers", 0));
			Show("ConfigureTabPage");
			Assert.Equal(AnalyzerType.None, Field<AnalyzerType>("m_AnalyzersToRestart"));
			Field<NumericUpDown>("MemoryTreshHoldNumericUpDown").Value = 65;
			Show("ServerTabPage");

			Assert.Equal(AnalyzerType.MemoryAnalyzer, (AnalyzerType)RegistryUtilities.RegistryReadInt32TelraRen(string.Empty, "RestartAnalyzers", 0));
			Assert.Equal(AnalyzerType.None, Field<AnalyzerType>("m_AnalyzersToRestart"));
		}

		[Fact]
		public void ExtraTabListsTheTopConsumersShowsAndSavesTheSafetySettings()
		{
			// Safety actions are stored per id under Safety as an Action value, and are shown as
			// the combo box's index.
			RegistryUtilities.RegistryWriteTelraRen(@"Safety\MEM01", "Action", 2);
			GlobalSettings.MemoryThresHold = 70;
			GlobalSettings.CpuThresHoldTimeSpan = 120;
			Show("ExtraTabPage");
			Assert.True(Pump(() => Field<ListBox>("TopCpuConsumersListbox").Items.Count > 0 && Field<ListBox>("TopMemoryConsumersListbox").Items.Count > 0));
			Assert.Equal(2, Field<ComboBox>("MemoryActionsCombobox").SelectedIndex);
			Assert.Equal(70m, Field<NumericUpDown>("MemoryPercentageNumericUpDown").Value);
			// Shown at the box's bound, and left as stored.
			Assert.Equal(60m, Field<NumericUpDown>("CPUMinutesNumericUpDown").Value);
			Assert.Equal(120m, GlobalSettings.CpuThresHoldTimeSpan);
			// The mask ignores the Module and Undetected bits; loading the page must mark no
			// analyzer.
			Assert.Equal(AnalyzerType.None, Field<AnalyzerType>("m_AnalyzersToRestart") & AnalyzerType.ALL);

			Field<ComboBox>("CpuTemperatureActionsCombobox").SelectedIndex = 3;
			Field<NumericUpDown>("CPUPercentageNumericUpDown").Value = 85;
			Assert.Equal(3, RegistryUtilities.RegistryReadInt32TelraRen(@"Safety\CPU02", "Action", 0));
			Assert.Equal(85m, GlobalSettings.CpuThresHold);
			// Changing a CPU setting marks only the ProcessorAnalyzer.
			Assert.Equal(AnalyzerType.ProcessorAnalyzer, Field<AnalyzerType>("m_AnalyzersToRestart") & AnalyzerType.ALL);
		}

		[Fact]
		public void LoggingTabListsTheErrorsAndClearEmptiesTheLog()
		{
			ErrorReporter reporter = new ErrorReporter(AdminiMeModule.Service);
			reporter.AddError(new AMError(AnalyzerType.Disk, 2, "HDD02", "Disk '/' is over 1% full!", "Disk Analyzer", ErrorType.Warning, "/"));
			// Stop comes before the page is shown, and the error is expected to be listed from
			// ErrorLog by then.
			reporter.Stop();
			Show("LoggingTabPage");
			ListView log = Field<ListView>("loggingListview");
			Assert.Equal("HDD02", log.Items.Cast<ListViewItem>().Single().SubItems[2].Text);

			Field<Button>("ClearButton").PerformClick();
			Assert.Empty(log.Items);
			Assert.Empty(ErrorLog.Load().Errors);
		}

		[Fact]
		public void ErrorLogSortsByTheClickedColumnAndExportsTheShownColumns()
		{
			Show("LoggingTabPage");
			ListView log = Field<ListView>("loggingListview");
			log.Items.Add(new ListViewItem(new[] { "2026-12-14 10:00:00", "Warning", "MEM01", "Memory Analyzer", "b" }));
			log.Items.Add(new ListViewItem(new[] { "2026-12-14 09:00:00", "Fatal", "APP:DA003", "Disk Analyzer", "a, \"quoted\"" }));

			// A first click sorts a column ascending and a second click on it descending;
			// "APP:DA003" sorts before "MEM01". A click on another column sorts ascending again,
			// so the earlier time comes first.
			Handle("loggingListview_ColumnClick", log, new ColumnClickEventArgs(2));
			Assert.Equal("APP:DA003", log.Items[0].SubItems[2].Text);
			Handle("loggingListview_ColumnClick", log, new ColumnClickEventArgs(2));
			Assert.Equal("MEM01", log.Items[0].SubItems[2].Text);
			Handle("loggingListview_ColumnClick", log, new ColumnClickEventArgs(0));
			Assert.Equal("2026-12-14 09:00:00", log.Items[0].Text);

			string csv = Path.Combine(Path.GetTempPath(), "adminime-errors.csv");
			// A zero-width column is left out of the export. Every field is quoted and inner
			// quotes are doubled, and rows keep their shown order.
			log.Columns[3].Width = 0;
			_panel.ListViewToCSV(log, csv, false);
			Assert.Equal(new[] { "\"Date\",\"Type\",\"Id\",\"Details\"", "\"2026-12-14 09:00:00\",\"Fatal\",\"APP:DA003\",\"a, \"\"quoted\"\"\"", "\"2026-12-14 10:00:00\",\"Warning\",\"MEM01\",\"b\"" }, File.ReadAllLines(csv));
		}

		[Fact]
		public void ShareConnectionsRefreshEndsWithItsButtonEnabledAgain()
		{
			// One object in the WMI stub's format: tab-separated Name=Value pairs.
			File.WriteAllText(StubFile("Win32_ServerConnection"), "ComputerName=127.0.0.1\tUserName=anna\tShareName=Photos\tNumberOfFiles=3\n");
			Show("ShareConnectionTabPage");
			Button refresh = Field<Button>("RefreshShareConnectionButton");
			refresh.PerformClick();
			// Checked right after PerformClick, so the refresh must finish and re-enable the
			// button within the click.
			Assert.True(refresh.Enabled);
			ListViewItem connection = Assert.Single(Field<ListView>("ShareConnectionListView").Items.Cast<ListViewItem>());
			// The first sub-item is skipped; the rest are computer, user, share and file count.
			Assert.Equal(new[] { "127.0.0.1", "anna", "Photos", "3" }, connection.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(i => i.Text).ToArray());
		}

		[Fact]
		public void ToolbarOpensThePagesAndTheShutdownDialogReachesThePowerFunctions()
		{
			Field<ToolStripItem>("HelpImproveButton").PerformClick();
			Field<ToolStripItem>("RegistrationButton").PerformClick();
			// The console stub puts a time before each URL it records, so only the ends are
			// compared.
			string[] urls = File.ReadAllLines(StubFile("opened-urls.log"));
			Assert.EndsWith("id=25", urls[0]);
			Assert.EndsWith("id=39", urls[1]);

			Field<ToolStripItem>("ShutDownButton").PerformClick();
			// The dialog is found after PerformClick returns, so it is shown without blocking.
			ShutdownDialog dialog = Application.OpenForms.OfType<ShutdownDialog>().Single();
			dialog.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Button>().Single(b => b.Text == "Hibernate").PerformClick();
			Assert.Contains("SetSuspendState hibernate=True", File.ReadAllText(StubFile(WindowsPower.NativeMethods.LogFile)));
			Assert.Contains("Hibernate?", Messages());
		}

		[Fact]
		public void MailDialogLoadsAndSavesTheSettingsAndTestsTheServer()
		{
			using (SmtpSink smtp = new SmtpSink())
			using (DlgCommunicationSettings dialog = new DlgCommunicationSettings())
			{
				// The mail settings point at the local SmtpSink's port, so the test mail lands in
				// smtp.Messages.
				UseLocalMailServer(smtp.Port);
				dialog.Show();
				Application.DoEvents();
				Assert.Equal("127.0.0.1", Field<TextBox>(dialog, "MailServerTextbox").Text);
				Field<TextBox>(dialog, "MailToTextbox").Text = "other@home.test";
				Assert.Equal("other@home.test", GlobalSettings.MailTo);

				Field<Button>(dialog, "TestMailButton").PerformClick();
				Assert.Contains("Message sent!", Messages());
				Assert.Contains("To: other@home.test", smtp.Messages.Single());

				// Port 1 is expected to fail and bring up the failure message.
				Field<NumericUpDown>(dialog, "MailPortNumericUpDown").Value = 1;
				Field<Button>(dialog, "TestMailButton").PerformClick();
				Assert.Contains("Test mail failed:", Messages());
			}
		}

		[Fact]
		public void HelpWithoutItsFileShowsThePath()
		{
			// GetHelp gives true even without the help file; its message names the MAIN100 id and
			// the file.
			Assert.True(((IConsoleTab)_tab).GetHelp());
			Assert.Contains("MAIN100:", Messages());
			Assert.Contains("amhelp.chm", Messages());
		}
	}
}
