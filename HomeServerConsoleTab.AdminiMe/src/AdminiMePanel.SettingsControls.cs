using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    public partial class AdminiMePanel : UserControl
    {
        /// <summary>
        /// Sets up the settings controls of the Configure and Extra tabs and puts them in their
        /// groups, and joins the handlers that the other parts leave out.
        /// </summary>
        private void InitializeSettingsControls()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminiMePanel));

            foreach (string name in new string[] {
                "DiskSettingsGroupbox", "NetworkSettingsGroupbox", "TemperatureFormatComboBox", "DriveComboBox", "DiskComboBox",
                "CpuTemperatureFormatLabel", "DiskTemperatureFormatLabel", "AutoShutdownTimeSpanNumericUpDown", "ShutdownWhenClientsOfflineCheckbox",
                "RunProcessPathTextBox", "CpuUsageActionsCombobox", "CpuTemperatureActionsCombobox", "MemoryActionsCombobox", "telraRenLabel1",
                "telraRenLabel2", "telraRenLabel3", "telraRenLabel4", "telraRenLabel5", "telraRenLabel6", "telraRenLabel7", "telrarenLabel8",
                "telrarenLabel10", "telrarenLabel16", "telrarenLabel17", "telrarenLabel18", "telrarenLabel19", "telrarenLabel20", "telrarenLabel26",
                "telrarenLabel27", "telrarenLabel28", "telrarenLabel33", "telrarenLabel34", "telrarenLabel35", "telrarenLabel36", "telrarenLabel40",
                "telrarenLabel42", "telrarenLabel52", "telrarenLabel53", "telrarenLabel55", "telrarenLabel56" })
            {
                // Each name must match a private instance field exactly, including the
                // telraRen/telraren case. A missing name makes GetField return null and this line
                // throw, and a field that is not a Control fails the cast.
                Control control = (Control)typeof(AdminiMePanel).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                // The name is also the resource key prefix, so the resx entries for this control
                // must be stored under the same name.
                resources.ApplyResources(control, name);
                control.Name = name;
            }

            // The combo items are indexed by the handlers: the temperature format 0 Celsius and 1
            // Fahrenheit, the safety actions 0 none, 1 shut down, 2 restart, 3 suspend, 4 hibernate.
            this.TemperatureFormatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TemperatureFormatComboBox.Items.AddRange(new object[] {
            resources.GetString("TemperatureFormatComboBox.Items"),
            resources.GetString("TemperatureFormatComboBox.Items1")});
            foreach (ComboBox actions in new ComboBox[] { this.CpuUsageActionsCombobox, this.CpuTemperatureActionsCombobox, this.MemoryActionsCombobox })
            {
                // DropDownList blocks typed text, so SelectedIndex is always -1 or a valid
                // position among the five actions.
                actions.DropDownStyle = ComboBoxStyle.DropDownList;
                // The keys run "SafetyActions.Items", then "SafetyActions.Items1" up to "Items4",
                // because the first key has no suffix. A missing key gives null, which Items.Add
                // rejects with an exception.
                for (int i = 0; i < 5; i++)
                    actions.Items.Add(resources.GetString("SafetyActions.Items" + (i == 0 ? string.Empty : i.ToString())));
                // All three boxes share one handler, so it has to tell them apart by sender.
                actions.SelectedIndexChanged += new System.EventHandler(this.SafetyActionsCombobox_SelectedIndexChanged);
            }
            this.DriveComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DiskComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Raising Minimum to 10 lifts the default Value of 0 to 10. That change fires
            // ValueChanged before any handler is attached.
            this.AutoShutdownTimeSpanNumericUpDown.Minimum = 10;
            this.AutoShutdownTimeSpanNumericUpDown.Maximum = 120;

            // A control has one parent, so adding it here moves it out of any container it was in
            // before.
            this.DiskSettingsGroupbox.Controls.AddRange(new Control[] {
                this.telraRenLabel4, this.CpuTreshHoldNumericUpDown, this.telraRenLabel5, this.telrarenLabel16, this.CpuTreshHoldTimeSpanNumericUpDown,
                this.telraRenLabel3, this.MemoryTreshHoldNumericUpDown, this.telraRenLabel2, this.telrarenLabel42, this.MemoryTreshHoldTimeSpanNumericUpDown,
                this.telrarenLabel26, this.CpuTemperatureTreshHoldNumericUpDown, this.CpuTemperatureFormatLabel, this.telrarenLabel10, this.CpuTemperatureTreshHoldTimeSpanNumericUpDown,
                this.telrarenLabel40, this.TemperatureFormatComboBox, this.telrarenLabel20, this.DriveComboBox, this.DiscQuotaNumericUpDown, this.telrarenLabel17,
                this.telrarenLabel8, this.DiskComboBox, this.DiskTemperatureTreshHoldNumericUpDown, this.DiskTemperatureFormatLabel });
            this.NetworkSettingsGroupbox.Controls.AddRange(new Control[] {
                this.telraRenLabel1, this.NetworkCardCombobox, this.telrarenLabel12, this.DownloadQuotaNumericUpDown, this.telrarenLabel13, this.DownloadQuotaPerdiodCombobox,
                this.telrarenLabel14, this.UploadQuotaNumericUpDown, this.telrarenLabel15, this.UploadQuotaPerdiodCombobox, this.MonitorWebSitesCheckbox });
            this.SystemGroupBox.Controls.AddRange(new Control[] {
                this.telraRenLabel6, this.UptimeTreshHoldNumericUpDown, this.telraRenLabel7, this.telrarenLabel18, this.AnalysisIntervalNumericUpDown, this.telrarenLabel19,
                this.telrarenLabel52, this.ReportIntervalNumericUpDown, this.telrarenLabel53, this.ShutdownWhenClientsOfflineCheckbox, this.AutoShutdownTimeSpanNumericUpDown, this.telrarenLabel33,
                this.telrarenLabel34, this.PowerConsumptionNumericUpDown, this.telrarenLabel35, this.telrarenLabel36, this.PowerPricingNumericUpDown,
                this.telrarenLabel55, this.RunProcessPathTextBox, this.RunProcessBrowseButton, this.telrarenLabel56,
                this.telrarenLabel27, this.EventLogsListbox, this.telrarenLabel28, this.EventIdTextbox, this.AddEventIdButton, this.EventIdIgnoreListbox, this.RemoveEventIdButton });
            // These combos join the labels and fields that the designer already placed in this
            // group box.
            this.telrarenGroupBox4.Controls.AddRange(new Control[] { this.CpuUsageActionsCombobox, this.CpuTemperatureActionsCombobox, this.MemoryActionsCombobox });

            // Handlers are attached last so the item setup and range clamping above do not run
            // them.
            this.TemperatureFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.TemperatureFormatComboBox_SelectedIndexChanged);
            this.DriveComboBox.SelectedIndexChanged += new System.EventHandler(this.DriveComboBox_SelectedIndexChanged);
            this.DiskComboBox.SelectedIndexChanged += new System.EventHandler(this.DiskComboBox_SelectedIndexChanged);
            this.ShutdownWhenClientsOfflineCheckbox.CheckedChanged += new System.EventHandler(this.ShutdownWhenClientsOfflineCheckbox_CheckedChanged);
            this.AutoShutdownTimeSpanNumericUpDown.ValueChanged += new System.EventHandler(this.AutoShutdownTimeSpanNumericUpDown_ValueChanged);
            this.RunProcessPathTextBox.TextChanged += new System.EventHandler(this.RunProcessPathTextBox_TextChanged);
            this.loggingListview.ColumnClick += new ColumnClickEventHandler(this.loggingListview_ColumnClick);
        }
    }
}
