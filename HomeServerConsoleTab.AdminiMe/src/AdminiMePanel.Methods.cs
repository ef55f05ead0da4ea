/*
 * Feeds a server-status panel: timer handlers pull real-time CPU, temperature, uptime, network,
 * memory and disk readings from the analyzer and push them into labels and charts, while other
 * methods load safety thresholds, rebuild the shortcut menu from registry keys, launch helper
 * processes and report the service state. Each timer handler stops its own timer first and starts
 * it again only after its work finishes without an escaping exception, so ticks never overlap and
 * an unhandled failure leaves that timer stopped. The time-refresh handler stores the latest
 * snapshot in m_RealTimeInfo, which the data-refresh handler then reads for memory values.
 * Failures are logged under a code such as MAIN002, and most also set ErrorState and show a
 * message.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Diagnostics;
using System.Drawing;
using TelraRen.AdminiMe;
using TelraRen.Statistics;
using TelraRen.AdminiMe.Controls;
using System.Security.Principal;
using Microsoft.HomeServer.Controls;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    public partial class AdminiMePanel : UserControl
    {
        #region Methods


        // Public Methods 

        //avoids cross-threading errors
        public string GetText(Control control)
        {
            // Off the UI thread the method re-invokes itself through this panel's Invoke, which
            // blocks until the recursive call, now on the panel's thread, takes the else branch
            // and returns the text.
            if (control.InvokeRequired)
            {
                GetTextCallback d = new GetTextCallback(GetText);
                return (string)this.Invoke(d, new object[] { control });
            }
            else
            {
                return control.Text;
            }
        }

        // Private Methods 

        private void _SetAnalyzerStatus(AnalyzerType analyzer)
        {
            // None clears every pending analyzer mark and disables Apply; any other value is ORed
            // in, so marks accumulate: passing A and then B leaves A|B pending until None is
            // passed.
            if (analyzer == AnalyzerType.None)
            {
                EnableButton(ApplyButton, false);
                m_AnalyzersToRestart = AnalyzerType.None;
            }
            else
            {
                EnableButton(ApplyButton, true);
                m_AnalyzersToRestart = m_AnalyzersToRestart | analyzer;
            }
        }

        /// <summary>
        /// Shows the stored safety actions and the settings of the CPU01, CPU02 and MEM01 warnings
        /// on the Extra tab, each value at the nearest bound of its box. Meanwhile the handlers
        /// neither store nor mark an analyzer.
        /// </summary>
        private void _LoadSafetySettings()
        {
            // Setting Value and SelectedIndex raises the controls' change events, so the flag must
            // be up before the first assignment; the finally lowers it even if a read or
            // assignment throws.
            m_LoadingSafetySettings = true;
            try
            {
                _ShowInRange(CPUPercentageNumericUpDown, GlobalSettings.CpuThresHold);
                _ShowInRange(CPUMinutesNumericUpDown, GlobalSettings.CpuThresHoldTimeSpan);
                _ShowInRange(CPUTemperatureNumericUpDown, GlobalSettings.CpuTemperatureThresHold);
                _ShowInRange(CPUTemperatureMinutesNumericUpDown, GlobalSettings.CpuTemperatureThresHoldTimeSpan);
                _ShowInRange(MemoryPercentageNumericUpDown, GlobalSettings.MemoryThresHold);
                _ShowInRange(MemoryMinutesNumericUpDown, GlobalSettings.MemoryThresHoldTimeSpan);
                // Each action index defaults to 0 when nothing is stored; a stored index outside
                // the combobox's items makes SelectedIndex throw, and the finally still clears the
                // loading flag.
                MemoryActionsCombobox.SelectedIndex = RegistryUtilities.RegistryReadInt32TelraRen("Safety\\MEM01", "Action", 0);
                CpuUsageActionsCombobox.SelectedIndex = RegistryUtilities.RegistryReadInt32TelraRen("Safety\\CPU01", "Action", 0);
                CpuTemperatureActionsCombobox.SelectedIndex = RegistryUtilities.RegistryReadInt32TelraRen("Safety\\CPU02", "Action", 0);
            }
            finally
            {
                m_LoadingSafetySettings = false;
            }
        }

        private static void _ShowInRange(NumericUpDown box, decimal value)
        {
            // NumericUpDown.Value throws when set outside Minimum..Maximum, so the value is
            // clamped first: with bounds 1..100, a stored 150 shows as 100 and a stored 0 as 1.
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        private void _CreateLoggingColumnHeaders()
        {
            // ListView.Clear removes items and columns alike, so the headers are rebuilt from
            // nothing and repeated calls never duplicate columns.
            loggingListview.Clear();

            ColumnHeader columnHeader1 = new ColumnHeader();
            columnHeader1.Text = LanguageResources.GetString("General_Date", "Date");
            columnHeader1.Width = 120;
            loggingListview.Columns.Add(columnHeader1);

            ColumnHeader columnHeader2 = new ColumnHeader();
            columnHeader2.Text = LanguageResources.GetString("General_Type", "Type");
            columnHeader2.Width = 70;
            loggingListview.Columns.Add(columnHeader2);

            ColumnHeader columnHeader3 = new ColumnHeader();
            columnHeader3.Text = LanguageResources.GetString("General_ID", "Id");
            columnHeader3.Width = 50;
            loggingListview.Columns.Add(columnHeader3);

            ColumnHeader columnHeader4 = new ColumnHeader();
            columnHeader4.Text = LanguageResources.GetString("General_Source", "Source");
            columnHeader4.Width = 80;
            loggingListview.Columns.Add(columnHeader4);

            ColumnHeader columnHeader5 = new ColumnHeader();
            columnHeader5.Text = LanguageResources.GetString("General_Details", "Details");
            // The Details column gets no explicit width and keeps the ListView default.
            loggingListview.Columns.Add(columnHeader5);
        }

        /// <summary>
        /// Maps disk slot 1 to 4 onto its chart and label pair; any other index throws, which the
        /// catch below logs and reports as MAIN001b.
        /// </summary>
        private void _SetPartitionInfo(short diskIndex, DiskVolume diskVolume)
        {
            try
            {
                TelrarenChart disk = null;
                TelrarenLabel label = null;
                if (diskIndex == 1)
                {
                    disk = this.Drive1Chart;
                    label = this.Drive1Label;
                }
                else if (diskIndex == 2)
                {
                    disk = this.Drive2Chart;
                    label = this.Drive2Label;
                }
                else if (diskIndex == 3)
                {
                    disk = this.Drive3Chart;
                    label = this.Drive3Label;
                }
                else if (diskIndex == 4)
                {
                    disk = this.Drive4Chart;
                    label = this.Drive4Label;
                }
                else
                    throw new NotImplementedException("Illegal disk index!");

                // The pair is shown even for a null volume; then only the label is blanked and the
                // chart keeps whatever it drew before.
                disk.Visible = true;
                label.Visible = true;

                if (diskVolume != null)
                {
                    disk.Clear();

                    // The title joins the drive letter, shortened to 15 characters by
                    // TransformLongString, with the total size in gigabytes.
                    disk.Title = Utilities.TransformLongString(diskVolume.DriveLetter, 15) + " (" + Utilities.ByteToGigaByteString(diskVolume.TotalSize) + ")";
                    disk.TitleToolTip = diskVolume.Name;

                    // Slice sizes are whole gigabytes from integer division, so fractions are
                    // dropped: 1610612736 bytes used (1.5 GiB) gives a slice of 1, and a volume
                    // under 1 GiB gives 0.
                    disk.AddSlice((ulong)diskVolume.Used / 1024 / 1024 / 1024, Color.SteelBlue, string.Empty);
                    disk.AddSlice((ulong)diskVolume.Free / 1024 / 1024 / 1024, Color.Green, string.Empty);

                    label.Text = String.Format("{0}:{1} - {2}:{3}",
                    LanguageResources.GetString("General_Used", "Used"),
                    Utilities.ByteToGigaByteString(diskVolume.Used),
                    LanguageResources.GetString("General_Free", "Free"),
                    Utilities.ByteToGigaByteString(diskVolume.Free)
                    );
                }
                else
                    label.Text = String.Empty;
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN001b", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(String.Format("MAIN001b:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// A failure reported by the analyzer is only logged; unlike the other handlers it neither
        /// sets ErrorState nor shows a message.
        /// </summary>
        private void Analyzer_OnFailure(AMError error)
        {
            Utilities.WriteToLog(module, string.Format("APPLICATION FAILURE:{0}, ErrorCode:{1}, ErrorId:{2}, Analyzer:{3}, Source:{4}", error.Message, error.Code, error.Id, error.Analyzer, error.Source), m_AdminiMeModule);
        }

        private void TimeRefreshTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                Utilities.WriteToTracer("Timer_event");
                // Stopping first keeps a slow snapshot or UI update from overlapping the next
                // tick; the timer restarts at the end only when every step succeeded.
                m_TimeRefreshTimer.Stop();
                Utilities.WriteToTracer("  Timer_event-1");
                // The snapshot is read once per tick and kept in the field, so every label below
                // shows the same reading and the data-refresh handler reuses it.
                m_RealTimeInfo = m_AdminiMeAnalyzer.RealTimeInformation;
                Utilities.WriteToTracer("  Timer_event-2");
                SystemUptimeLabel.Text = string.Format(m_DHMSString, m_RealTimeInfo.UpTime.Days, m_RealTimeInfo.UpTime.Hours, m_RealTimeInfo.UpTime.Minutes, m_RealTimeInfo.UpTime.Seconds);
                Utilities.WriteToTracer("  Timer_event-3");
                TotalUptimeLabel.Text = string.Format(m_DHMSString, m_RealTimeInfo.TotalUpTime.Days, m_RealTimeInfo.TotalUpTime.Hours, m_RealTimeInfo.TotalUpTime.Minutes, m_RealTimeInfo.TotalUpTime.Seconds);
                Utilities.WriteToTracer("  Timer_event-4");
                CurrentTimeLabel.Text = DateTime.Now.ToString();
                Utilities.WriteToTracer("  Timer_event-5");
                // Entry 0 feeds the main CPU label and chart; entries 1 to 4 feed the per-core
                // views only when the array is long enough, so with 3 entries CpuView1 and
                // CpuView2 get values and CpuView3 and CpuView4 do not.
                CpuLabel.Text = m_RealTimeInfo.CpuUsage[0].ToString() + "%";
                Utilities.WriteToTracer("  Timer_event-6");
                // With animations off the chart gets no new values, yet AverageCpuLabel still
                // reads CpuView.Average and keeps showing the last average.
                if (!m_DisableAnimations)
                    CpuView.AddValues(m_RealTimeInfo.CpuUsage[0], Convert.ToInt32(CpuView.Average));
                Utilities.WriteToTracer("  Timer_event-7");
                AverageCpuLabel.Text = CpuView.Average.ToString() + "%";
                Utilities.WriteToTracer("  Timer_event-8");
                if (!m_DisableAnimations)
                {
                    Utilities.WriteToTracer("  Timer_event-8b");
                    if (m_RealTimeInfo.CpuUsage.Length >= 2)
                        CpuView1.AddValues(m_RealTimeInfo.CpuUsage[1]);

                    if (m_RealTimeInfo.CpuUsage.Length >= 3)
                        CpuView2.AddValues(m_RealTimeInfo.CpuUsage[2]);

                    if (m_RealTimeInfo.CpuUsage.Length >= 4)
                        CpuView3.AddValues(m_RealTimeInfo.CpuUsage[3]);

                    if (m_RealTimeInfo.CpuUsage.Length >= 5)
                        CpuView4.AddValues(m_RealTimeInfo.CpuUsage[4]);
                    Utilities.WriteToTracer("  Timer_event-8c");
                }

                Utilities.WriteToTracer("  Timer_event-9");
                DownloadSpeed = m_RealTimeInfo.DownloadSpeed;
                Utilities.WriteToTracer("  Timer_event-10");
                UploadSpeed = m_RealTimeInfo.UploadSpeed;
                Utilities.WriteToTracer("  Timer_event-11");
                int[] cpuTempPerCpu = m_RealTimeInfo.CpuTemperaturePerCpu;
                // A first entry of -1 means no temperature data and skips every meter; only the
                // first entry is checked.
                if (cpuTempPerCpu[0] != -1)
                {
                    int cpucount = 0;
                    // cpucount numbers the entries from 1; entries after the fourth match no
                    // branch and are ignored.
                    foreach (int temp in cpuTempPerCpu)
                    {
                        cpucount++;
                        // The formatted value is truncated to int for the meter, and the sign
                        // string produced with it goes into the label.
                        decimal val = GlobalSettings.FormatTemperature(temp, out string sign);
                        if (cpucount == 1)
                        {
                            if (!m_DisableAnimations)
                                this.CpuTemperatureMeter1.AddValues((int)val);
                            this.CpuTemp1Label.Text = $"Cpu {cpucount} {sign}";
                        }
                        else if (cpucount == 2)
                        {
                            if (!m_DisableAnimations)
                                this.CpuTemperatureMeter2.AddValues((int)val);
                            this.CpuTemp2Label.Text = $"Cpu {cpucount} {sign}";
                        }
                        else if (cpucount == 3)
                        {
                            if (!m_DisableAnimations)
                                this.CpuTemperatureMeter3.AddValues((int)val);
                            this.CpuTemp3Label.Text = $"Cpu {cpucount} {sign}";
                        }
                        else if (cpucount == 4)
                        {
                            if (!m_DisableAnimations)
                                this.CpuTemperatureMeter4.AddValues((int)val);
                            this.CpuTemp4Label.Text = $"Cpu {cpucount} {sign}";
                        }
                    }
                }

                Utilities.WriteToTracer("  Timer_event-12");
                m_TimeRefreshTimer.Start();
                Utilities.WriteToTracer("  Timer_event-13");
            }
            catch (Exception ex)
            {
                // On failure the timer stays stopped, so uptime, CPU and temperature updates halt
                // until the timer is started again elsewhere.
                m_TimeRefreshTimer.Stop();
                Utilities.WriteToLog(module, "MAIN002", ex, m_AdminiMeModule);
                ErrorState = true;
                // The message carries the exception text, its inner exception and the stack trace.
                UIMessage.ShowErrorMessage(String.Format("MAIN002:" + LanguageResources.GetString("ApplicationError_Refresh{0},Inner:{1},Stack:{2}", "Exception refresh:{0},Inner:{1},Stack:{2}"), ex.Message, ex.InnerException,
                ex.StackTrace));
            }
        }

        private void DataRefreshTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                m_DataRefreshTimer.Stop();
                // ErrorState is reset at every tick, so it reflects only this tick's failures;
                // _ClearMemoryChart can set it back to true.
                ErrorState = false;

                #region MemoryChart
                try
                {
                    // The chart is cleared before the memory values are assigned; while
                    // m_RealTimeInfo is still null, before the first time-refresh tick, the chart
                    // stays cleared.
                    _ClearMemoryChart();

                    if (m_RealTimeInfo != null)
                    {
                        MemoryFree = m_RealTimeInfo.MemoryFree;
                        MemoryUsed = m_RealTimeInfo.MemoryUsed;
                    }
                }
                catch (Exception ex)
                {
                    Utilities.WriteToLog(module, "MAIN002b", ex, m_AdminiMeModule);
                }
                #endregion MemoryChart

                #region DiskChart
                try
                {
                    // Disk totals are read only while the QSM service is running; otherwise the
                    // chart and labels keep their previous contents.
                    ServiceControllerStatus status = Utilities.GetServiceStatus("QSM");
                    if (status == ServiceControllerStatus.Running)
                    {
                        long total = m_AdminiMeAnalyzer.DisksTotal;
                        long free = m_AdminiMeAnalyzer.DisksFree;
                        // Used space is derived as total minus free; for example, 500 GB total
                        // with 200 GB free charts 300 GB used.
                        long used = total - free;

                        DiskLabelUsed.Text = String.Format("{0}", Utilities.ByteToGigaByteString(used));
                        DiskLabelFree.Text = String.Format("{0}", Utilities.ByteToGigaByteString(free));
                        DiskChart.Clear();
                        DiskChart.Title = Utilities.ByteToGigaByteString(total);
                        // Free is added before used here, the reverse of the per-partition charts,
                        // and both are truncated to whole gigabytes the same way.
                        DiskChart.AddSlice((ulong)free / 1024 / 1024 / 1024, Color.Green, string.Empty);
                        DiskChart.AddSlice((ulong)used / 1024 / 1024 / 1024, Color.SteelBlue, string.Empty);
                    }
                }
                catch (Exception ex)
                {
                    Utilities.WriteToLog(module, "MAIN002c", ex, m_AdminiMeModule);
                }

                #endregion DiskChart

                try
                {
                    // A failed redraw is only traced, and the timer is still restarted.
                    Refresh();
                }
                catch (Exception ex)
                {
                    Utilities.WriteToTracer("DataTimer_event, Error:" + ex.Message + ",Inner:" + ex.InnerException);
                }
                // Reached only when no exception escaped the sections above, because each section
                // catches its own errors.
                m_DataRefreshTimer.Start();
            }
            catch (Exception ex)
            {
                // The outer catch leaves the timer stopped, and any error from the final redraw
                // attempt is swallowed.
                m_DataRefreshTimer.Stop();
                Utilities.WriteToLog(module, "MAIN003", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(String.Format("MAIN003:" + LanguageResources.GetString("ApplicationError_Refresh", "Exception refresh:{0}"), ex.Message));
                try
                {
                    Refresh();
                }
                catch { }
            }
        }

        private void ExtraDataRefreshTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Same stop, work, restart pattern as the data timer, with its own error codes.
                m_ExtraDataRefreshTimer.Stop();
                ErrorState = false;

                #region ConsumerList
                try
                {
                    // Each list is bound in its own try, so a failure fetching memory consumers
                    // still lets the CPU list update, and both failures are only logged.
                    TopMemoryConsumersListbox.DataSource = ProcessData.Instance.MemoryConsumers;
                }
                catch (Exception exMem)
                {
                    Utilities.WriteToLog(module, "MAIN054a", exMem, m_AdminiMeModule);
                }
                try
                {
                    TopCpuConsumersListbox.DataSource = ProcessData.Instance.CPUConsumers;
                }
                catch (Exception exCpu)
                {
                    Utilities.WriteToLog(module, "MAIN054b", exCpu, m_AdminiMeModule);
                }
                #endregion

                try
                {
                    Refresh();
                }
                catch (Exception ex)
                {
                    Utilities.WriteToTracer("ExtraDataTimer_event, Error:" + ex.Message + ",Inner:" + ex.InnerException);
                }
                m_ExtraDataRefreshTimer.Start();
            }
            catch (Exception ex)
            {
                m_ExtraDataRefreshTimer.Stop();
                Utilities.WriteToLog(module, "MAIN055", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(String.Format("MAIN055:" + LanguageResources.GetString("ApplicationError_Refresh", "Exception refresh:{0}"), ex.Message));
                try
                {
                    Refresh();
                }
                catch { }
            }
        }

        /// <summary>
        /// Any clearing failure sets ErrorState and shows a message; when called from the data
        /// timer this overrides that tick's reset of ErrorState.
        /// </summary>
        private void _ClearMemoryChart()
        {
            try
            {
                MemoryChart.Clear();
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN004", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage("MAIN004:" + String.Format(LanguageResources.GetString("ApplicationError_Clearing", "Exception while clearing:{0}"), ex.Message));
            }
        }

        private void _RefreshShortcutMenu()
        {
            try
            {
                // Every key under Shortcuts becomes one menu entry, resolved into a ShortcutInfo
                // through GlobalSettings.
                StringList shortcuts = RegistryUtilities.RegistryGetKeysTelraRen("Shortcuts");

                // Items are removed from the end until only the first two fixed entries remain, so
                // rebuilding never duplicates shortcuts.
                while (ShortcutsDropDownButton.DropDownItems.Count > 2)
                    ShortcutsDropDownButton.DropDownItems.RemoveAt(ShortcutsDropDownButton.DropDownItems.Count - 1);

                foreach (string key in shortcuts)
                {
                    ShortcutInfo info = GlobalSettings.GetShortcutInfo(key);
                    ToolStripMenuItem loop = new ToolStripMenuItem(info.Name);
                    // The ShortcutInfo travels in Tag, and every shortcut item shares the same
                    // Click handler.
                    loop.Tag = info;
                    loop.Click += new EventHandler(ControlPanelToolStripMenuItem_Click);
                    ShortcutsDropDownButton.DropDownItems.Add(loop);
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN005", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(
                String.Format("MAIN005:" + LanguageResources.GetString("ApplicationError_UpdateShortcutMenu", "Exception while updating the shortcutmenu:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Returns true once a process is launched and false only when the tracked launch throws;
        /// at most one tracked process exists at a time.
        /// </summary>
        private bool _StartProcess(string processName, string commandLine)
        {
            try
            {
                // Names containing "explorer" or "control" are started without being tracked, so
                // the process launched before them is not killed, nor are they later.
                if (processName.Contains("explorer") || processName.Contains("control"))
                {
                    Process.Start(processName, commandLine);
                    return true;
                }

                // Launching a tracked process first kills the previously tracked one.
                if (this.m_CurrentProcess != null)
                    this.m_CurrentProcess.Kill();
            }
            catch (Exception)
            {
                // A failed Kill, for example on a process that already exited, drops the stale
                // reference, and the launch below still runs.
                this.m_CurrentProcess = null;
            }

            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // Shell execution lets processName be a document or a registered name as well as
                // an executable path.
                startInfo.UseShellExecute = true;
                startInfo.FileName = processName;
                startInfo.Arguments = commandLine;
                // Process.Start can return null when the shell hands the request to an existing
                // process; the field is then null and nothing is killed on the next launch.
                this.m_CurrentProcess = Process.Start(startInfo);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts to the unit chosen in GlobalSettings.TemperatureFormat and discards the unit
        /// sign.
        /// </summary>
        private decimal _FormatTemperature(decimal temperature)
        {
            string sign;
            return Utilities.TranslateTemperature(temperature, GlobalSettings.TemperatureFormat, out sign);
        }

        private void _RefreshServiceStatus()
        {
            try
            {
                // Only Running counts as running; stopped, paused and pending states all show the
                // not-running text and the start link.
                ServiceControllerStatus status = Utilities.GetServiceStatus("TelraRenServerStatsService");
                if (status == ServiceControllerStatus.Running)
                {
                    ServiceLabel.Text = LanguageResources.GetString("General_ServiceRunning", "AdminiMe service is running");
                    ServiceLinkLabel.Text = LanguageResources.GetString("General_ServiceRestart", "Click to restart service");
                    ServicePictureboxOn.Visible = true;
                    ServicePictureboxOff.Visible = false;
                }
                else
                {
                    ServiceLabel.Text = LanguageResources.GetString("General_ServiceNotRunning", "AdminiMe service is not running");
                    ServiceLinkLabel.Text = LanguageResources.GetString("General_ServiceStart", "Click to start the service");
                    ServicePictureboxOn.Visible = false;
                    ServicePictureboxOff.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // On error the link text is left as it was, and only the label and pictures switch
                // to the error state.
                ServiceLabel.Text = LanguageResources.GetString("General_ServiceError", "AdminiMe service error!");
                ServicePictureboxOn.Visible = false;
                ServicePictureboxOff.Visible = true;
                Utilities.WriteToLog(module, "MAIN006", ex, m_AdminiMeModule);
                ErrorState = true;
                UIMessage.ShowErrorMessage(
                String.Format("MAIN006:" + LanguageResources.GetString("ApplicationError_ServiceStatusProblem", "MAIN006:There was a problem getting the status of the service:{0}\nPlease try to start it manually via the 'services' in the control panel.Inner:{1}"), ex.Message, ex.InnerException));
            }
            // The label is made visible on every path, including the error path.
            ServiceLabel.Visible = true;
        }

        //Thread safe listview adding
        private void DiskInfoListViewClear()
        {
            // Control.Invoke runs the lambda on the UI thread and blocks the calling thread until
            // it finishes, so these wrappers can be called from a worker thread.
            this.Invoke(
                (ThreadStart)(
                    () => {
                        DiskInfoListView.Items.Clear();
                    }
                )
            );
        }

        private void DiskInfoListViewItemAdd(ListViewItem item)
        {
            this.Invoke(
                (ThreadStart)(
                    () => {
                        // The item is added on the UI thread; the caller is blocked until the add
                        // completes.
                        DiskInfoListView.Items.Add(item);
                    }
                )
            );
        }

        private void DiskInfoListViewSort()
        {
            this.Invoke(
                (ThreadStart)(
                    () => {
                        DiskInfoListView.Sort();
                    }
                )
            );
        }

        private void DiskInfoListViewSelectedIndex(int index)
        {
            this.Invoke(
                (ThreadStart)(
                    () => {
                         // The index is captured by the lambda and applied on the UI thread.
                         DiskInfoListView.SelectedIndex = index;
                    }
                )
            );
        }

        #endregion Methods

    }
}
