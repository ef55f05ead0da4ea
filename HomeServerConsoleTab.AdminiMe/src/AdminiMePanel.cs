/*
 * Hosts a Windows Forms user control that shows server monitoring data, statistics and settings
 * across several tab pages. The constructor builds the designer controls and creates the analyzer.
 * It then copies the analyzer's startup statistics into labels and starts three timers, each wired
 * to its own Elapsed handler. Write-only properties take incoming values such as network speeds
 * and memory amounts and push them into labels, meters and charts; the two memory setters share
 * cached totals. Helper methods re-send text, clear and enable calls onto the control's own thread
 * when a caller runs elsewhere. The ErrorState property turns the main status labels red when
 * initialization fails.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using Microsoft.HomeServer.Extensibility;
using System.Diagnostics;
using System.ServiceProcess;
using System.Text;
using System.Timers;
using TelraRen.AdminiMe;
using TelraRen.AdminiMe.Controls;
using TelraRen.Statistics;


namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe {
    public partial class AdminiMePanel : System.Windows.Forms.UserControl {

        #region CONSTANTS and STATIC variables
        /// <summary>
        /// Source name written with every log entry from this panel; the constructor also passes it
        /// to the analyzer as its name.
        /// </summary>
        private const string module = "AdminiMe Tab";
        #endregion

        #region MEMBER variables
        // misc.
        bool m_DisableAnimations = false;

        private TelrarenTabPage MainTabPage;
        private TabPage ServerTabPage;
        private TelrarenGroupBox CpuGroupbox;
        private TelrarenLabel label6;
        private TelrarenLabel label4;
        private TelrarenMeter CpuView;
        private System.Diagnostics.Process m_CurrentProcess;
        private TelrarenLabel AverageCpuLabel;
        private TelrarenLabel CpuLabel;
        private TelrarenGroupBox MemoryGroupbox;
        private TelrarenChart MemoryChart;
        private TelrarenLabel telrarenLabel41;
        private TelrarenGroupBox NetworkGroupbox;
        private TelrarenLabel Label9;
        private TelrarenLabel Label8;
        private TelrarenMeter NetworkDownloadView;
        private TelrarenLabel UploadSpeedLabel;
        private TelrarenLabel DownloadSpeedLabel;
        private TabPage ConfigureTabPage;
        private TelrarenGroupBox NetworkSettingsGroupbox;
        private WizardPageComboBox NetworkCardCombobox;
        private TelrarenLabel telraRenLabel1;
        private TelrarenGroupBox DiskSettingsGroupbox;
        private QNumericUpDown CpuTreshHoldNumericUpDown;
        private TelrarenLabel telraRenLabel4;
        private TelrarenLabel telraRenLabel5;
        private QNumericUpDown MemoryTreshHoldNumericUpDown;
        private TelrarenLabel telraRenLabel3;
        private TelrarenLabel telraRenLabel2;
        private TelrarenGroupBox SystemGroupBox;
        private TelrarenLabel telraRenLabel6;
        private TelrarenLabel telraRenLabel7;
        private QNumericUpDown UptimeTreshHoldNumericUpDown;
        private TelrarenMeter NetworkUploadView;
        private CheckedListBox EventLogsListbox;
        private TelrarenLabel telrarenLabel14;
        private TelrarenLabel telrarenLabel15;
        private QNumericUpDown UploadQuotaNumericUpDown;
        private TelrarenLabel telrarenLabel12;
        private TelrarenLabel telrarenLabel13;
        private QNumericUpDown DownloadQuotaNumericUpDown;
        private TelrarenLabel telrarenLabel16;
        private QNumericUpDown CpuTreshHoldTimeSpanNumericUpDown;
        private TelrarenLabel telrarenLabel18;
        private TelrarenLabel telrarenLabel19;
        private QNumericUpDown AnalysisIntervalNumericUpDown;
        private QButton ApplyButton;
        private WizardPageComboBox UploadQuotaPerdiodCombobox;
        private WizardPageComboBox DownloadQuotaPerdiodCombobox;
        private IConsoleServices consoleServices;
        private ToolTip toolTip1;
        private TelrarenLabel telrarenLabel20;
        private WizardPageComboBox DriveComboBox;
        private QNumericUpDown DiscQuotaNumericUpDown;
        private QButton AddEventIdButton;
        private ListBox EventIdIgnoreListbox;
        private QButton RemoveEventIdButton;
        private TelrarenTextbox EventIdTextbox;
        private QButton RunBrowseButton;
        private TelrarenLabel telrarenLabel22;
        /// <summary>
        /// Filled in the constructor from language resources. By its fallback text it has four
        /// placeholders printed as zero-padded days, hours, minutes and seconds, so 1, 2, 3, 4
        /// would print as 01d 02h 03m 04s.
        /// </summary>
        private string m_DHMSString;
        private ConsoleToolBar MainConsoleToolBar;
        private ConsoleToolBarButton AboutButton;
        private ToolStripDropDownButton ShortcutsDropDownButton;
        private ToolStripMenuItem SystemInfoToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private TelrarenGroupBox ShortcutsGroupBox;
        private TelrarenTextbox ShortcutPathTextbox;
        private TelrarenTextbox ShortcutNameTextbox;
        private QButton ShortcutRemoveButton;
        private QButton ShortcutAddButton;
        private ListBox ShortcutsListBox;
        private QButton ShortcutBrowseButton;
        private TelrarenLabel telraRenLabel11;
        private TelrarenLabel telrarenLabel23;
        private TelrarenLabel telrarenLabel24;
        private PictureBox ServicePictureboxOn;
        private Label ServiceLabel;
        private LinkLabel ServiceLinkLabel;
        private TelrarenMeter CpuView4;
        private TelrarenMeter CpuView3;
        private TelrarenMeter CpuView2;
        private TelrarenMeter CpuView1;
        private TabPage StorageTabPage;
        private QNumericUpDown DiskTemperatureTreshHoldNumericUpDown;
        private WizardPageComboBox TemperatureFormatComboBox;
        private TelrarenListView DiskInfoListView;

        private TelrarenGroupBox DisksGroupbox;
        private TelrarenLabel Drive4Label;
        private TelrarenLabel Drive3Label;
        private TelrarenLabel Drive2Label;
        private TelrarenLabel Drive1Label;
        private TelrarenChart Drive4Chart;
        private TelrarenChart Drive3Chart;
        private TelrarenChart Drive2Chart;
        private TelrarenChart Drive1Chart;
        private ColumnHeader HDIndexHeader;
        private ColumnHeader HDUsedHeader;
        private ColumnHeader HDTotalHeader;
        private TelraRenDiskPanel DiskInfoPanel;
        private TelrarenGroupBox DiskGroupBox;
        private TelrarenLabel telrarenLabel43;
        private TelrarenChart DiskChart;
        private TelrarenLabel telrarenLabel28;
        private TelrarenLabel telrarenLabel27;
        private TelrarenLabel telrarenLabel29;
        private TelrarenLabel telrarenLabel17;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private TelrarenLabel telrarenLabel31;
        private TelrarenLabel telrarenLabel30;
        private TelrarenLabel telrarenLabel32;
        private PictureBox pictureBox4;
        private TelrarenLabel telrarenLabel33;
        private QNumericUpDown AutoShutdownTimeSpanNumericUpDown;
        private CheckBox ShutdownWhenClientsOfflineCheckbox;
        private QNumericUpDown PowerPricingNumericUpDown;
        private TelrarenLabel telrarenLabel36;
        private TelrarenLabel telrarenLabel35;
        private QNumericUpDown PowerConsumptionNumericUpDown;
        private TelrarenLabel telrarenLabel34;
        private TelrarenLabel telrarenLabel37;
        private ToolStripButton DesktopButton;
        private ToolStripButton RemoteDesktopButton;
        private ToolStripButton TaskManagerButton;
        private ToolStripButton EventViewerButton;
        private ToolStripButton PerformanceMonitorButton;
        private ToolStripSeparator toolStripSeparator2;
        private bool m_NetworkAdapterAutoSelected = false;
        private ToolStripButton ShutDownButton;
        private ToolStripSeparator toolStripSeparator1;
        private TabPage LoggingTabPage;
        private TelrarenListView loggingListview;
        private QButton ClearButton;
        private QButton RefreshStorageButton;
        private TabPage ShareConnectionTabPage;
        private TelraRenConnectionListview ShareConnectionListView;
        private QButton RefreshShareConnectionButton;
        private TelrarenLabel telrarenLabel38;
        /// <summary>
        /// The three timers are created and started in the constructor. This one gets 1000 and the
        /// other two get 6000 each, and each timer's Elapsed event goes to its own handler.
        /// </summary>
        private TelraRenTimer m_TimeRefreshTimer;
        private TelraRenTimer m_DataRefreshTimer;
        private TelraRenTimer m_ExtraDataRefreshTimer;
        /// <summary>
        /// Created in the constructor, which attaches Analyzer_OnFailure and reads
        /// StartupStatistics from it to fill the statistics labels.
        /// </summary>
        private AdminiMeAnalyzer  m_AdminiMeAnalyzer;
        private RealTimeInfo m_RealTimeInfo;
        private AnalyzerType m_AnalyzersToRestart;
        private bool m_FirstTimeStorage = false;
        private bool m_LoadingSafetySettings = false;
        private TelrarenLabel DiskLabelFree;
        private TelrarenLabel DiskLabelUsed;
        private ToolStripButton CommunicationSettingsButton;
        private ToolStripSeparator toolStripSeparator3;
        private WizardPageComboBox DiskComboBox;
        private TelrarenLabel telrarenLabel8;
        private TelrarenTextbox RunPathTextbox;
        private TelrarenLabel telrarenLabel9;
        private TelrarenLabel TemperatureCpuLabel;
        private TelrarenLabel telrarenLabel44;
        private TelrarenLabel MemoryLabelFree;
        private TelrarenLabel MemoryLabelUsed;
        private TelrarenLabel telrarenLabel39;
        private TelraRenDiskPanel panel;
        private TelrarenLabel telrarenLabel10;
        private QNumericUpDown CpuTemperatureTreshHoldTimeSpanNumericUpDown;
        private TelrarenLabel telrarenLabel26;
        private TelrarenLabel telrarenLabel40;
        private QNumericUpDown CpuTemperatureTreshHoldNumericUpDown;
        private TelrarenLabel DiskTemperatureFormatLabel;
        private TelrarenLabel CpuTemperatureFormatLabel;
        private CheckBox MonitorWebSitesCheckbox;
        private ToolStripButton HelpImproveButton;
        private TelrarenLabel telrarenLabel42;
        private QNumericUpDown MemoryTreshHoldTimeSpanNumericUpDown;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private TelrarenLabel telrarenLabel45;
        private ToolStripButton RegistrationButton;
        private ToolStripLabel RegistrationLabel;
        private TelrarenTextbox ShortcutCommandlineTextbox;
        private TelrarenLabel telrarenLabel46;
        private TabPage ExtraTabPage;
        private TelrarenGroupBox telrarenGroupBox2;
        private TelrarenLabel telrarenLabel47;
        private TelrarenLabel telrarenLabel48;
        private TelrarenLabel telrarenLabel51;
        private TelrarenLabel telrarenLabel49;
        private TelrarenGroupBox telrarenGroupBox3;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private TelrarenLabel telrarenLabel52;
        private TelrarenLabel telrarenLabel53;
        private QNumericUpDown ReportIntervalNumericUpDown;
        private TelrarenTextbox RunProcessCommandlineTextBox;
        private TelrarenLabel telrarenLabel55;
        private TelrarenLabel telrarenLabel56;
        private QButton RunProcessBrowseButton;
        private TelrarenTextbox RunProcessPathTextBox;
        private TelrarenLabel NumberOfSuspendsLabel;
        private TelrarenLabel NumberOfResumesLabel;
        private TelrarenLabel NumberOfShutDownsLabel;
        private TelrarenLabel NumberOfLogOffsLabel;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        /// <summary>
        /// Vendor returned by Utilities.GetWHSVendor during construction and written into the
        /// startup log line.
        /// </summary>
        private WhsVendor m_Vendor;
        /// <summary>
        /// Starts as Undetected and, in the code here, is passed unchanged to every log call and to
        /// the analyzer constructor.
        /// </summary>
        private AdminiMeModule m_AdminiMeModule= AdminiMeModule.Undetected;
        private PictureBox ServicePictureboxOff;
        private TelrarenGroupBox telrarenGroupBox4;
        private TelrarenLabel telrarenLabel60;
        private QNumericUpDown MemoryMinutesNumericUpDown;
        private TelrarenLabel telrarenLabel61;
        private TelrarenLabel MemoryActionsLabel;
        private QNumericUpDown MemoryPercentageNumericUpDown;
        private TelrarenLabel telrarenLabel59;
        private QNumericUpDown CPUMinutesNumericUpDown;
        private TelrarenLabel telrarenLabel58;
        private TelrarenLabel CPUActionsLabel;
        private QNumericUpDown CPUPercentageNumericUpDown;
        private TelrarenLabel telrarenLabel57;
        private QNumericUpDown CPUTemperatureMinutesNumericUpDown;
        private TelrarenLabel CpuTemperatureActionsLabel;
        private QNumericUpDown CPUTemperatureNumericUpDown;
        private TelrarenLabel CpuTemperatureFormatLabel2;
        private QButton Apply2Button;
        private WizardPageComboBox MemoryActionsCombobox;
        private WizardPageComboBox CpuTemperatureActionsCombobox;
        private WizardPageComboBox CpuUsageActionsCombobox;
        private ToolStripButton DisableAnimationButton;
        /// <summary>
        /// Cached memory figures shown with an Mb suffix. The MemoryFree and MemoryUsed setters
        /// each replace one of the two parts and recompute memoryTotal from both, so the total is
        /// only complete once both setters have run.
        /// </summary>
        private ulong memoryTotal = 0;
        private ulong memoryFree = 0;
        private ulong memoryUsed = 0;
        private QButton ExportButton;
        private TelrarenLabel CurrentTimeLabel;
        private TelrarenLabel telrarenLabel21;
        private TelrarenLabel SystemUptimeLabel;
        private TelrarenLabel label1;

        // Used to hold the column which should be sorted
        private int sortColumn = -1;

        private TelrarenGroupBox telrarenGroupBox1;
        private ListBox TopCpuConsumersListbox;
        private ListBox TopMemoryConsumersListbox;
        private TelrarenLabel telrarenLabel50;
        private TelrarenLabel telrarenLabel54;
        private TelrarenGroupBox StatisticsGroupbox;
        private TelrarenLabel telrarenLabel25;
        private TelrarenLabel TotalUptimeLabel;
        private TelrarenLabel NumberOfStartsLabel;
        private TelrarenLabel label3;
        private TelrarenLabel LongestUptimeLabel;
        private TelrarenLabel label7;
        private TelrarenLabel LastStartLabel;
        private TelrarenLabel label5;
        private TelrarenLabel FirstStartLabel;
        private TelrarenLabel label2;
        private TelrarenGroupBox CpuTemperatureGroupbox;
        private TelrarenLabel CpuTemp4Label;
        private TelrarenLabel CpuTemp3Label;
        private TelrarenLabel CpuTemp2Label;
        private TelrarenLabel CpuTemp1Label;
        private TelrarenMeterEx CpuTemperatureMeter4;
        private TelrarenMeterEx CpuTemperatureMeter3;
        private TelrarenMeterEx CpuTemperatureMeter2;
        private TelrarenMeterEx CpuTemperatureMeter1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region CONSTRUCTORs
        public AdminiMePanel() {
            // The designer controls are created outside the try block because every later step
            // writes to them. The catch handler also needs them, since ErrorState recolours
            // labels; an exception here therefore goes straight to the caller.
            InitializeComponent();

            try {
                Utilities.WriteToLog(module, "AdminiMePanel CONSTRUCTOR enter", m_AdminiMeModule);

                string coreDll;
                // GetWHSVendor requires the out argument, but coreDll is not read again in this
                // constructor.
                m_Vendor = Utilities.GetWHSVendor(out coreDll);
                // Sets the analyzer status to Undetected before the analyzer object is created and
                // initialized.
                _SetAnalyzerStatus(AnalyzerType.Undetected);

                // The analyzer receives the module name and the current m_AdminiMeModule value,
                // which is still Undetected at this point.
                m_AdminiMeAnalyzer = new AdminiMeAnalyzer(module, m_AdminiMeModule);
                // The failure handler is attached before Initialize runs, so any OnFailure raised
                // during initialization already reaches Analyzer_OnFailure.
                m_AdminiMeAnalyzer.OnFailure += new ErrorEventDelegate(Analyzer_OnFailure);
                m_AdminiMeAnalyzer.Initialize(false);

                // Falls back to the built-in four-field pattern when the resource entry is not
                // found.
                m_DHMSString = LanguageResources.GetString("DHMSString", "{0:00}d {1:00}h {2:00}m {3:00}s");

                Utilities.WriteToLog(module, string.Format(" AdminiMePanel retrieving startup statistics, vendor:{0}", m_Vendor), m_AdminiMeModule);

                // Retrieve the startup information
                TimeStatistics timeStatistics = m_AdminiMeAnalyzer.StartupStatistics;
                // Each counter and date uses default ToString formatting, so the dates appear in
                // the current culture's format.
                NumberOfStartsLabel.Text = timeStatistics.NumberOfStarts.ToString();
                FirstStartLabel.Text = timeStatistics.FirstStartDate.ToString();
                LastStartLabel.Text = timeStatistics.LastStartDate.ToString();
                NumberOfLogOffsLabel.Text = timeStatistics.LogOffs.ToString();
                NumberOfShutDownsLabel.Text = timeStatistics.ShutDowns.ToString();
                NumberOfResumesLabel.Text = timeStatistics.Resumes.ToString();
                NumberOfSuspendsLabel.Text = timeStatistics.Suspends.ToString();


                // Only whole days, hours and minutes of the longest uptime are shown; seconds are
                // dropped.
                int longestUptimeDays = timeStatistics.LongestUpTime.Days;
                int longestUptimeHours = timeStatistics.LongestUpTime.Hours;
                int longestUptimeMinutes = timeStatistics.LongestUpTime.Minutes;
                // Placeholders 4 to 6 carry localized unit suffixes. For example, 2 days, 5 hours
                // and 7 minutes with default resources prints as "2d 5h 7m - " followed by the
                // short date of that record.
                string longestUptimeDateString = timeStatistics.LongestUpTimeDate.Date.ToShortDateString();

                // A date equal to DateTime.MinValue means no longest uptime was recorded, so the
                // label is left empty.
                if (timeStatistics.LongestUpTimeDate.Date == DateTime.MinValue)
                    LongestUptimeLabel.Text = string.Empty;
                else
                    LongestUptimeLabel.Text = string.Format("{0}{4} {1}{5} {2}{6} - {3}", longestUptimeDays, longestUptimeHours, longestUptimeMinutes, longestUptimeDateString,
                        LanguageResources.GetString("Days_d", "d"),
                        LanguageResources.GetString("Hours_h", "h"),
                        LanguageResources.GetString("Minutes_m", "m"));

                // Fills the shortcut menu once during construction, before any timer starts.
                _RefreshShortcutMenu();

                // The interval written to the log is the same value passed to the timer created
                // just below.
                Utilities.WriteToLog(module, string.Format(" Initializing time refresh timer, interval:{0}", 1000), m_AdminiMeModule);

                // Initialize and start the time refresh timer
                m_TimeRefreshTimer = new TelraRenTimer(1000);
                // The handler is attached before Start so the first tick is not raised without a
                // subscriber.
                m_TimeRefreshTimer.Elapsed += new ElapsedEventHandler(TimeRefreshTimer_Elapsed);
                m_TimeRefreshTimer.Start();

                Utilities.WriteToLog(module, string.Format(" Initializing data refresh timer, interval:{0}", 6000), m_AdminiMeModule);

                // Initialize and start the data refresh timer
                m_DataRefreshTimer = new TelraRenTimer(6000);
                // Same order as the time timer: subscribe first, then start, with an interval of
                // 6000.
                m_DataRefreshTimer.Elapsed += new ElapsedEventHandler(DataRefreshTimer_Elapsed);
                m_DataRefreshTimer.Start();

                // Initialize and start the extra data refresh timer
                m_ExtraDataRefreshTimer = new TelraRenTimer(6000);
                // Runs alongside the data refresh timer with the same 6000 interval but feeds a
                // separate handler.
                m_ExtraDataRefreshTimer.Elapsed += new ElapsedEventHandler(ExtraDataRefreshTimer_Elapsed);
                m_ExtraDataRefreshTimer.Start();

                // The stored text decides which meter the first display uses. A value equal to
                // "CpuView" passes CpuView1 as the sender to the double-click handler; any other
                // value passes CpuView.
                string openCpu = RegistryUtilities.RegistryReadStringTelraRen(String.Empty, "CpuView");

                // First display
                if (!openCpu.Equals("CpuView"))
                    CpuView_DoubleClick(CpuView, new System.EventArgs());
                else
                    CpuView_DoubleClick(CpuView1, new System.EventArgs());

                Utilities.WriteToLog(module, "AdminiMePanel CONSTRUCTOR exit", m_AdminiMeModule);
                // Units
                DiskChart.ToolTipAddon = LanguageResources.GetString("Size_Gb", "GB");
                // The disk charts show tooltips in GB, while the memory chart below uses MB.
                Drive4Chart.ToolTipAddon = LanguageResources.GetString("Size_Gb", "GB");
                Drive3Chart.ToolTipAddon = LanguageResources.GetString("Size_Gb", "GB");
                Drive2Chart.ToolTipAddon = LanguageResources.GetString("Size_Gb", "GB");
                Drive1Chart.ToolTipAddon = LanguageResources.GetString("Size_Gb", "GB");
                MemoryChart.ToolTipAddon = LanguageResources.GetString("Size_Mb", "MB");
            }
            catch (Exception exception) {
                // Any exception skips all remaining steps, so later timers or labels can stay
                // unset. The error is logged under code MAIN000, the status labels turn red and an
                // error message is shown.
                Utilities.WriteToLog(module, "MAIN000", exception, m_AdminiMeModule);
                ErrorState = true;
                // "MAIN000:" is joined to the localized template before formatting, so the
                // exception message fills the template's {0}.
                UIMessage.ShowErrorMessage(string.Format("MAIN000:" + LanguageResources.GetString("ApplicationError_Initialization", "Exception during initialization:{0}"), exception.Message));
            }
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Write-only. The value is shown with a localized kBps suffix and, unless animations are
        /// disabled, added to the download meter. Convert.ToInt32 throws OverflowException for
        /// values outside the Int32 range.
        /// </summary>
        public long DownloadSpeed {
            set {
                DownloadSpeedLabel.Text = value.ToString() + LanguageResources.GetString("Speed_kBps", "kBps");
                // With animations off, the label still updates but the meter receives no new
                // value.
                if(!m_DisableAnimations)
                    NetworkDownloadView.AddValues(Convert.ToInt32(value));
            }
        }

        /// <summary>
        /// Upload counterpart of DownloadSpeed, with the same suffix, animation check and Int32
        /// range limit.
        /// </summary>
        public long UploadSpeed {
            set {
                UploadSpeedLabel.Text = value.ToString() + LanguageResources.GetString("Speed_kBps", "kBps");

                if (!m_DisableAnimations)
                    NetworkUploadView.AddValues(Convert.ToInt32(value));
            }
        }

        /// <summary>
        /// Stores the free amount and adds it to the last used amount to get the total. For
        /// example, used 3000 and free 1000 give labels of 3000Mb and 1000Mb and a chart title of
        /// 4000Mb; until MemoryUsed is set, used counts as 0. Only the free slice, in green, is
        /// added here.
        /// </summary>
        public ulong MemoryFree {
            set {
                memoryFree = value;
                memoryTotal = memoryUsed + memoryFree;
                MemoryLabelUsed.Text = string.Format("{0}Mb", memoryUsed);
                MemoryLabelFree.Text = string.Format("{0}Mb", memoryFree);
                MemoryChart.Title = string.Format("{0}Mb", memoryTotal);
                MemoryChart.AddSlice(memoryFree, Color.Green, string.Empty);
            }
        }

        /// <summary>
        /// Mirror of MemoryFree for the used amount, adding a steel-blue slice. Both setters
        /// rewrite both labels and the title, so once both have run the text is the same whichever
        /// was set first.
        /// </summary>
        public ulong MemoryUsed {
            set {
                memoryUsed = value;
                memoryTotal = memoryUsed + memoryFree;
                MemoryLabelUsed.Text = string.Format("{0}Mb", memoryUsed);
                MemoryLabelFree.Text = string.Format("{0}Mb", memoryFree);
                MemoryChart.Title = string.Format("{0}Mb", memoryTotal);
                MemoryChart.AddSlice(memoryUsed, Color.SteelBlue, string.Empty);
            }
        }

        /// <summary>
        /// Write-only; keeps the console services object in consoleServices for other members of
        /// the class to use.
        /// </summary>
        public IConsoleServices ConsoleServices {
            set {
                consoleServices = value;
            }
        }

        /// <summary>
        /// Write-only colour switch for ten status labels: true paints them red and false restores
        /// black. The constructor's catch block sets it to true.
        /// </summary>
        public bool ErrorState {
            set {
                Color c = Color.Black;
                if (value)
                    c = Color.Red;

                CurrentTimeLabel.ForeColor = c;
                SystemUptimeLabel.ForeColor = c;
                NumberOfStartsLabel.ForeColor = c;
                FirstStartLabel.ForeColor = c;
                LastStartLabel.ForeColor = c;
                LongestUptimeLabel.ForeColor = c;
                CpuLabel.ForeColor = c;
                AverageCpuLabel.ForeColor = c;
                DownloadSpeedLabel.ForeColor = c;
                UploadSpeedLabel.ForeColor = c;
            }
        }
        #endregion

        #region Delegates and Invokers

        /// <summary>
        /// Sets a control's text from any thread. When the control reports InvokeRequired, the call
        /// is sent through this panel's Invoke, which waits while SetText runs again on the UI
        /// thread. There InvokeRequired is false and the text is assigned directly.
        /// </summary>
        public void SetText(Control control, string text) {
            if (control.InvokeRequired) {
                SetTextCallback d = new SetTextCallback(SetText);
                Invoke(d, new object[] { control, text });
            }
            else {
                control.Text = text;
            }
        }

        /// <summary>
        /// Same thread-marshalling pattern as SetText, clearing a TextBox on its owning thread.
        /// </summary>
        public void ClearText(TextBox control) {
            if (control.InvokeRequired) {
                ClearTextCallback d = new ClearTextCallback(ClearText);
                Invoke(d, new object[] { control });
            }
            else {
                control.Clear();
            }
        }

        /// <summary>
        /// Same pattern for enabling or disabling a QButton. The flag travels in the object array
        /// and is passed back as a bool when the delegate runs.
        /// </summary>
        public void EnableButton(QButton control, bool enable) {
            if (control.InvokeRequired) {
                EnableButtonCallback d = new EnableButtonCallback(EnableButton);
                Invoke(d, new object[] { control, enable });
            }
            else {
                control.Enabled = enable;
            }
        }

        #endregion

    }
}
