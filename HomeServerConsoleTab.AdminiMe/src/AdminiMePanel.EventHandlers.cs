using System;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using TelraRen.AdminiMe;
using System.IO;
using Microsoft.Win32;
using TelraRen.Statistics;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    public partial class AdminiMePanel : UserControl
    {
        /// <summary>
        /// Lays out the controls and shows the registration state.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The e</param>
        private void MainTab_Load(object sender, EventArgs e)
        {
            // Invoke runs the layout on the control's UI thread, so the handler can also be raised
            // from another thread. Invoke needs the window handle to exist already.
            Invoke((MethodInvoker)delegate
            {
                try
                {
                    RunBrowseButton.Left = RunPathTextbox.Left + RunPathTextbox.Width + 6;
                    RunBrowseButton.Top = RunPathTextbox.Top;
                    RunBrowseButton.Width = 25;
                    RunBrowseButton.Height = 21;

                    ShortcutAddButton.Width = 29;
                    ShortcutAddButton.Height = 21;

                    ShortcutRemoveButton.Width = 29;
                    ShortcutRemoveButton.Height = 21;
                    ShortcutBrowseButton.Width = 29;
                    ShortcutBrowseButton.Height = 21;

                    AddEventIdButton.Width = 25;
                    AddEventIdButton.Height = 21;

                    RemoveEventIdButton.Width = 25;
                    RemoveEventIdButton.Height = 21;

                    long ChkValue = long.MaxValue;

                    string Name = string.Empty;
                    string LastName = string.Empty;
                    string Email = string.Empty;

                    string DataFilePath = Path.Combine(Utilities.GetSoftwareShare(), "adminime.data");
                    if (File.Exists(DataFilePath))
                    {
                        DataFile D = DataFile.Load(DataFilePath);
                        Name = D.Name;
                        LastName = D.LastName;
                        Email = D.Address3;
                        // The value returned here is the only input to the registration test
                        // below. Name, last name and address are read from the same file, so the
                        // label shows what was checked.
                        ChkValue = Utilities.WriteToLog(D.Company, D.Name, D.LastName, D.Address1, D.Address2, D.Address3, D.Country, D.Data1, D.Data2);
                    }

                    // ChkValue starts at long.MaxValue, so a missing data file always leaves the
                    // panel in the unregistered state. Only an exact match with this constant
                    // hides the registration button.
                    if (!ChkValue.Equals(5246258466577213560))
                    {
                        RegistrationButton.Visible = true;
                        RegistrationLabel.Text = LanguageResources.GetString("Splash2", "UNREGISTERED VERSION");
                    }
                    else
                    {
                        RegistrationButton.Visible = false;
                        // For Japanese cultures the family name is shown first. Every other
                        // culture gets given name then family name, and both use the same resource
                        // prefix.
                        if (Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.Equals("ja", StringComparison.OrdinalIgnoreCase))
                        {
                            RegistrationLabel.Text = string.Format("{0}{1} {2} ({3})", LanguageResources.GetString("Splash_RegisteredTo", "Registered to: "), LastName, Name, Email);
                        }
                        else
                        {
                            RegistrationLabel.Text = string.Format("{0}{1} {2} ({3})", LanguageResources.GetString("Splash_RegisteredTo", "Registered to: "), Name, LastName, Email);
                        }
                    }

                    // All meters and labels are hidden first so that only the branch matching the
                    // processor count makes its own controls visible.
                    CpuTemperatureMeter1.Visible = false;
                    CpuTemperatureMeter2.Visible = false;
                    CpuTemperatureMeter3.Visible = false;
                    CpuTemperatureMeter4.Visible = false;
                    CpuTemp1Label.Visible = false;
                    CpuTemp2Label.Visible = false;
                    CpuTemp3Label.Visible = false;
                    CpuTemp4Label.Visible = false;

                    // ProcessorCount picks the meter layout. Every count above two, including
                    // counts of three or more than four, uses the four-meter layout, so cores
                    // beyond the fourth get no meter.
                    if (m_AdminiMeAnalyzer.ProcessorCount == 1)
                    {
                        // A single meter spans the full strip from 10 to 458 pixels (10 + 448),
                        // the same right edge the two- and four-meter layouts end on.
                        CpuTemperatureMeter1.Left = 10;
                        CpuTemperatureMeter1.Width = 448;
                        CpuTemperatureMeter1.Visible = true;
                        CpuTemp1Label.Visible = true;
                        // Each label is moved to its meter's Left so the caption stays above the
                        // meter it names after the width change.
                        CpuTemp1Label.Left = CpuTemperatureMeter1.Left;
                    }
                    else if (m_AdminiMeAnalyzer.ProcessorCount == 2)
                    {
                        // Two meters of 219 pixels each leave a 10-pixel gap: 10 + 219 = 229, and
                        // the second starts at 239 and ends at 458.
                        CpuTemperatureMeter1.Left = 10;
                        CpuTemperatureMeter1.Width = 219;

                        CpuTemperatureMeter2.Left = 239;
                        CpuTemperatureMeter2.Width = 219;

                        CpuTemperatureMeter1.Visible = true;
                        CpuTemperatureMeter2.Visible = true;
                        CpuTemp1Label.Visible = true;
                        CpuTemp1Label.Left = CpuTemperatureMeter1.Left;
                        CpuTemp2Label.Visible = true;
                        CpuTemp2Label.Left = CpuTemperatureMeter2.Left;
                    
                    }
                    else
                    {
                        // More than two processors

                        CpuTemperatureMeter1.Left = 10;
                        // The four meters start at 10, 124, 239 and 353 with widths of about 105,
                        // so each layout still ends at 458. The third is 102 wide, which keeps its
                        // start at 239 in line with the two-meter layout.
                        CpuTemperatureMeter1.Width = 105;

                        CpuTemperatureMeter2.Left = 124;
                        CpuTemperatureMeter2.Width = 105;

                        CpuTemperatureMeter3.Left = 239;
                        CpuTemperatureMeter3.Width = 102;

                        CpuTemperatureMeter4.Left = 353;
                        CpuTemperatureMeter4.Width = 105;

                        CpuTemperatureMeter1.Visible = true;
                        CpuTemperatureMeter2.Visible = true;
                        CpuTemperatureMeter3.Visible = true;
                        CpuTemperatureMeter4.Visible = true;
                        CpuTemp1Label.Visible = true;
                        CpuTemp2Label.Visible = true;
                        CpuTemp3Label.Visible = true;
                        CpuTemp4Label.Visible = true;

                        CpuTemp1Label.Left = CpuTemperatureMeter1.Left;
                        CpuTemp2Label.Left = CpuTemperatureMeter2.Left;
                        CpuTemp3Label.Left = CpuTemperatureMeter3.Left;
                        CpuTemp4Label.Left = CpuTemperatureMeter4.Left;
                    }
                }
                catch (Exception ex)
                {
                    // On any failure the splash dialog is shown modally before the error is logged
                    // and reported, so the message box only appears after the user closes it.
                    using (SplashDialog HSS = new SplashDialog())
                        HSS.ShowDialog();

                    Utilities.WriteToLog(module, "MAIN053", ex, m_AdminiMeModule);
                    ErrorState = true;

                    UIMessage.ShowErrorMessage(string.Format("MAIN053" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
                }
            });
        }

        /// <summary>
        /// Shutdown when clients are offline checkbox checked changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void ShutdownWhenClientsOfflineCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                GlobalSettings.AutoShutdown = ShutdownWhenClientsOfflineCheckbox.Checked;
                // The time span box is editable only while automatic shutdown is on.
                AutoShutdownTimeSpanNumericUpDown.Enabled = ShutdownWhenClientsOfflineCheckbox.Checked;
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN038", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN038" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Auto shutdown time span numeric up down value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void AutoShutdownTimeSpanNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                GlobalSettings.AutoShutdownTimeSpan = AutoShutdownTimeSpanNumericUpDown.Value;
                _SetAnalyzerStatus(AnalyzerType.System);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN039", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN039" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the PowerConsumptionNumericUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PowerConsumptionNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                GlobalSettings.PowerConsumption = PowerConsumptionNumericUpDown.Value;
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN040", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN040" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the PowerPricingNumericUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PowerPricingNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                GlobalSettings.PowerPricing = PowerPricingNumericUpDown.Value;
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN041", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN041" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the Click event of the CommunicationSettingsButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CommunicationSettingsButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (DlgCommunicationSettings dialog = new DlgCommunicationSettings())
                {
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN042", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format(LanguageResources.GetString("ApplicationError_CannotLoadCommunicationDialog", "MAIN042:Could not load the communication dialog! Error:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Refresh the object
        /// </summary>
        public new void Refresh()
        {
            // Invalidate(true) also invalidates the child controls. Exceptions are ignored, so a
            // refresh attempt never reports an error.
            Invoke((MethodInvoker)delegate
            {
                try
                {
                    Invalidate(true);
                }
                catch
                {
                    // Do nothing
                }
            });
        }

        /// <summary>
        /// Handles the DrawItem event of the mainTabPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DrawItemEventArgs"/> instance containing the event data.</param>
        private void MainTabPage_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                Brush tabBrush;
                Brush brush;
                System.Drawing.Font tabFont;
                // The selected tab gets a new font and a gradient brush with a white system brush
                // for text. Other tabs reuse the event's font and create their own solid brushes.
                if (e.Index == MainTabPage.SelectedIndex)
                {
                    tabFont = new System.Drawing.Font(e.Font, FontStyle.Regular);
                    tabBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds, Color.FromArgb(104, 116, 162), Color.FromArgb(11, 27, 67), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                    brush = Brushes.White;
                }
                else
                {
                    tabFont = e.Font;
                    tabBrush = new SolidBrush(e.BackColor);
                    brush = new SolidBrush(e.ForeColor);
                }

                // The tab text is read by e.Index, so the index must be within
                // MainTabPage.TabPages.
                string tabName = MainTabPage.TabPages[e.Index].Text;

                // Center alignment
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;

                // Fill rectangle
                e.Graphics.FillRectangle(tabBrush, e.Bounds);
                
                // Draw string
                Rectangle rec = e.Bounds;
                // The text rectangle is moved down 3 pixels and shortened by 3, so the caption
                // sits a little lower inside the filled tab.
                rec = new Rectangle(rec.X, rec.Y + 3, rec.Width, rec.Height - 3);
                e.Graphics.DrawString(tabName, tabFont, brush, rec, stringFormat);

                // Dispose
                stringFormat.Dispose();

                // Only objects created here are disposed. The shared Brushes.White and the event's
                // own font must stay undisposed, which is why the two branches release different
                // objects.
                if (e.Index == MainTabPage.SelectedIndex)
                {
                    tabFont.Dispose();
                    tabBrush.Dispose();
                }
                else
                {
                    tabBrush.Dispose();
                    brush.Dispose();
                }
            }
            catch (Exception x)
            {
                Utilities.WriteToLog(module, "MAIN043", x, m_AdminiMeModule);
                ErrorState = true;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the DiskComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DiskComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected disk item's text must parse as an integer disk number. Any other
                // text throws, and the error is logged and shown.
                DiskTemperatureTreshHoldNumericUpDown.Value = GlobalSettings.GetDiskTemperature(Convert.ToInt32(DiskComboBox.SelectedItem.ToString()));
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN044", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN044:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the ColumnClick event of the loggingListview control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ColumnClickEventArgs"/> instance containing the event data.</param>
        private void loggingListview_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // A click on a new column always sorts ascending. A repeat click on the same
                // column flips the order.
                if (e.Column != sortColumn)
                {
                    // Set the sort column to the new column.
                    sortColumn = e.Column;
                    // Set the sort order to ascending by default.
                    loggingListview.Sorting = SortOrder.Ascending;
                }
                else
                {
                    // Determine what the last sort order was and change it.
                    if (loggingListview.Sorting == SortOrder.Ascending)
                        loggingListview.Sorting = SortOrder.Descending;
                    else
                        loggingListview.Sorting = SortOrder.Ascending;
                }

                // Call the sort method to manually sort.
                loggingListview.Sort();
                // Set the ListViewItemSorter property to a new ListViewItemComparer
                // object.
                this.loggingListview.ListViewItemSorter = new ListViewItemComparer(e.Column, loggingListview.Sorting);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN045", ex, m_AdminiMeModule);
                UIMessage.ShowErrorMessage(string.Format("MAIN045:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the CpuTemperatureTreshHoldNumericUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CpuTemperatureTreshHoldNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                GlobalSettings.CpuTemperatureThresHold = CpuTemperatureTreshHoldNumericUpDown.Value;
                _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN046", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN046:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the CpuTemperatureTreshHoldTimeSpanNumericUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CpuTemperatureTreshHoldTimeSpanNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                GlobalSettings.CpuTemperatureThresHoldTimeSpan = CpuTemperatureTreshHoldTimeSpanNumericUpDown.Value;
                _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN047", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN047:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the MonitorWebSitesCheckbox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MonitorWebSitesCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                GlobalSettings.MonitorWebsites = MonitorWebSitesCheckbox.Checked;
                _SetAnalyzerStatus(AnalyzerType.NetworkAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN050", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN050:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the MemoryTreshHoldTimeSpanNumericUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MemoryTreshHoldTimeSpanNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                GlobalSettings.MemoryThresHoldTimeSpan = MemoryTreshHoldTimeSpanNumericUpDown.Value;
                _SetAnalyzerStatus(AnalyzerType.MemoryAnalyzer);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN051", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN051:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the DoWork event of the backgroundWorker1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread. The list is cleared, filled, sorted and then given
            // its first selection, in that order, so index 0 points at the first disk after
            // sorting. The DiskInfoListView helpers are expected to marshal to the UI thread.
            DiskInfoListViewClear();

            foreach (PhysicalDisk disk in m_AdminiMeAnalyzer.PhysicalDisks)
            {
                ListViewItem item = disk.GetListViewItem();
                DiskInfoListViewItemAdd(item);
            }

            DiskInfoListViewSort();
            // Selecting index 0 assumes at least one physical disk was added.
            DiskInfoListViewSelectedIndex(0);
        }

        /// <summary>
        /// Handles the Refreshed event of the ShareConnectionListView control.
        /// </summary>
        private void ShareConnectionListView_OnRefreshed()
        {
            RefreshShareConnectionButton.Enabled = true;
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the backgroundWorker1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The storage refresh button is enabled again only when the worker finishes, which
            // keeps a second scan from starting while one is running.
            RefreshStorageButton.Enabled = true;
        }

        /// <summary>
        /// Handles the MouseUp event of the NetworkCardCombobox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void NetworkCardCombobox_MouseUp(object sender, MouseEventArgs e)
        {
            // A mouse release on the combo box means the user picked the adapter by hand, so the
            // adapter no longer counts as auto-selected.
            m_NetworkAdapterAutoSelected = false;
        }

        /// <summary>
        /// Handles the SelectionChangeCommitted event of the NetworkCardCombobox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void NetworkCardCombobox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // A non-null Tag marks a selection change made by the code itself. The marker is
                // cleared and the change is ignored once, so nothing is written to the registry.
                if (this.NetworkCardCombobox.Tag != null)
                {
                    this.NetworkCardCombobox.Tag = null;
                    return;
                }

                // The card name is saved only when an item is selected. The network analyzer is
                // still restarted and the restart notice still shown when it is not.
                if (NetworkCardCombobox.SelectedItem != null)
                {
                    RegistryUtilities.RegistryWriteTelraRen(string.Empty, "NetworkCard", NetworkCardCombobox.SelectedItem.ToString());
                    _SetAnalyzerStatus(AnalyzerType.NetworkAnalyzer);
                }

                m_AdminiMeAnalyzer.RestartAnalyzer(AnalyzerType.NetworkAnalyzer);

                UIMessage.ShowInfoMessage(string.Format(LanguageResources.GetString("ApplicationError_ConsoleRestartNIC", "The WHS Console will need to be restarted, for the network card to updated")));
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN008", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN008:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the ReportIntervalNumericUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ReportIntervalNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal value is truncated toward zero when it is stored as an int.
                GlobalSettings.ReporterInterval = (int)ReportIntervalNumericUpDown.Value;
                _SetAnalyzerStatus(AnalyzerType.System);
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN056", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN056:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the RunProcessPathTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RunProcessPathTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke stores the text, so partial paths are saved while typing.
            GlobalSettings.RunFileOnErrorPath = RunProcessPathTextBox.Text;
        }

        /// <summary>
        /// Handles the TextChanged event of the RunProcessCommandlineTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RunProcessCommandlineTextBox_TextChanged(object sender, EventArgs e)
        {
            GlobalSettings.RunFileOnErrorCommandline = RunProcessCommandlineTextBox.Text;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the SafetyActionsCombobox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SafetyActionsCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The sender decides which safety key is written. Each combo box stores its
                // SelectedIndex as the Action value under its own key, and an unknown sender
                // writes nothing.
                if (m_LoadingSafetySettings) return;
                if (sender == CpuUsageActionsCombobox)
                {
                    RegistryUtilities.RegistryWriteTelraRen(@"Safety\CPU01", "Action", CpuUsageActionsCombobox.SelectedIndex);
                    _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
                }
                else if (sender == CpuTemperatureActionsCombobox)
                {
                    RegistryUtilities.RegistryWriteTelraRen(@"Safety\CPU02", "Action", CpuTemperatureActionsCombobox.SelectedIndex);
                    _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
                }
                else if (sender == MemoryActionsCombobox)
                {
                    RegistryUtilities.RegistryWriteTelraRen(@"Safety\MEM01", "Action", MemoryActionsCombobox.SelectedIndex);
                    _SetAnalyzerStatus(AnalyzerType.MemoryAnalyzer);
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN058", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN058:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the SafetyMinutesNumericUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SafetyMinutesNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The minutes boxes store the time span of their warning, the same setting the
                // Configure tab edits, and mark the matching analyzer.
                if (m_LoadingSafetySettings) return;
                if (sender == CPUMinutesNumericUpDown)
                {
                    GlobalSettings.CpuThresHoldTimeSpan = CPUMinutesNumericUpDown.Value;
                    _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
                }
                else if (sender == CPUTemperatureMinutesNumericUpDown)
                {
                    GlobalSettings.CpuTemperatureThresHoldTimeSpan = CPUTemperatureMinutesNumericUpDown.Value;
                    _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
                }
                else if (sender == MemoryMinutesNumericUpDown)
                {
                    GlobalSettings.MemoryThresHoldTimeSpan = MemoryMinutesNumericUpDown.Value;
                    _SetAnalyzerStatus(AnalyzerType.MemoryAnalyzer);
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN059", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN059:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the SafetyValueNumericUpDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SafetyValueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The value boxes store the threshold of their warning, the same setting the
                // Configure tab edits, and mark the matching analyzer.
                if (m_LoadingSafetySettings) return;
                if (sender == CPUPercentageNumericUpDown)
                {
                    GlobalSettings.CpuThresHold = CPUPercentageNumericUpDown.Value;
                    _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
                }
                else if (sender == CPUTemperatureNumericUpDown)
                {
                    GlobalSettings.CpuTemperatureThresHold = CPUTemperatureNumericUpDown.Value;
                    _SetAnalyzerStatus(AnalyzerType.ProcessorAnalyzer);
                }
                else if (sender == MemoryPercentageNumericUpDown)
                {
                    GlobalSettings.MemoryThresHold = MemoryPercentageNumericUpDown.Value;
                    _SetAnalyzerStatus(AnalyzerType.MemoryAnalyzer);
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN060", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN060:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        private void DisableAnimationButton_Click(object sender, EventArgs e)
        {
            // Each click flips the animation flag, so two clicks restore the previous state.
            m_DisableAnimations = !m_DisableAnimations;
        }

        /// <summary>
        /// Write the given listview to the specified file as a CSV
        /// </summary>
        /// <param name="listView">Listview to write</param>
        /// <param name="filePath">File to save to</param>
        /// <param name="includeHidden">Include any columns which do not have a width set</param>
        public void ListViewToCSV(ListView listView, string filePath, bool includeHidden)
        {
            //make header string
            StringBuilder result = new StringBuilder();
            // The same column filter is used for the header and every row, so each field lines up
            // with its heading. With includeHidden false, columns of width zero are left out.
            WriteCSVRow(result, listView.Columns.Count, isColumnNeeded: i => includeHidden || listView.Columns[i].Width > 0, columnValue: i => listView.Columns[i].Text);

            //export data rows
            foreach (ListViewItem listItem in listView.Items)
                WriteCSVRow(result, listView.Columns.Count, i => includeHidden || listView.Columns[i].Width > 0, i => listItem.SubItems[i].Text);

            // WriteAllText replaces any existing file at the path.
            File.WriteAllText(filePath, result.ToString());
        }

        private void WriteCSVRow(StringBuilder result, int itemsCount, Func<int, bool> isColumnNeeded, Func<int, string> columnValue)
        {
            bool isFirstTime = true;
            for (int i = 0; i < itemsCount; i++)
            {
                if (!isColumnNeeded(i))
                    continue;

                // The comma goes before every field except the first one written, so a skipped
                // leading column does not leave a leading comma.
                if (!isFirstTime)
                    result.Append(",");
                isFirstTime = false;
                // Every field is wrapped in double quotes, and its own quotes are doubled. For
                // example, a row with values A and B"C gives "A","B""C".
                result.Append(String.Format("\"{0}\"", columnValue(i).Replace("\"", "\"\"")));
            }
            // Each row ends with a line break, even when no column was written.
            result.AppendLine();
        }

        /// <summary>
        /// Exports the button_ click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    // If the user cancels the dialog, nothing is written.
                    dialog.DefaultExt = "*.csv";
                    dialog.Filter = LanguageResources.GetString("CSVFilter_en", "CSV File|*.csv");
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        ListViewToCSV(loggingListview, dialog.FileName, false);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.WriteToLog(module, "MAIN061", ex, m_AdminiMeModule);
                ErrorState = true;

                UIMessage.ShowErrorMessage(string.Format("MAIN061:" + LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true. The base class always gets the
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
