using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TelraRen.AdminiMe.Controls;

using Microsoft.HomeServer.Controls;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    public partial class AdminiMePanel : UserControl
    {
        #region Windows Forms Designer

        /// <summary>
        /// Creates every control here; InitializeToolbarAndServerTab, InitializeExtraToConfigureTabs,
        /// InitializeSettingsControls and InitializeQuotasAndLayout then finish their setup in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminiMePanel));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.RunPathTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.RunBrowseButton = new Microsoft.HomeServer.Controls.QButton();
            this.NetworkUploadView = new TelraRen.AdminiMe.Controls.TelrarenMeter();
            this.NetworkDownloadView = new TelraRen.AdminiMe.Controls.TelrarenMeter();
            this.CpuView4 = new TelraRen.AdminiMe.Controls.TelrarenMeter();
            this.CpuView3 = new TelraRen.AdminiMe.Controls.TelrarenMeter();
            this.CpuView2 = new TelraRen.AdminiMe.Controls.TelrarenMeter();
            this.CpuView1 = new TelraRen.AdminiMe.Controls.TelrarenMeter();
            this.CpuView = new TelraRen.AdminiMe.Controls.TelrarenMeter();
            this.Apply2Button = new Microsoft.HomeServer.Controls.QButton();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ClearButton = new Microsoft.HomeServer.Controls.QButton();
            this.ShortcutCommandlineTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.ShortcutBrowseButton = new Microsoft.HomeServer.Controls.QButton();
            this.ShortcutRemoveButton = new Microsoft.HomeServer.Controls.QButton();
            this.ShortcutAddButton = new Microsoft.HomeServer.Controls.QButton();
            this.ShortcutsListBox = new System.Windows.Forms.ListBox();
            this.ApplyButton = new Microsoft.HomeServer.Controls.QButton();
            this.RunProcessCommandlineTextBox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.RunProcessBrowseButton = new Microsoft.HomeServer.Controls.QButton();
            this.NetworkCardCombobox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
            this.UptimeTreshHoldNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.ReportIntervalNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.MemoryTreshHoldTimeSpanNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.CpuTemperatureTreshHoldTimeSpanNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.CpuTemperatureTreshHoldNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.PowerPricingNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.PowerConsumptionNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.CpuTreshHoldTimeSpanNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.CpuTreshHoldNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.MemoryTreshHoldNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.DiskTemperatureTreshHoldNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.DiscQuotaNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.EventIdTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.EventIdIgnoreListbox = new System.Windows.Forms.ListBox();
            this.RemoveEventIdButton = new Microsoft.HomeServer.Controls.QButton();
            this.EventLogsListbox = new System.Windows.Forms.CheckedListBox();
            this.AddEventIdButton = new Microsoft.HomeServer.Controls.QButton();
            this.MonitorWebSitesCheckbox = new System.Windows.Forms.CheckBox();
            this.AnalysisIntervalNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.TotalUptimeLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.NumberOfStartsLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.LongestUptimeLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.LastStartLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.FirstStartLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CurrentTimeLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.SystemUptimeLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.MainConsoleToolBar = new Microsoft.HomeServer.Controls.ConsoleToolBar();
            this.ShortcutsDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.SystemInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutButton = new Microsoft.HomeServer.Controls.ConsoleToolBarButton();
            this.HelpImproveButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ShutDownButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.DisableAnimationButton = new System.Windows.Forms.ToolStripButton();
            this.DesktopButton = new System.Windows.Forms.ToolStripButton();
            this.RemoteDesktopButton = new System.Windows.Forms.ToolStripButton();
            this.TaskManagerButton = new System.Windows.Forms.ToolStripButton();
            this.EventViewerButton = new System.Windows.Forms.ToolStripButton();
            this.PerformanceMonitorButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.CommunicationSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.RegistrationButton = new System.Windows.Forms.ToolStripButton();
            this.RegistrationLabel = new System.Windows.Forms.ToolStripLabel();
            this.MainTabPage = new TelraRen.AdminiMe.Controls.TelrarenTabPage();
            this.ServerTabPage = new System.Windows.Forms.TabPage();
            this.telrarenGroupBox1 = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.TopCpuConsumersListbox = new System.Windows.Forms.ListBox();
            this.TopMemoryConsumersListbox = new System.Windows.Forms.ListBox();
            this.telrarenLabel50 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel54 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CpuTemperatureGroupbox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.CpuTemp4Label = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CpuTemp3Label = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CpuTemp2Label = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CpuTemp1Label = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CpuTemperatureMeter4 = new TelraRen.AdminiMe.Controls.TelrarenMeterEx();
            this.CpuTemperatureMeter3 = new TelraRen.AdminiMe.Controls.TelrarenMeterEx();
            this.CpuTemperatureMeter2 = new TelraRen.AdminiMe.Controls.TelrarenMeterEx();
            this.CpuTemperatureMeter1 = new TelraRen.AdminiMe.Controls.TelrarenMeterEx();
            this.telrarenLabel21 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.label1 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.DiskGroupBox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.DiskLabelFree = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.DiskLabelUsed = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel44 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel43 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.DiskChart = new TelraRen.AdminiMe.Controls.TelrarenChart();
            this.NetworkGroupbox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.Label9 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.Label8 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.UploadSpeedLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.DownloadSpeedLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel22 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.MemoryGroupbox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.MemoryLabelFree = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.MemoryLabelUsed = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel39 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel41 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.MemoryChart = new TelraRen.AdminiMe.Controls.TelrarenChart();
            this.CpuGroupbox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.telrarenLabel9 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.TemperatureCpuLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.label6 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.label4 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.AverageCpuLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CpuLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.ExtraTabPage = new System.Windows.Forms.TabPage();
            this.StatisticsGroupbox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.telrarenLabel25 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.label3 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.label7 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.label5 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.label2 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenGroupBox3 = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.telrarenGroupBox2 = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.NumberOfSuspendsLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.NumberOfResumesLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.NumberOfShutDownsLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.NumberOfLogOffsLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel51 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel49 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel47 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel48 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenGroupBox4 = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.CpuTemperatureFormatLabel2 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel57 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CPUTemperatureMinutesNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.CpuTemperatureActionsLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CPUTemperatureNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.telrarenLabel60 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.MemoryMinutesNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.telrarenLabel61 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.MemoryActionsLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.MemoryPercentageNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.telrarenLabel59 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CPUMinutesNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.telrarenLabel58 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CPUActionsLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CPUPercentageNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.StorageTabPage = new System.Windows.Forms.TabPage();
            this.RefreshStorageButton = new Microsoft.HomeServer.Controls.QButton();
            this.DiskInfoPanel = new TelraRen.AdminiMe.Controls.TelraRenDiskPanel();
            this.DisksGroupbox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.Drive4Label = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.Drive3Label = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.Drive2Label = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.Drive1Label = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.Drive4Chart = new TelraRen.AdminiMe.Controls.TelrarenChart();
            this.Drive3Chart = new TelraRen.AdminiMe.Controls.TelrarenChart();
            this.Drive2Chart = new TelraRen.AdminiMe.Controls.TelrarenChart();
            this.Drive1Chart = new TelraRen.AdminiMe.Controls.TelrarenChart();
            this.DiskInfoListView = new TelraRen.AdminiMe.Controls.TelrarenListView();
            this.HDIndexHeader = new System.Windows.Forms.ColumnHeader();
            this.HDUsedHeader = new System.Windows.Forms.ColumnHeader();
            this.HDTotalHeader = new System.Windows.Forms.ColumnHeader();
            this.ShareConnectionTabPage = new System.Windows.Forms.TabPage();
            this.RefreshShareConnectionButton = new Microsoft.HomeServer.Controls.QButton();
            this.telrarenLabel38 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.ShareConnectionListView = new TelraRen.AdminiMe.Controls.TelraRenConnectionListview();
            this.LoggingTabPage = new System.Windows.Forms.TabPage();
            this.ExportButton = new Microsoft.HomeServer.Controls.QButton();
            this.loggingListview = new TelraRen.AdminiMe.Controls.TelrarenListView();
            this.ConfigureTabPage = new System.Windows.Forms.TabPage();
            this.ServicePictureboxOff = new System.Windows.Forms.PictureBox();
            this.ServicePictureboxOn = new System.Windows.Forms.PictureBox();
            this.ServiceLabel = new System.Windows.Forms.Label();
            this.ShortcutsGroupBox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.telrarenLabel46 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel29 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel24 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.ShortcutPathTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.ShortcutNameTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.ServiceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SystemGroupBox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.telrarenLabel55 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel56 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.RunProcessPathTextBox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.telrarenLabel33 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.AutoShutdownTimeSpanNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.ShutdownWhenClientsOfflineCheckbox = new System.Windows.Forms.CheckBox();
            this.telraRenLabel6 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telraRenLabel1 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telraRenLabel7 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.DiskSettingsGroupbox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.MemoryActionsCombobox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
            this.CpuTemperatureActionsCombobox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
            this.CpuUsageActionsCombobox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
            this.telrarenLabel52 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel53 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel45 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel42 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.CpuTemperatureFormatLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.DiskTemperatureFormatLabel = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel10 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel26 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel40 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel8 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.DiskComboBox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
            this.telrarenLabel37 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel36 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel35 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel34 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel32 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.telrarenLabel18 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel16 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telraRenLabel4 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel19 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telraRenLabel3 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel31 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telraRenLabel2 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telraRenLabel5 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel30 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.telrarenLabel17 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel27 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel28 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.TemperatureFormatComboBox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
            this.telrarenLabel20 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.DriveComboBox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
            this.telrarenLabel23 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telraRenLabel11 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.NetworkSettingsGroupbox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.UploadQuotaPerdiodCombobox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
            this.DownloadQuotaPerdiodCombobox = new Microsoft.HomeServer.Controls.WizardPageComboBox();
            this.telrarenLabel14 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel15 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.UploadQuotaNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.telrarenLabel12 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.telrarenLabel13 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.DownloadQuotaNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.UptimeTreshHoldNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportIntervalNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryTreshHoldTimeSpanNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CpuTemperatureTreshHoldTimeSpanNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CpuTemperatureTreshHoldNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerPricingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerConsumptionNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CpuTreshHoldTimeSpanNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CpuTreshHoldNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryTreshHoldNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiskTemperatureTreshHoldNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscQuotaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalysisIntervalNumericUpDown)).BeginInit();
            this.MainConsoleToolBar.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.ServerTabPage.SuspendLayout();
            this.telrarenGroupBox1.SuspendLayout();
            this.CpuTemperatureGroupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.DiskGroupBox.SuspendLayout();
            this.NetworkGroupbox.SuspendLayout();
            this.MemoryGroupbox.SuspendLayout();
            this.CpuGroupbox.SuspendLayout();
            this.ExtraTabPage.SuspendLayout();
            this.StatisticsGroupbox.SuspendLayout();
            this.telrarenGroupBox3.SuspendLayout();
            this.telrarenGroupBox2.SuspendLayout();
            this.telrarenGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CPUTemperatureMinutesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPUTemperatureNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryMinutesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryPercentageNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPUMinutesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CPUPercentageNumericUpDown)).BeginInit();
            this.StorageTabPage.SuspendLayout();
            this.DisksGroupbox.SuspendLayout();
            this.ShareConnectionTabPage.SuspendLayout();
            this.LoggingTabPage.SuspendLayout();
            this.ConfigureTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServicePictureboxOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServicePictureboxOn)).BeginInit();
            this.ShortcutsGroupBox.SuspendLayout();
            this.SystemGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoShutdownTimeSpanNumericUpDown)).BeginInit();
            this.DiskSettingsGroupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.NetworkSettingsGroupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UploadQuotaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DownloadQuotaNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // RunPathTextbox
            // 
            resources.ApplyResources(this.RunPathTextbox, "RunPathTextbox");
            this.RunPathTextbox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.RunPathTextbox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllSystemSources;
            this.RunPathTextbox.Name = "RunPathTextbox";
            this.toolTip1.SetToolTip(this.RunPathTextbox, resources.GetString("RunPathTextbox.ToolTip"));
            this.RunPathTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RunPathTextbox_KeyDown);
            // 
            // RunBrowseButton
            // 
            resources.ApplyResources(this.RunBrowseButton, "RunBrowseButton");
            this.RunBrowseButton.BackColor = System.Drawing.Color.Transparent;
            this.RunBrowseButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.RunBrowseButton.FlatAppearance.BorderSize = 0;
            this.RunBrowseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RunBrowseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RunBrowseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RunBrowseButton.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.RunBrowseButton.IsHovered = false;
            this.RunBrowseButton.IsPressed = false;
            this.RunBrowseButton.Margins = 0;
            this.RunBrowseButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.RunBrowseButton.MinimumSize = new System.Drawing.Size(21, 21);
            this.RunBrowseButton.Name = "RunBrowseButton";
            this.toolTip1.SetToolTip(this.RunBrowseButton, resources.GetString("RunBrowseButton.ToolTip"));
            this.RunBrowseButton.UseVisualStyleBackColor = true;
            this.RunBrowseButton.Click += new System.EventHandler(this.RunBrowseButton_Click);
            // 
            // NetworkUploadView
            // 
            resources.ApplyResources(this.NetworkUploadView, "NetworkUploadView");
            this.NetworkUploadView.AutoScale = true;
            this.NetworkUploadView.BackColor = System.Drawing.Color.Black;
            this.NetworkUploadView.Maximum = 100000;
            this.NetworkUploadView.MinimumSize = new System.Drawing.Size(100, 50);
            this.NetworkUploadView.Name = "NetworkUploadView";
            this.toolTip1.SetToolTip(this.NetworkUploadView, resources.GetString("NetworkUploadView.ToolTip"));
            // 
            // NetworkDownloadView
            // 
            resources.ApplyResources(this.NetworkDownloadView, "NetworkDownloadView");
            this.NetworkDownloadView.AutoScale = true;
            this.NetworkDownloadView.BackColor = System.Drawing.Color.Black;
            this.NetworkDownloadView.Maximum = 100000;
            this.NetworkDownloadView.MinimumSize = new System.Drawing.Size(100, 50);
            this.NetworkDownloadView.Name = "NetworkDownloadView";
            this.toolTip1.SetToolTip(this.NetworkDownloadView, resources.GetString("NetworkDownloadView.ToolTip"));
            // 
            // CpuView4
            // 
            resources.ApplyResources(this.CpuView4, "CpuView4");
            this.CpuView4.BackColor = System.Drawing.Color.Black;
            this.CpuView4.Maximum = 100;
            this.CpuView4.MinimumSize = new System.Drawing.Size(100, 50);
            this.CpuView4.Name = "CpuView4";
            this.toolTip1.SetToolTip(this.CpuView4, resources.GetString("CpuView4.ToolTip"));
            this.CpuView4.DoubleClick += new System.EventHandler(this.CpuView_DoubleClick);
            // 
            // CpuView3
            // 
            resources.ApplyResources(this.CpuView3, "CpuView3");
            this.CpuView3.BackColor = System.Drawing.Color.Black;
            this.CpuView3.Maximum = 100;
            this.CpuView3.MinimumSize = new System.Drawing.Size(100, 50);
            this.CpuView3.Name = "CpuView3";
            this.toolTip1.SetToolTip(this.CpuView3, resources.GetString("CpuView3.ToolTip"));
            this.CpuView3.DoubleClick += new System.EventHandler(this.CpuView_DoubleClick);
            // 
            // CpuView2
            // 
            resources.ApplyResources(this.CpuView2, "CpuView2");
            this.CpuView2.BackColor = System.Drawing.Color.Black;
            this.CpuView2.Maximum = 100;
            this.CpuView2.MinimumSize = new System.Drawing.Size(100, 50);
            this.CpuView2.Name = "CpuView2";
            this.toolTip1.SetToolTip(this.CpuView2, resources.GetString("CpuView2.ToolTip"));
            this.CpuView2.DoubleClick += new System.EventHandler(this.CpuView_DoubleClick);
            // 
            // CpuView1
            // 
            resources.ApplyResources(this.CpuView1, "CpuView1");
            this.CpuView1.BackColor = System.Drawing.Color.Black;
            this.CpuView1.Maximum = 100;
            this.CpuView1.MinimumSize = new System.Drawing.Size(100, 50);
            this.CpuView1.Name = "CpuView1";
            this.toolTip1.SetToolTip(this.CpuView1, resources.GetString("CpuView1.ToolTip"));
            this.CpuView1.DoubleClick += new System.EventHandler(this.CpuView_DoubleClick);
            // 
            // CpuView
            // 
            resources.ApplyResources(this.CpuView, "CpuView");
            this.CpuView.BackColor = System.Drawing.Color.Black;
            this.CpuView.Maximum = 100;
            this.CpuView.MinimumSize = new System.Drawing.Size(100, 50);
            this.CpuView.Name = "CpuView";
            this.toolTip1.SetToolTip(this.CpuView, resources.GetString("CpuView.ToolTip"));
            this.CpuView.DoubleClick += new System.EventHandler(this.CpuView_DoubleClick);
            // 
            // Apply2Button
            // 
            resources.ApplyResources(this.Apply2Button, "Apply2Button");
            this.Apply2Button.BackColor = System.Drawing.Color.Transparent;
            this.Apply2Button.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.Apply2Button.FlatAppearance.BorderSize = 0;
            this.Apply2Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.Apply2Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Apply2Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Apply2Button.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.Apply2Button.IsHovered = false;
            this.Apply2Button.IsPressed = false;
            this.Apply2Button.Margins = 0;
            this.Apply2Button.MaximumSize = new System.Drawing.Size(360, 21);
            this.Apply2Button.MinimumSize = new System.Drawing.Size(72, 21);
            this.Apply2Button.Name = "Apply2Button";
            this.toolTip1.SetToolTip(this.Apply2Button, resources.GetString("Apply2Button.ToolTip"));
            this.Apply2Button.UseVisualStyleBackColor = true;
            this.Apply2Button.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // checkBox5
            // 
            resources.ApplyResources(this.checkBox5, "checkBox5");
            this.checkBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.checkBox5.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.checkBox5.Name = "checkBox5";
            this.toolTip1.SetToolTip(this.checkBox5, resources.GetString("checkBox5.ToolTip"));
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.checkBox4.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.checkBox4.Name = "checkBox4";
            this.toolTip1.SetToolTip(this.checkBox4, resources.GetString("checkBox4.ToolTip"));
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.checkBox3.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.checkBox3.Name = "checkBox3";
            this.toolTip1.SetToolTip(this.checkBox3, resources.GetString("checkBox3.ToolTip"));
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.checkBox2.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.checkBox2.Name = "checkBox2";
            this.toolTip1.SetToolTip(this.checkBox2, resources.GetString("checkBox2.ToolTip"));
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.checkBox1.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.checkBox1.Name = "checkBox1";
            this.toolTip1.SetToolTip(this.checkBox1, resources.GetString("checkBox1.ToolTip"));
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // ClearButton
            // 
            resources.ApplyResources(this.ClearButton, "ClearButton");
            this.ClearButton.BackColor = System.Drawing.Color.Transparent;
            this.ClearButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ClearButton.FlatAppearance.BorderSize = 0;
            this.ClearButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ClearButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ClearButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ClearButton.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.ClearButton.IsHovered = false;
            this.ClearButton.IsPressed = false;
            this.ClearButton.Margins = 0;
            this.ClearButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.ClearButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.ClearButton.Name = "ClearButton";
            this.toolTip1.SetToolTip(this.ClearButton, resources.GetString("ClearButton.ToolTip"));
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // ShortcutCommandlineTextbox
            // 
            resources.ApplyResources(this.ShortcutCommandlineTextbox, "ShortcutCommandlineTextbox");
            this.ShortcutCommandlineTextbox.Name = "ShortcutCommandlineTextbox";
            this.toolTip1.SetToolTip(this.ShortcutCommandlineTextbox, resources.GetString("ShortcutCommandlineTextbox.ToolTip"));
            // 
            // ShortcutBrowseButton
            // 
            resources.ApplyResources(this.ShortcutBrowseButton, "ShortcutBrowseButton");
            this.ShortcutBrowseButton.BackColor = System.Drawing.Color.Transparent;
            this.ShortcutBrowseButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ShortcutBrowseButton.FlatAppearance.BorderSize = 0;
            this.ShortcutBrowseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ShortcutBrowseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ShortcutBrowseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ShortcutBrowseButton.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.ShortcutBrowseButton.IsHovered = false;
            this.ShortcutBrowseButton.IsPressed = false;
            this.ShortcutBrowseButton.Margins = 0;
            this.ShortcutBrowseButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.ShortcutBrowseButton.MinimumSize = new System.Drawing.Size(0, 21);
            this.ShortcutBrowseButton.Name = "ShortcutBrowseButton";
            this.toolTip1.SetToolTip(this.ShortcutBrowseButton, resources.GetString("ShortcutBrowseButton.ToolTip"));
            this.ShortcutBrowseButton.UseVisualStyleBackColor = true;
            this.ShortcutBrowseButton.Click += new System.EventHandler(this.ShortcutBrowseButton_Click);
            // 
            // ShortcutRemoveButton
            // 
            resources.ApplyResources(this.ShortcutRemoveButton, "ShortcutRemoveButton");
            this.ShortcutRemoveButton.BackColor = System.Drawing.Color.Transparent;
            this.ShortcutRemoveButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ShortcutRemoveButton.FlatAppearance.BorderSize = 0;
            this.ShortcutRemoveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ShortcutRemoveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ShortcutRemoveButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ShortcutRemoveButton.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.ShortcutRemoveButton.IsHovered = false;
            this.ShortcutRemoveButton.IsPressed = false;
            this.ShortcutRemoveButton.Margins = 0;
            this.ShortcutRemoveButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.ShortcutRemoveButton.MinimumSize = new System.Drawing.Size(21, 21);
            this.ShortcutRemoveButton.Name = "ShortcutRemoveButton";
            this.toolTip1.SetToolTip(this.ShortcutRemoveButton, resources.GetString("ShortcutRemoveButton.ToolTip"));
            this.ShortcutRemoveButton.UseVisualStyleBackColor = true;
            this.ShortcutRemoveButton.Click += new System.EventHandler(this.ShortcutRemoveButton_Click);
            // 
            // ShortcutAddButton
            // 
            resources.ApplyResources(this.ShortcutAddButton, "ShortcutAddButton");
            this.ShortcutAddButton.BackColor = System.Drawing.Color.Transparent;
            this.ShortcutAddButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ShortcutAddButton.FlatAppearance.BorderSize = 0;
            this.ShortcutAddButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ShortcutAddButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ShortcutAddButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ShortcutAddButton.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.ShortcutAddButton.IsHovered = false;
            this.ShortcutAddButton.IsPressed = false;
            this.ShortcutAddButton.Margins = 0;
            this.ShortcutAddButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.ShortcutAddButton.MinimumSize = new System.Drawing.Size(21, 21);
            this.ShortcutAddButton.Name = "ShortcutAddButton";
            this.toolTip1.SetToolTip(this.ShortcutAddButton, resources.GetString("ShortcutAddButton.ToolTip"));
            this.ShortcutAddButton.UseVisualStyleBackColor = true;
            this.ShortcutAddButton.Click += new System.EventHandler(this.ShortcutAddButton_Click);
            // 
            // ShortcutsListBox
            // 
            resources.ApplyResources(this.ShortcutsListBox, "ShortcutsListBox");
            this.ShortcutsListBox.FormattingEnabled = true;
            this.ShortcutsListBox.Name = "ShortcutsListBox";
            this.toolTip1.SetToolTip(this.ShortcutsListBox, resources.GetString("ShortcutsListBox.ToolTip"));
            this.ShortcutsListBox.SelectedIndexChanged += new System.EventHandler(this.ShortcutsListBox_SelectedIndexChanged);
            // 
            // ApplyButton
            // 
            resources.ApplyResources(this.ApplyButton, "ApplyButton");
            this.ApplyButton.BackColor = System.Drawing.Color.Transparent;
            this.ApplyButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ApplyButton.FlatAppearance.BorderSize = 0;
            this.ApplyButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ApplyButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ApplyButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ApplyButton.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.ApplyButton.IsHovered = false;
            this.ApplyButton.IsPressed = false;
            this.ApplyButton.Margins = 0;
            this.ApplyButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.ApplyButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.ApplyButton.Name = "ApplyButton";
            this.toolTip1.SetToolTip(this.ApplyButton, resources.GetString("ApplyButton.ToolTip"));
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // RunProcessCommandlineTextBox
            // 
            resources.ApplyResources(this.RunProcessCommandlineTextBox, "RunProcessCommandlineTextBox");
            this.RunProcessCommandlineTextBox.Name = "RunProcessCommandlineTextBox";
            this.toolTip1.SetToolTip(this.RunProcessCommandlineTextBox, resources.GetString("RunProcessCommandlineTextBox.ToolTip"));
            this.RunProcessCommandlineTextBox.TextChanged += new System.EventHandler(this.RunProcessCommandlineTextBox_TextChanged);
            // 
            // RunProcessBrowseButton
            // 
            resources.ApplyResources(this.RunProcessBrowseButton, "RunProcessBrowseButton");
            this.RunProcessBrowseButton.BackColor = System.Drawing.Color.Transparent;
            this.RunProcessBrowseButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.RunProcessBrowseButton.FlatAppearance.BorderSize = 0;
            this.RunProcessBrowseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RunProcessBrowseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RunProcessBrowseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RunProcessBrowseButton.ImageKey = Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.RunProcessBrowseButton.IsHovered = false;
            this.RunProcessBrowseButton.IsPressed = false;
            this.RunProcessBrowseButton.Margins = 0;
            this.RunProcessBrowseButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.RunProcessBrowseButton.MinimumSize = new System.Drawing.Size(0, 21);
            this.RunProcessBrowseButton.Name = "RunProcessBrowseButton";
            this.toolTip1.SetToolTip(this.RunProcessBrowseButton, resources.GetString("RunProcessBrowseButton.ToolTip"));
            this.RunProcessBrowseButton.UseVisualStyleBackColor = true;
            this.RunProcessBrowseButton.Click += new System.EventHandler(this.RunBrowseButton_Click);
            // 
            // NetworkCardCombobox
            // 
            resources.ApplyResources(this.NetworkCardCombobox, "NetworkCardCombobox");
            this.NetworkCardCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NetworkCardCombobox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.NetworkCardCombobox.FormattingEnabled = true;
            this.NetworkCardCombobox.Name = "NetworkCardCombobox";
            this.toolTip1.SetToolTip(this.NetworkCardCombobox, resources.GetString("NetworkCardCombobox.ToolTip"));
            this.NetworkCardCombobox.SelectedIndexChanged += new System.EventHandler(this.NetworkCardCombobox_SelectedIndexChanged);
            this.NetworkCardCombobox.SelectionChangeCommitted += new System.EventHandler(this.NetworkCardCombobox_SelectionChangeCommitted);
            this.NetworkCardCombobox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NetworkCardCombobox_MouseUp);
            // 
            // UptimeTreshHoldNumericUpDown
            // 
            resources.ApplyResources(this.UptimeTreshHoldNumericUpDown, "UptimeTreshHoldNumericUpDown");
            this.UptimeTreshHoldNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UptimeTreshHoldNumericUpDown.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.UptimeTreshHoldNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UptimeTreshHoldNumericUpDown.Name = "UptimeTreshHoldNumericUpDown";
            this.toolTip1.SetToolTip(this.UptimeTreshHoldNumericUpDown, resources.GetString("UptimeTreshHoldNumericUpDown.ToolTip"));
            this.UptimeTreshHoldNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.UptimeTreshHoldNumericUpDown.ValueChanged += new System.EventHandler(this.UptimeTreshHoldNumericUpDown_ValueChanged);
            // 
            // ReportIntervalNumericUpDown
            // 
            resources.ApplyResources(this.ReportIntervalNumericUpDown, "ReportIntervalNumericUpDown");
            this.ReportIntervalNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReportIntervalNumericUpDown.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.ReportIntervalNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ReportIntervalNumericUpDown.Name = "ReportIntervalNumericUpDown";
            this.toolTip1.SetToolTip(this.ReportIntervalNumericUpDown, resources.GetString("ReportIntervalNumericUpDown.ToolTip"));
            this.ReportIntervalNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ReportIntervalNumericUpDown.ValueChanged += new System.EventHandler(this.ReportIntervalNumericUpDown_ValueChanged);
            // 
            // MemoryTreshHoldTimeSpanNumericUpDown
            // 
            resources.ApplyResources(this.MemoryTreshHoldTimeSpanNumericUpDown, "MemoryTreshHoldTimeSpanNumericUpDown");
            this.MemoryTreshHoldTimeSpanNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MemoryTreshHoldTimeSpanNumericUpDown.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.MemoryTreshHoldTimeSpanNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MemoryTreshHoldTimeSpanNumericUpDown.Name = "MemoryTreshHoldTimeSpanNumericUpDown";
            this.toolTip1.SetToolTip(this.MemoryTreshHoldTimeSpanNumericUpDown, resources.GetString("MemoryTreshHoldTimeSpanNumericUpDown.ToolTip"));
            this.MemoryTreshHoldTimeSpanNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.MemoryTreshHoldTimeSpanNumericUpDown.ValueChanged += new System.EventHandler(this.MemoryTreshHoldTimeSpanNumericUpDown_ValueChanged);
            // 
            // CpuTemperatureTreshHoldTimeSpanNumericUpDown
            // 
            resources.ApplyResources(this.CpuTemperatureTreshHoldTimeSpanNumericUpDown, "CpuTemperatureTreshHoldTimeSpanNumericUpDown");
            this.CpuTemperatureTreshHoldTimeSpanNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CpuTemperatureTreshHoldTimeSpanNumericUpDown.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.CpuTemperatureTreshHoldTimeSpanNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CpuTemperatureTreshHoldTimeSpanNumericUpDown.Name = "CpuTemperatureTreshHoldTimeSpanNumericUpDown";
            this.toolTip1.SetToolTip(this.CpuTemperatureTreshHoldTimeSpanNumericUpDown, resources.GetString("CpuTemperatureTreshHoldTimeSpanNumericUpDown.ToolTip"));
            this.CpuTemperatureTreshHoldTimeSpanNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.CpuTemperatureTreshHoldTimeSpanNumericUpDown.ValueChanged += new System.EventHandler(this.CpuTemperatureTreshHoldTimeSpanNumericUpDown_ValueChanged);
            // 
            // CpuTemperatureTreshHoldNumericUpDown
            // 
            resources.ApplyResources(this.CpuTemperatureTreshHoldNumericUpDown, "CpuTemperatureTreshHoldNumericUpDown");
            this.CpuTemperatureTreshHoldNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CpuTemperatureTreshHoldNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.CpuTemperatureTreshHoldNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CpuTemperatureTreshHoldNumericUpDown.Name = "CpuTemperatureTreshHoldNumericUpDown";
            this.toolTip1.SetToolTip(this.CpuTemperatureTreshHoldNumericUpDown, resources.GetString("CpuTemperatureTreshHoldNumericUpDown.ToolTip"));
            this.CpuTemperatureTreshHoldNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CpuTemperatureTreshHoldNumericUpDown.ValueChanged += new System.EventHandler(this.CpuTemperatureTreshHoldNumericUpDown_ValueChanged);
            // 
            // PowerPricingNumericUpDown
            // 
            resources.ApplyResources(this.PowerPricingNumericUpDown, "PowerPricingNumericUpDown");
            this.PowerPricingNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PowerPricingNumericUpDown.ForeColor = System.Drawing.Color.Red;
            this.PowerPricingNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.PowerPricingNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PowerPricingNumericUpDown.Name = "PowerPricingNumericUpDown";
            this.toolTip1.SetToolTip(this.PowerPricingNumericUpDown, resources.GetString("PowerPricingNumericUpDown.ToolTip"));
            this.PowerPricingNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.PowerPricingNumericUpDown.ValueChanged += new System.EventHandler(this.PowerPricingNumericUpDown_ValueChanged);
            // 
            // PowerConsumptionNumericUpDown
            // 
            resources.ApplyResources(this.PowerConsumptionNumericUpDown, "PowerConsumptionNumericUpDown");
            this.PowerConsumptionNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PowerConsumptionNumericUpDown.ForeColor = System.Drawing.Color.Red;
            this.PowerConsumptionNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.PowerConsumptionNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.PowerConsumptionNumericUpDown.Name = "PowerConsumptionNumericUpDown";
            this.toolTip1.SetToolTip(this.PowerConsumptionNumericUpDown, resources.GetString("PowerConsumptionNumericUpDown.ToolTip"));
            this.PowerConsumptionNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.PowerConsumptionNumericUpDown.ValueChanged += new System.EventHandler(this.PowerConsumptionNumericUpDown_ValueChanged);
            // 
            // CpuTreshHoldTimeSpanNumericUpDown
            // 
            resources.ApplyResources(this.CpuTreshHoldTimeSpanNumericUpDown, "CpuTreshHoldTimeSpanNumericUpDown");
            this.CpuTreshHoldTimeSpanNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CpuTreshHoldTimeSpanNumericUpDown.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.CpuTreshHoldTimeSpanNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CpuTreshHoldTimeSpanNumericUpDown.Name = "CpuTreshHoldTimeSpanNumericUpDown";
            this.toolTip1.SetToolTip(this.CpuTreshHoldTimeSpanNumericUpDown, resources.GetString("CpuTreshHoldTimeSpanNumericUpDown.ToolTip"));
            this.CpuTreshHoldTimeSpanNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.CpuTreshHoldTimeSpanNumericUpDown.ValueChanged += new System.EventHandler(this.CpuTreshHoldTimeSpanNumericUpDown_ValueChanged);
            // 
            // CpuTreshHoldNumericUpDown
            // 
            resources.ApplyResources(this.CpuTreshHoldNumericUpDown, "CpuTreshHoldNumericUpDown");
            this.CpuTreshHoldNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CpuTreshHoldNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CpuTreshHoldNumericUpDown.Name = "CpuTreshHoldNumericUpDown";
            this.toolTip1.SetToolTip(this.CpuTreshHoldNumericUpDown, resources.GetString("CpuTreshHoldNumericUpDown.ToolTip"));
            this.CpuTreshHoldNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CpuTreshHoldNumericUpDown.ValueChanged += new System.EventHandler(this.CpuTreshHoldNumericUpDown_ValueChanged);
            // 
            // MemoryTreshHoldNumericUpDown
            // 
            resources.ApplyResources(this.MemoryTreshHoldNumericUpDown, "MemoryTreshHoldNumericUpDown");
            this.MemoryTreshHoldNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InitializeToolbarAndServerTab();
            this.InitializeExtraToConfigureTabs();
            this.InitializeSettingsControls();
            this.InitializeQuotasAndLayout();
        }

        #endregion
    }
}
