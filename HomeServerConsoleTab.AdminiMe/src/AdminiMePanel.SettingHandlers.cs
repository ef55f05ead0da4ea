/*
 * Loads the panel's settings into the Configure tab's controls and writes each control change back
 * to GlobalSettings or the registry. MainTabPage_SelectedIndexChanged runs on every tab switch. It
 * decides which of the two refresh timers runs and fills the Configure tab from GlobalSettings,
 * the registry, the system event logs and the analyzer's disks. It also starts the storage scan
 * and loads the logging and share views. Most setting handlers store their value and then call
 * _SetAnalyzerStatus with the analyzer the setting belongs to, and a later return to the Server
 * tab calls ApplyButton_Click when m_AnalyzersToRestart holds any analyzer. Each handler with a
 * body catches its own exceptions, logs them under a MAIN code, sets ErrorState and shows an
 * error.
 */
namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    #region Using Directives
    
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Microsoft.HomeServer.Controls;
    using Microsoft.HomeServer.Extensibility;
    using Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe;
    using TelraRen.Statistics;
    using System.Diagnostics;
    using TelraRen.AdminiMe;
    using System.ServiceProcess;
    #endregion

    /// <summary>
    /// This user control represents a single tab page in the Home Server Console.
    /// </summary>
    public partial class AdminiMePanel : System.Windows.Forms.UserControl
    {
        #region Methods (33) 

        /// <summary>
        /// Handler for the MainTabPage.SelectedIndexChanged event. This gets invoked when
        /// a new tab page in the main tab page is made visible. This way we can perform extra check
        /// or update when that tab page is made visible.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainTabPage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Each branch matches one tab page. Tabs not listed here get no extra work when
                // selected.
                if (MainTabPage.SelectedTab == ServerTabPage)
                {
                    RunBrowseButton.Size = new System.Drawing.Size(25, 21);
                    // A pending analyzer restart is applied by Apply's handler when the user
                    // returns to the Server tab (PerformClick does nothing on a hidden page). This
                    // means settings changed on the Configure tab take effect without a separate click.
                    // The panel's starting Undetected status marks no analyzer and is not applied.
                    if ((m_AnalyzersToRestart & AnalyzerType.ALL) != AnalyzerType.None) ApplyButton_Click(null, null);

                    // On the Server tab only m_DataRefreshTimer is left running, and the Extra
                    // tab's timer is stopped, so this handler never leaves both running.
                    m_DataRefreshTimer.Start();
                    m_ExtraDataRefreshTimer.Stop();
                }
                else if (MainTabPage.SelectedTab == ExtraTabPage)
                {
                    // The Extra tab swaps the timers round and reloads the safety settings on
                    // every visit, so they reflect any change made since the last visit.
                    m_DataRefreshTimer.Stop();
                    m_ExtraDataRefreshTimer.Start();
                    _LoadSafetySettings();

                    Apply2Button.Location = new Point(851, 144);
                }
                else if (MainTabPage.SelectedTab == ConfigureTabPage)
                {
                    ShortcutAddButton.Size = new System.Drawing.Size(29, 21);
                    ShortcutRemoveButton.Size = new System.Drawing.Size(29, 21);
                    ShortcutBrowseButton.Size = new System.Drawing.Size(29, 21);
                    RunProcessBrowseButton.Size = new System.Drawing.Size(29, 21);
                    AddEventIdButton.Size = new System.Drawing.Size(25, 21);
                    RemoveEventIdButton.Size = new System.Drawing.Size(25, 21);

                    // Both refresh timers are stopped below, so no periodic refresh runs while the
                    // Configure tab is shown.
                    _SetAnalyzerStatus(AnalyzerType.None);

                    m_DataRefreshTimer.Stop();
                    m_ExtraDataRefreshTimer.Stop();

                    // The adapter list is rebuilt on each visit, and the stored "NetworkCard" name
                    // is checked against it. A name that no longer matches any current adapter is
                    // deleted from the registry.
                    NetworkCardCombobox.Items.Clear();
                    string strNetCard = RegistryUtilities.RegistryReadStringTelraRen(string.Empty, "NetworkCard");
                    bool bFound = false;
                    NetworkAdapterInfo[] adapters = NetworkAnalyzer.RefreshNetworkAdapters();
                    foreach (NetworkAdapterInfo na in adapters)
                    {
                        NetworkCardCombobox.Items.Add(na.Name);
                        // An empty stored name never counts as found, so an empty value always
                        // falls through to the default choice below.
                        if (strNetCard.Length > 0 && na.Name.Equals(strNetCard)) bFound = true;
                    }
                    // The Tag marks that the selection is being made by code while the list is
                    // filled.
                    NetworkCardCombobox.Tag = 1;
                    if (!bFound)
                    {
                        RegistryUtilities.RegistryDeleteValueTelraRen(string.Empty, "NetworkCard");
                        strNetCard = string.Empty;
                    }
                    // For example, with a stored "Ethernet 2" and adapters "Ethernet" and "Wi-Fi",
                    // no name matches. The stored value is deleted, index 0 is selected, and
                    // "Ethernet" is written back as the new stored card. With no adapters at all,
                    // nothing is written.
                    if (strNetCard.Length == 0 && NetworkCardCombobox.Items.Count > 0)
                    {
                        NetworkCardCombobox.SelectedIndex = 0;
                        RegistryUtilities.RegistryWriteTelraRen(string.Empty, "NetworkCard", NetworkCardCombobox.SelectedItem.ToString());
                    }
                    else
                    {
                        NetworkCardCombobox.SelectedItem = strNetCard;
                    }
                    // A selection made in code raises no SelectionChangeCommitted, so the marker is
                    // cleared here, or the user's first choice would be the one ignored.
                    NetworkCardCombobox.Tag = null;

                    // The flag is set on every Configure visit, after the list and selection are
                    // settled.
                    m_NetworkAdapterAutoSelected = true;

                    // Setting Value raises each box's ValueChanged handler below when the value
                    // differs, which writes the same setting back and calls _SetAnalyzerStatus. A
                    // stored value outside a box's Minimum or Maximum throws, lands in the outer
                    // catch, and leaves the rest of the tab unfilled.
                    CpuTreshHoldNumericUpDown.Value = GlobalSettings.CpuThresHold;
                    CpuTreshHoldTimeSpanNumericUpDown.Value = GlobalSettings.CpuThresHoldTimeSpan;
                    CpuTemperatureTreshHoldTimeSpanNumericUpDown.Value = GlobalSettings.CpuTemperatureThresHoldTimeSpan;
                    MemoryTreshHoldNumericUpDown.Value = GlobalSettings.MemoryThresHold;
                    MemoryTreshHoldTimeSpanNumericUpDown.Value = GlobalSettings.MemoryThresHoldTimeSpan;
                    // TotalDays can be fractional, but the uptime handler stores whole days only.
                    // For example, 7.5 days shows as 7.5, and the handler writes back 7 days if it
                    // fires.
                    UptimeTreshHoldNumericUpDown.Value = (decimal)GlobalSettings.UpTimeThresHold.TotalDays;
                    // The quotas are stored in bytes and shown in gibibytes. For example,
                    // 5,368,709,120 bytes divided by 1024 three times shows as 5.
                    DownloadQuotaNumericUpDown.Value = GlobalSettings.DownloadQuota / 1024 / 1024 / 1024;
                    UploadQuotaNumericUpDown.Value = GlobalSettings.UploadQuota / 1024 / 1024 / 1024;
                    AnalysisIntervalNumericUpDown.Value = GlobalSettings.AnalysisInterval;
                    ReportIntervalNumericUpDown.Value = GlobalSettings.ReporterInterval;
                    AutoShutdownTimeSpanNumericUpDown.Value = GlobalSettings.AutoShutdownTimeSpan;
                    MonitorWebSitesCheckbox.Checked = GlobalSettings.MonitorWebsites;

                    // Every event log on the local machine is listed by its log name, and only the
                    // ones named in GlobalSettings.EventLogs are ticked below.
                    EventLogsListbox.Items.Clear();
                    foreach (EventLog log in EventLog.GetEventLogs())
                    {
                        EventLogsListbox.Items.Add(log.Log);
                    }

                    EventIdTextbox.Text = string.Empty;
                    EventIdIgnoreListbox.Items.Clear();

                    // The ignored ids are the value names under the "EventIds" key, which is how
                    // AddEventIdButton_Click writes them and RemoveEventIdButton_Click deletes
                    // them.
                    StringList eventids = RegistryUtilities.RegistryGetValuesTelraRen("EventIds");
                    foreach (string id in eventids)
                    {
                        EventIdIgnoreListbox.Items.Add(id);
                    }

                    // A stored log name that no longer exists gives index -1 and is skipped. Each
                    // SetItemChecked that changes a box raises ItemCheck, so
                    // EventLogsListbox_ItemCheck runs once per restored log.
                    foreach (string sEventLog in GlobalSettings.EventLogs)
                    {
                        int iEventLogIndex = EventLogsListbox.Items.IndexOf(sEventLog);
                        if (iEventLogIndex >= 0) EventLogsListbox.SetItemChecked(iEventLogIndex, true);
                    }

                    ShutdownWhenClientsOfflineCheckbox.Checked = GlobalSettings.AutoShutdown;
                    // The time span box can be edited only while automatic shutdown is ticked.
                    AutoShutdownTimeSpanNumericUpDown.Enabled = ShutdownWhenClientsOfflineCheckbox.Checked;

                    DriveComboBox.Items.Clear();
                    DiskComboBox.Items.Clear();
                    // Disk indices are shown as strings, and the disk temperature handler turns
                    // the selected text back into an int with Convert.ToInt32.
                    int[] diskindices = m_AdminiMeAnalyzer.DiskIndices;
                    foreach (int index in diskindices)
                    {
                        DiskComboBox.Items.Add(index.ToString());
                    }

                    string[] volumes = m_AdminiMeAnalyzer.DiskVolumes;
                    foreach (string volume in volumes)
                    {
                        DriveComboBox.Items.Add(volume);
                    }

                    // Selecting index 0 raises SelectedIndexChanged, so
                    // DriveComboBox_SelectedIndexChanged loads the first drive's quota into
                    // DiscQuotaNumericUpDown.
                    if (DriveComboBox.Items.Count > 0) DriveComboBox.SelectedIndex = 0;
                    if (DiskComboBox.Items.Count > 0) DiskComboBox.SelectedIndex = 0;

                    // Shortcuts are listed by the names of the subkeys under "Shortcuts".
                    StringList shortcuts = RegistryUtilities.RegistryGetKeysTelraRen("Shortcuts");
                    ShortcutsListBox.Items.Clear();
                    foreach (string shortcut in shortcuts)
                    {
                        ShortcutsListBox.Items.Add(shortcut);
                    }
                    // Fahrenheit maps to the second entry, and any other format selects the first.
                    if (GlobalSettings.TemperatureFormat == TemperatureFormat.Fahrenheit) TemperatureFormatComboBox.SelectedIndex = 1;
                    else TemperatureFormatComboBox.SelectedIndex = 0;

                    PowerConsumptionNumericUpDown.Value = GlobalSettings.PowerConsumption;
                    PowerPricingNumericUpDown.Value = GlobalSettings.PowerPricing;

                    // This repeats the earlier call after all the controls are filled, because the
                    // handlers raised while filling them call _SetAnalyzerStatus with their own
                    // analyzer types.
                    _SetAnalyzerStatus(AnalyzerType.None);

                    _RefreshServiceStatus();

                    RunProcessPathTextBox.Text = GlobalSettings.RunFileOnErrorPath;
                    RunProcessCommandlineTextBox.Text = GlobalSettings.RunFileOnErrorCommandline;

                    // The quota periods are stored as combo indices, so the order of the combo
                    // entries defines what each stored number means.
                    DownloadQuotaPerdiodCombobox.SelectedIndex = GlobalSettings.DownloadQuotaPeriod;
                    UploadQuotaPerdiodCombobox.SelectedIndex = GlobalSettings.UploadQuotaPeriod;
                }
                else if (MainTabPage.SelectedTab == StorageTabPage)
                {
                    m_DataRefreshTimer.Stop();
                    m_ExtraDataRefreshTimer.Stop();

                    // m_FirstTimeStorage becomes true once the worker has been started, so the
                    // storage scan is launched only on the first visit to this tab per panel
                    // instance.
                    if (!m_FirstTimeStorage)
                    {
                        backgroundWorker1.RunWorkerAsync();
                        m_FirstTimeStorage = true;
                    }
                }
                else if (MainTabPage.SelectedTab == LoggingTabPage)
                {
                    try
                    {
                        // The column headers and button positions are set before the rows are
                        // added.
                        _CreateLoggingColumnHeaders();
                        ClearButton.Location = new Point(890, 480);
                        // Export sits 10 pixels left of Clear on the same row. For example, with
                        // Clear at X 890 and Export 75 pixels wide, Export goes to X 805.
                        ExportButton.Location = new Point(ClearButton.Location.X - (ExportButton.Width + 10), ClearButton.Location.Y);
                        // This inner try means a failed log load only shows a message box. It does
                        // not reach the outer catch, so ErrorState stays unset.
                        ErrorLog eLog = ErrorLog.Load();
                        foreach (AMError error in eLog.Errors)
                        {
                            // The year-first, 24-hour date format makes the text column sort in
                            // time order.
                            ListViewItem lvi = new ListViewItem(error.Date.ToString("yyyy-MM-dd HH:mm:ss"));
                            lvi.SubItems.Add(error.Type.ToString());
                            lvi.SubItems.Add(error.Id);
                            lvi.SubItems.Add(error.Source);
                            lvi.SubItems.Add(error.Message);
                            loggingListview.Items.Add(lvi);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format("There was a problem loading the error log:{0}", ex.Message));
                    }
                }
                else if (MainTabPage.SelectedTab == ShareConnectionTabPage)
                {
                    // The share view is refreshed on every visit, and the timers are left as they
                    // were.
                    ShareConnectionListView.RefreshData();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the branches above ends up here under code MAIN007. The rest of
                // that tab's loading is skipped.
                Utilities.WriteToLog(module, "MAIN007", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN007" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        private void NetworkCardCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler for cpu treshhold value changes. This determines how sensitve the cpu is being checked
        /// in number od percentages.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CpuTreshHoldNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The new threshold is stored at once, and the processor analyzer is flagged
                // through _SetAnalyzerStatus rather than being reconfigured here.
                GlobalSettings.CpuThresHold = CpuTreshHoldNumericUpDown.Value;
                _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN009", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN009:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for memory treshhold value changes. This determines how sensitve the memory
        /// usage is being checked in number of percentages.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MemoryTreshHoldNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                GlobalSettings.MemoryThresHold = MemoryTreshHoldNumericUpDown.Value;
                _SetAnalyzerStatus(AnalyzerType.MemoryAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN010", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN010:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }


        /// <summary>
        /// Handler for uptime treshhold value changes. This determines how sensitve the uptime
        /// is being checked in number of hours/days.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UptimeTreshHoldNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The cast drops any fraction of a day. For example, 3.9 becomes a TimeSpan of 3
                // days.
                GlobalSettings.UpTimeThresHold = new TimeSpan((int)UptimeTreshHoldNumericUpDown.Value, 0, 0, 0);
                _SetAnalyzerStatus(AnalyzerType.System);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN011", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN011:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for the event logs listbox items being checked or unchecked.
        /// This determine if the event log containing the item gets checked for errors.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventLogsListbox_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            try
            {
                // During ItemCheck, GetItemChecked still returns the box's old state, so
                // e.NewValue replaces it for the changed item. For example, with A ticked and C
                // being ticked, the list becomes A, C. An Indeterminate new value keeps the old
                // state.
                StringList log = new StringList();
                for (int i = 0; i < EventLogsListbox.Items.Count; i++)
                {
                    bool check = EventLogsListbox.GetItemChecked(i);
                    if (i == e.Index && e.NewValue == System.Windows.Forms.CheckState.Checked) check = true;
                    if (i == e.Index && e.NewValue == System.Windows.Forms.CheckState.Unchecked) check = false;
                    if (check) log.Add(EventLogsListbox.Items[i].ToString());
                }
                // The whole list is replaced with the ticked names in list order, rather than the
                // single changed item being added or removed.
                GlobalSettings.EventLogs = log;
                _SetAnalyzerStatus(AnalyzerType.EventLogAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN012", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN012:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }
        
        /// <summary>
        /// Handler for cpu treshhold timespan value changes. This determines how sensitive the cpu analyzer
        /// is. It generates events every time the cpu is over the treshhold for the number of seconds set in
        /// this control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CpuTreshHoldTimeSpanNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                GlobalSettings.CpuThresHoldTimeSpan = CpuTreshHoldTimeSpanNumericUpDown.Value;
                _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN013", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN013:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }

        }

        /// <summary>
        /// Handler for the downloadquota value changes. This determines the tresshold value
        /// for sending a quota exceeded alert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownloadQuotaNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The cast to long runs before the multiplication, so any fraction in the box is
                // dropped first. For example, 2 stores 2,147,483,648 bytes, and 1.5 stores
                // 1,073,741,824.
                GlobalSettings.DownloadQuota = (long)DownloadQuotaNumericUpDown.Value * 1024 * 1024 * 1024;
                _SetAnalyzerStatus(AnalyzerType.NetworkAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN014", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN014:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for the upload quota value changes. This determines the tresshold value
        /// for sending a quota exceeded alert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UploadQuotaNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Here the multiplication runs in decimal before the cast. For example, 1.5 stores
                // 1,610,612,736 bytes, and 2 stores 2,147,483,648.
                GlobalSettings.UploadQuota = (long)(UploadQuotaNumericUpDown.Value * 1024 * 1024 * 1024);
                _SetAnalyzerStatus(AnalyzerType.NetworkAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN015", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN015:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for the analysis interval. This determines the frequency of the analysys proces.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AnalysisIntervalNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The interval is in seconds and is stored as a whole number.
                int value = (int)AnalysisIntervalNumericUpDown.Value;

                GlobalSettings.AnalysisInterval = value;
                _SetAnalyzerStatus(AnalyzerType.System);

                // The null checks let this run when a timer has not been created yet.
                if (m_DataRefreshTimer != null)
                {
                    m_DataRefreshTimer.Stop();
                    // For example, 30 seconds becomes 30000 milliseconds. Both timers are
                    // restarted here whichever tab is shown, so the stop made by the tab switch
                    // handler does not hold after an interval change.
                    m_DataRefreshTimer.Interval = value * 1000;
                    m_DataRefreshTimer.Start();
                }
                if (m_ExtraDataRefreshTimer != null)
                {
                    m_ExtraDataRefreshTimer.Stop();
                    m_ExtraDataRefreshTimer.Interval = value * 1000;
                    m_ExtraDataRefreshTimer.Start();
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN016", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN016:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for the download quota period combo box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownloadQuotaPerdiodCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The period is stored as the raw index and no analyzer status is set, unlike the
                // quota amount handlers. An empty selection would store -1.
                GlobalSettings.DownloadQuotaPeriod = DownloadQuotaPerdiodCombobox.SelectedIndex;
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN017", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN017:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }

        }

        /// <summary>
        /// Handler for the upload quota period combo box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UploadQuotaPerdiodCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GlobalSettings.UploadQuotaPeriod = UploadQuotaPerdiodCombobox.SelectedIndex;
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN018", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN018:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for the drive quota setting. This determines the quota value for sending
        /// a quota exceeded alert for the selected drive.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiscQuotaNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Without a selected drive, only a warning is shown, and the typed value is kept
                // in the box but not stored.
                if (DriveComboBox.SelectedIndex < 0) UIMessage.ShowWarningMessage(LanguageResources.GetString("ApplicationError_SelectDrive", "Please select a drive first!"));
                else
                {
                    GlobalSettings.SetDriveQuota(DriveComboBox.SelectedItem.ToString(), DiscQuotaNumericUpDown.Value);
                    _SetAnalyzerStatus(AnalyzerType.Disk);
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN019", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN019:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for the disk temp quota setting. This determines the quota value for sending
        /// a temp alert alert for the selected hard drive.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiskTemperatureTreshHoldNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (DiskComboBox.SelectedIndex < 0) UIMessage.ShowWarningMessage(LanguageResources.GetString("ApplicationError_SelectDrive", "Please select a drive first!"));
                else
                {
                    // The disk index is parsed back from the text that the Configure tab filled
                    // in.
                    GlobalSettings.SetDiskTemperature(Convert.ToInt32(DiskComboBox.SelectedItem.ToString()), DiskTemperatureTreshHoldNumericUpDown.Value);
                }
                // The Disk status is set on both paths here, including when no disk is selected,
                // unlike the drive quota handler.
                _SetAnalyzerStatus(AnalyzerType.Disk);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN020", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN020:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for the drive combo box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DriveComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Loading the stored quota raises DiscQuotaNumericUpDown_ValueChanged when the
                // value differs, which writes the same quota back for this drive.
                DiscQuotaNumericUpDown.Value = GlobalSettings.GetDriveQuota(DriveComboBox.SelectedItem.ToString());
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN021", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN021:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for the Add Ignored Event Log Id button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddEventIdButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (EventIdTextbox.Text.Length > 0)
                {
                    // The id is saved as a value name under "EventIds". Any non-empty text is
                    // accepted and is not checked for being numeric.
                    RegistryUtilities.RegistryWriteTelraRen("EventIds", EventIdTextbox.Text, 1);
                    // Adding the same id twice rewrites the same registry value but adds a second
                    // list entry.
                    EventIdIgnoreListbox.Items.Add(EventIdTextbox.Text);
                    _SetAnalyzerStatus(AnalyzerType.EventLogAnalyzer);

                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN022", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN022:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handler for the Remove Ignored Event Log Id button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RemoveEventIdButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (EventIdIgnoreListbox.SelectedIndex > -1)
                {
                    string id = EventIdIgnoreListbox.SelectedItem.ToString();
                    // Items.Remove removes the first entry equal to the id, and the registry value
                    // is deleted by the same name.
                    EventIdIgnoreListbox.Items.Remove(id);
                    RegistryUtilities.RegistryDeleteValueTelraRen("EventIds", id);
                    _SetAnalyzerStatus(AnalyzerType.EventLogAnalyzer);
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN023", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN023:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }        
        }

        /// <summary>
        /// Handler for the Run and RunProcess Browse buttons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RunBrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Title = LanguageResources.GetString("AppSelect", "Select an application");
                openFile.DefaultExt = "*.exe";
                openFile.Filter = LanguageResources.GetString("AppSelectTypes", "Executables|*.exe|Console|*.msc|Link files|*.lnk|All files|*.*");
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    // One handler serves both browse buttons, and the sender picks which text box
                    // receives the chosen file.
                    if (sender == RunBrowseButton)
                    {
                        SetText(RunPathTextbox, openFile.FileName);
                        // Passing a Return key event reuses the Run text box's confirm-and-start
                        // path, so picking a file leads straight to the confirmation prompt.
                        RunPathTextbox_KeyDown(RunBrowseButton, new System.Windows.Forms.KeyEventArgs(Keys.Return));
                    }
                    else if (sender == RunProcessBrowseButton)
                    {
                        SetText(RunProcessPathTextBox, openFile.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN024", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(string.Format("MAIN024:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        
        }

        /// <summary>
        /// Handler for the Run textbox on the Server Tab.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RunPathTextbox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Other keys are ignored, so only Return triggers a run.
                    string cmd = GetText(RunPathTextbox);
                    if (cmd.Length > 0)
                    {
                        if (UIMessage.ShowQuestionMessage(LanguageResources.GetString("ExecuteCommand", "Are you sure you want to execute this command?")) == DialogResult.Yes)
                        {
                            // The text is cleared only when the process starts, so a failed
                            // command stays in the box for editing.
                            bool success = _StartProcess(cmd, string.Empty);
                            if (success)
                            {
                                ClearText(RunPathTextbox);
                            }
                        }
                    }
                    // Return is marked handled even when the box is empty or the user declines.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN025", ex, m_AdminiMeModule);
                ErrorState = true;
                // Unlike the other handlers, the shown text comes from a localized file-open
                // message that carries the MAIN025 code itself.
                UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_CannotOpenFile", "MAIN025:Could not open the file! Error:{0}"), ex.Message));
            }
        }

        #endregion Methods 

    }
}
