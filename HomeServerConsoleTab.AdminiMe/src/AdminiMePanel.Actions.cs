/*
 * Event handlers for the panel's buttons, lists and link labels: they open dialogs and tools, keep
 * a shortcut list, control a Windows service, switch temperature units and CPU views, and show
 * per-disk details. Handlers that share a method tell their buttons apart by comparing sender with
 * each control. Most wrap their work in a try/catch that logs a code through Utilities.WriteToLog,
 * sets ErrorState and shows a localized message. The shortcut handlers keep ShortcutsListBox,
 * GlobalSettings and the registry in the same order, then rebuild the menu with
 * _RefreshShortcutMenu. Apply saves the analyzers to restart and then reuses the service link
 * handler to start or restart the service.
 */
using System;
using Microsoft.HomeServer.Extensibility;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.Win32;
using System.IO;
using System.ServiceProcess;
using System.Text;

// AdminiMe
using TelraRen.Statistics;
using TelraRen.AdminiMe;
using TelraRen.AdminiMe.Controls;


namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    public partial class AdminiMePanel : System.Windows.Forms.UserControl
	{
        #region Methods

		#region EventHandling
        #region Actions

        #region Main
        /// <summary>
        /// Serves three buttons at once, branching on which control raised the event; a sender
        /// matching none of them does nothing.
        /// </summary>
        private void AboutButton_Click(object sender, EventArgs e)
        {
        	if (sender == AboutButton)
        	{
        		try
        		{
	        		// ShowDialog blocks until the box is closed, and the using block disposes it
	        		// afterwards.
	        		using (DlgAbout about = new DlgAbout())
	        		{
	        			about.ShowDialog();
	        		}
        		}
        		catch(Exception exc)
        		{
                    Utilities.WriteToLog(module,"MAIN026",exc,m_AdminiMeModule);
                    UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_CannotLoadAboutbox","MAIN026:Could not load the aboutbox! Error:{0}"),exc.Message));
        		}
        	}
        	else if (sender == HelpImproveButton)
        	{
        		try
        		{
        			consoleServices.OpenUrl("http://www.vendor.example/link.php?id=25");
        		}
        		catch(Exception exc)
        		{
                    Utilities.WriteToLog(module,"MAIN057",exc,m_AdminiMeModule);
                    UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_WebBrowser","There was a problem loading the web browser:{0}"),exc.Message));
        		}
        	}
        	else if(sender == RegistrationButton)
        	{
        		try
        		{
                    // Starts at long.MaxValue so that, when no data file exists, the comparison
                    // below fails and the browser branch runs.
                    long checkData = long.MaxValue;
                    string name = string.Empty;
                    string lastName = string.Empty;
                    string address3 = string.Empty;

                    string file = Path.Combine(Utilities.GetSoftwareShare(), "adminime.data");

                    if (System.IO.File.Exists(file))
                    {
                        DataFile dataFile = DataFile.Load(file);
                        name = dataFile.Name;
                        lastName = dataFile.LastName;
                        address3 = dataFile.Address3;
                        // The value returned for the loaded fields decides which branch below
                        // runs; name, last name and third address line are kept for the label.
                        checkData = Utilities.WriteToLog(dataFile.Company, dataFile.Name, dataFile.LastName, dataFile.Address1, dataFile.Address2, dataFile.Address3, dataFile.Country, dataFile.Data1, dataFile.Data2);
                    }

                    // Any value other than the fixed constant opens the registration page; a match
                    // hides the button and shows who the copy is registered to instead.
                    if (!checkData.Equals(5246258466577213560))
                    {
                        consoleServices.OpenUrl("http://www.vendor.example/link.php?id=39");
                    }
                    else
                    {
                        RegistrationButton.Visible = false;
                        // For Japanese cultures the last name comes first; every other culture
                        // shows the first name first.
                        if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.Equals("ja", StringComparison.OrdinalIgnoreCase))
                            RegistrationLabel.Text = string.Format("{0}{1} {2} ({3})", LanguageResources.GetString("Splash_RegisteredTo", "Registered to: "), lastName, name, address3);
                        else
                            RegistrationLabel.Text = string.Format("{0}{1} {2} ({3})", LanguageResources.GetString("Splash_RegisteredTo", "Registered to: "), name, lastName, address3);
                    }
        		}
        		catch(Exception exc)
        		{
                    Utilities.WriteToLog(module,"MAIN052",exc,m_AdminiMeModule);
                    UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_WebBrowser","There was a problem loading the web browser:{0}"),exc.Message));
        		}
        	}
        }
		
        private void ShutdownButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Show is modeless, so this handler returns at once and nothing here disposes the
                // dialog.
                new ShutdownDialog().Show();
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN027",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_CannotLoadShutdownDialog","MAIN027:Could not load the shutdown dialog! Error:{0}"),exc.Message));
            }
        }

        private void ClearButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The column headers are rebuilt before the entries are cleared.
                _CreateLoggingColumnHeaders();
                ErrorLog.Clear();
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN028",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_CannotClearLogfile","MAIN028:Could not clear the logfile! Error:{0}"),exc.Message));
            }
        }

        /// <summary>
        /// One handler for the tools menu, the refresh buttons and the user shortcuts; unlike the
        /// others it has no try/catch, so a failure leaves this method.
        /// </summary>
        private void ControlPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender == DesktopButton)
                _StartProcess(Path.Combine(Application.StartupPath, "Desktop.scf"), string.Empty);
            else if (sender == RemoteDesktopButton)
                _StartProcess("mstsc.exe", string.Empty);
            else if (sender == TaskManagerButton)
                _StartProcess("taskmgr.exe", string.Empty);
            else if (sender == EventViewerButton)
                _StartProcess("eventvwr.exe", string.Empty);
            else if (sender == PerformanceMonitorButton)
                _StartProcess("perfmon.exe", string.Empty);
            else if (sender == SystemInfoToolStripMenuItem)
                _StartProcess("msinfo32.exe", string.Empty);
            else if (sender == RefreshStorageButton)
            {
            	// The button is disabled before the worker starts, so a second click cannot call
            	// RunWorkerAsync while the worker is still busy, which would throw.
            	RefreshStorageButton.Enabled = false;
				backgroundWorker1.RunWorkerAsync();
            }
            else if(sender == RefreshShareConnectionButton)
            {
            	RefreshShareConnectionButton.Enabled = false;
                ShareConnectionListView.RefreshData();
            }
            else
            {
                // Any sender not matched above must be a ToolStripMenuItem whose Tag holds a
                // ShortcutInfo, otherwise the cast throws; its path and command line are then
                // started.
                ShortcutInfo shortcutInfo = (ShortcutInfo)((ToolStripMenuItem)sender).Tag;
                _StartProcess(shortcutInfo.Path, shortcutInfo.Commandline); 
            }
        }
        #endregion Main

		#region Shortcuts
        private void ShortcutAddButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Name and path must both be non-empty; after that the path must be an existing
                // file and the name must pass the character check, in that order.
                if (ShortcutNameTextbox.Text.Length == 0 || ShortcutPathTextbox.Text.Length == 0)
                {
                    UIMessage.ShowWarningMessage(LanguageResources.GetString("ApplicationError_MissingNamePath", "Please fill in a name and path!"));
                }
                else
                {
                    if (!File.Exists(ShortcutPathTextbox.Text))
                    {
                        UIMessage.ShowWarningMessage(string.Format(LanguageResources.GetString("ApplicationError_FileDoesNotExist","The file does not exist:{0}"),ShortcutPathTextbox.Text));
                        return;
                    }

                    if (Utilities.HasIllegalCharacters(ShortcutNameTextbox.Text))
                    {
                        // A rejected name returns before it is added to the list or saved.
                        UIMessage.ShowWarningMessage(LanguageResources.GetString("ApplicationError_IllegalChars", "The name contains illegal characters! Cannot contain: [ ] : / \\* ? < > | \" "));
                        return;
                    }

                    // A name already in the list is not added twice; it keeps its place and the
                    // settings are written again under that position.
                    if (ShortcutsListBox.Items.IndexOf(ShortcutNameTextbox.Text) < 0)
                    {
                        ShortcutsListBox.Items.Add(ShortcutNameTextbox.Text);
                    }

                    ShortcutInfo shortcutInfo = new ShortcutInfo();

                    shortcutInfo.Name = ShortcutNameTextbox.Text;
                    shortcutInfo.Path = ShortcutPathTextbox.Text;
                    shortcutInfo.Commandline = ShortcutCommandlineTextbox.Text;
                    // The index is the name's position in the list, taken after a new name was added
                    // at the end.
                    shortcutInfo.Index = ShortcutsListBox.Items.IndexOf(ShortcutNameTextbox.Text);

                    GlobalSettings.AddShortcut(shortcutInfo);

                    // The entry just added or updated is selected, which raises
                    // ShortcutsListBox_SelectedIndexChanged and reloads the textboxes from the
                    // stored settings.
                    ShortcutsListBox.SelectedIndex = ShortcutsListBox.Items.IndexOf(ShortcutNameTextbox.Text);

                    // The menu is rebuilt so the new or changed shortcut shows up there at once.
                    _RefreshShortcutMenu();
                }
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN029",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_CannotAddShortcut", "MAIN029:Could not add shortcut! Error:{0}"), exc.Message));
            }
        }
		
        private void ShortcutBrowseButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                using OpenFileDialog appOpenFileDialog = new OpenFileDialog();

                appOpenFileDialog.Title = LanguageResources.GetString("AppSelect","Select an application");
                appOpenFileDialog.DefaultExt = "*.exe";
                // Filter strings alternate label and pattern, giving three choices: executables,
                // consoles and all files.
                appOpenFileDialog.Filter = LanguageResources.GetString("AppSelectTypes","Executables|*.exe|Console|*.msc|All files|*.*");

                // The path textbox only changes on OK; a cancelled dialog keeps the old path.
                if (appOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ShortcutPathTextbox.Text = appOpenFileDialog.FileName;
                }
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN030",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_CannotBrowseShortcuts", "MAIN030:Could browse for shortcuts! Error:{0}"), exc.Message));
            }
        }

        private void ShortcutsListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected, for example after the selected
                // item was removed.
                if (ShortcutsListBox.SelectedIndex > -1)
                {
                    ShortcutInfo shortcutInfo = GlobalSettings.GetShortcutInfo(ShortcutsListBox.SelectedItem.ToString());

                    // The textboxes are filled only when the returned info has an index of 0 or
                    // more; otherwise they keep their current text.
                    if (shortcutInfo.Index > -1)
                    {
                        ShortcutNameTextbox.Text = shortcutInfo.Name;
                        ShortcutPathTextbox.Text = shortcutInfo.Path;
                        ShortcutCommandlineTextbox.Text= shortcutInfo.Commandline;
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN031",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_CannotGetShortcutInfo", "MAIN031:Could not get info for shortcut! Error:{0}"), exc.Message));
            }
        }
		
        private void ShortcutRemoveButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ShortcutsListBox.SelectedIndex > -1)
                {
                    // The registry key is deleted before the item leaves the list, because it is
                    // looked up by the selected item's name.
                    RegistryUtilities.RegistryDeleteKeyTelraRen("Shortcuts", ShortcutsListBox.SelectedItem.ToString());
                    ShortcutsListBox.Items.RemoveAt(ShortcutsListBox.SelectedIndex);
                }

                // Renumbers every remaining shortcut to its list position so stored indexes stay
                // contiguous: with A, B and C, removing B stores A as 0 and C as 1. This loop runs
                // even when nothing was selected.
                int count = 0;
                foreach (string shortcutName in ShortcutsListBox.Items)
                {
                    ShortcutInfo shortcutInfo = GlobalSettings.GetShortcutInfo(shortcutName);
                    shortcutInfo.Index = count;
                    GlobalSettings.AddShortcut(shortcutInfo);
                    count++;
                }

                _RefreshShortcutMenu();
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN032",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_CannotRemoveShortcut", "MAIN032:Could not remove shortcut! Error:{0}"), exc.Message));
            }
        }
        #endregion Shortcuts

		#region Service
        /// <summary>
        /// Also called from ApplyButton_Click with null arguments; neither is read here.
        /// </summary>
        private void ServiceLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        	// The status label and both pictures are hidden first; _RefreshServiceStatus is left
        	// to show the new state.
        	ServiceLabel.Visible = false;
        	ServicePictureboxOn.Visible = false;
        	ServicePictureboxOff.Visible = false;

            try
            {
                ServiceControllerStatus status = Utilities.GetServiceStatus("TelraRenServerStatsService");

                // A stopped service is started; in any other state it is restarted. Both wait up
                // to two minutes.
                if (status == ServiceControllerStatus.Stopped)
                {
                    Utilities.WriteEmptyLineToLog(m_AdminiMeModule);
                    Utilities.WriteToLog(module,"START SERVICE MANUALLY",m_AdminiMeModule);
                    Utilities.StartService("TelraRenServerStatsService",new TimeSpan(0,2,0),m_AdminiMeModule);
                    _RefreshServiceStatus();
                }
                else
                {
                	ServicePictureboxOn.Visible = false;
                	ServicePictureboxOff.Visible = true;
                    Utilities.WriteEmptyLineToLog(m_AdminiMeModule);
                    Utilities.WriteToLog(module,"RESTART SERVICE MANUALLY",m_AdminiMeModule);
                    Utilities.RestartService("TelraRenServerStatsService",new TimeSpan(0,2,0),m_AdminiMeModule);
                    _RefreshServiceStatus();
                }
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN033",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_ServiceStartProblem","MAIN034:There was a problem starting the service:{0}\nPlease try to start it manually via the 'services' in the control panel."),exc.Message));
            }
        }
        #endregion Service

        #region Storage
        private void TemperatureFormatComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            	// The threshold is read before the unit changes and is kept as the same number
            	// when it lies in the new unit's range; it is not converted.
            	decimal t = GlobalSettings.CpuTemperatureThresHold;
                if (TemperatureFormatComboBox.SelectedIndex == 0)
                {
                    DiskTemperatureFormatLabel.Text = LanguageResources.GetString("General_Temp_C","C");
                    CpuTemperatureFormatLabel.Text = LanguageResources.GetString("General_Temp_C","C");
                    CpuTemperatureFormatLabel2.Text = LanguageResources.GetString("General_Temp_C","C");
                    GlobalSettings.TemperatureFormat = TemperatureFormat.Celcius;
                    // The bounds are set before Value, since NumericUpDown throws when Value is
                    // outside Minimum and Maximum.
                    CpuTemperatureTreshHoldNumericUpDown.Minimum = 10;
                    CpuTemperatureTreshHoldNumericUpDown.Maximum = 100;
                    // Outside 10 to 100 the threshold is reset to 60 in both the control and the
                    // settings; for example a Fahrenheit threshold of 140 becomes 60 here.
                    if (t < 10 || t > 100)
                    {
                        CpuTemperatureTreshHoldNumericUpDown.Value = 60;
                        GlobalSettings.CpuTemperatureThresHold = 60;
                    }
                    else
                    	CpuTemperatureTreshHoldNumericUpDown.Value = t;
                }
                else
                {
                    DiskTemperatureFormatLabel.Text = LanguageResources.GetString("General_Temp_F","F");
                    CpuTemperatureFormatLabel.Text = LanguageResources.GetString("General_Temp_F","F");
                    CpuTemperatureFormatLabel2.Text = LanguageResources.GetString("General_Temp_F","F");
                    GlobalSettings.TemperatureFormat = TemperatureFormat.Fahrenheit;
                    CpuTemperatureTreshHoldNumericUpDown.Minimum = 50;
                    CpuTemperatureTreshHoldNumericUpDown.Maximum = 212;
                    // Outside 50 to 212 the threshold becomes 140; for example a Celsius threshold
                    // of 30 resets to 140, while 60 stays 60.
                    if (t < 50 || t > 212)
                    {
                        CpuTemperatureTreshHoldNumericUpDown.Value = 140;
                        GlobalSettings.CpuTemperatureThresHold = 140;
                    }
                    else
                    	CpuTemperatureTreshHoldNumericUpDown.Value = t;
                }

	        	// The meters are cleared so readings taken in the old unit are not shown with the
	        	// new one.
	        	CpuTemperatureMeter1.Clear();
	        	CpuTemperatureMeter2.Clear();
	        	CpuTemperatureMeter3.Clear();
	        	CpuTemperatureMeter4.Clear();

	        	// Marks every analyzer as changed; ApplyButton_Click later saves this set to the
	        	// registry.
	        	_SetAnalyzerStatus(AnalyzerType.ALL);
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN034",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN034" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), exc.Message));
            }
        }
        private void DiskInfoListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the selection raises this event once with nothing selected, so an empty
                // selection returns at once.
                if (DiskInfoListView.SelectedItems.Count == 0) return;

                // All four drive charts and labels are hidden first, then each volume of the
                // selected disk fills a slot in order.
                Drive1Chart.Visible = false;
                Drive1Label.Visible = false;
                Drive2Chart.Visible = false;
                Drive2Label.Visible = false;
                Drive3Chart.Visible = false;
                Drive3Label.Visible = false;
                Drive4Chart.Visible = false;
                Drive4Label.Visible = false;

                PhysicalDisk physicalDisk = (PhysicalDisk)DiskInfoListView.SelectedItems[0].Tag;
                DiskVolume[] volumes = physicalDisk.DiskVolumes;

                int count = 0;
                // Only the first four volumes get a slot; any further volumes are counted but not
                // shown.
                foreach (DiskVolume volume in volumes)
                {
                    count++;

                    if (count == 1)
                        _SetPartitionInfo(1, volume);
                    else if (count == 2)
                        _SetPartitionInfo(2, volume);
                    else if (count == 3)
                        _SetPartitionInfo(3, volume);
                    else if (count == 4)
                        _SetPartitionInfo(4, volume);
                }

                // The previous disk's panel is removed before the new one is added, so the tab
                // holds only one panel from this handler at a time.
                if (panel != null)
                {
                    StorageTabPage.Controls.Remove(panel);
                }

                panel = physicalDisk.GetDiskPanel();
                StorageTabPage.Controls.Add(panel);
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN035",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN035" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), exc.Message));
            }
        }
        #endregion Storage
		
		#region CPU
		
		#region Meter
		
        private void CpuView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-clicking the single view switches to one view per processor;
                // double-clicking any other view that uses this handler switches back.
                if (sender == CpuView)
                {
                    // With one processor the single view stays and the method returns before the
                    // registry write, so the stored setting is unchanged.
                    if (m_AdminiMeAnalyzer.ProcessorCount == 1)
                    {
                        CpuView.Visible = true;
                        return;
                    }

					// The multiple view is stored before the layout check.
					RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuView", "CpuMultipleView");

                    if (m_AdminiMeAnalyzer.ProcessorCount == 2)
                    {
                        // Two processors get two 219-pixel panels at 10 and 239, leaving a
                        // 10-pixel gap between them.
                        CpuView.Visible = false;

                        CpuView1.Left = 10;
                        CpuView1.Width = 219;
                        CpuView1.Visible = true;


                        CpuView2.Left = 239;
                        CpuView2.Width = 219;
                        CpuView2.Visible = true;

                        CpuView3.Visible = false;
                        CpuView4.Visible = false;
                    }
                    else if (m_AdminiMeAnalyzer.ProcessorCount >= 3)
                    {

                        CpuView.Visible = false;

                        // Three or more processors use four 105-pixel panels that start at 10, 124,
                        // 239 and 353. Only the first four processors get a panel.
                        CpuView1.Left = 10;
                        CpuView1.Width = 105;
                        CpuView1.Visible = true;

                        CpuView2.Left = 124;
                        CpuView2.Width = 105;
                        CpuView2.Visible = true;


                        CpuView3.Left = 239;
                        CpuView3.Width = 105;
                        CpuView3.Visible = true;


                        CpuView4.Left = 353;
                        CpuView4.Width = 105;
                        CpuView4.Visible = true;
                    }
                }
                else
                {
					// The single-view choice is saved, and all four per-processor views are
					// hidden.
					RegistryUtilities.RegistryWriteTelraRen(string.Empty, "CpuView", "CpuView");
                    CpuView.Visible = true;
                    CpuView1.Visible = false;
                    CpuView2.Visible = false;
                    CpuView3.Visible = false;
                    CpuView4.Visible = false;
                }
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN036",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN036" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), exc.Message));
            }
        }
		
		#endregion Meter

		#endregion CPU

        #region General

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            try
            {
                // m_AnalyzersToRestart is logged and then written to the registry as an int under
                // RestartAnalyzers.
                Utilities.WriteToLog(module, string.Format("Apply button clicked -> RestartAnalyzers set:{0}", m_AnalyzersToRestart), m_AdminiMeModule);
                RegistryUtilities.RegistryWriteTelraRen(string.Empty, "RestartAnalyzers", (int)m_AnalyzersToRestart);
                // Clears the pending set once it has been saved.
                _SetAnalyzerStatus(AnalyzerType.None);
                // Reuses the service link handler to start the service if stopped or restart it
                // otherwise, then refresh its status.
                ServiceLinkLabel_LinkClicked(null,null);
            }
            catch (Exception exc)
            {
                Utilities.WriteToLog(module,"MAIN037",exc,m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN037" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), exc.Message));
            }
        }
        #endregion General
        #endregion Actions
		#endregion EventHandling
        #endregion Methods
    }
}
