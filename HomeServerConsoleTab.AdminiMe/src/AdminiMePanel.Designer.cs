namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    /// <summary>
    /// Gui components of AdminiMe
    /// </summary>
    public partial class AdminiMePanel
    {
        /// <summary>
        /// Design components for AdminiMe Gui
        /// </summary>
        private void InitializeToolbarAndServerTab()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminiMePanel));
            this.MemoryTreshHoldNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MemoryTreshHoldNumericUpDown.Name = "MemoryTreshHoldNumericUpDown";
            this.toolTip1.SetToolTip(this.MemoryTreshHoldNumericUpDown, resources.GetString("MemoryTreshHoldNumericUpDown.ToolTip"));
            this.MemoryTreshHoldNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.MemoryTreshHoldNumericUpDown.ValueChanged += new System.EventHandler(this.MemoryTreshHoldNumericUpDown_ValueChanged);
            resources.ApplyResources(this.DiskTemperatureTreshHoldNumericUpDown, "DiskTemperatureTreshHoldNumericUpDown");
            this.DiskTemperatureTreshHoldNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiskTemperatureTreshHoldNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.DiskTemperatureTreshHoldNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DiskTemperatureTreshHoldNumericUpDown.Name = "DiskTemperatureTreshHoldNumericUpDown";
            this.toolTip1.SetToolTip(this.DiskTemperatureTreshHoldNumericUpDown, resources.GetString("DiskTemperatureTreshHoldNumericUpDown.ToolTip"));
            this.DiskTemperatureTreshHoldNumericUpDown.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.DiskTemperatureTreshHoldNumericUpDown.ValueChanged += new System.EventHandler(this.DiskTemperatureTreshHoldNumericUpDown_ValueChanged);
            resources.ApplyResources(this.DiscQuotaNumericUpDown, "DiscQuotaNumericUpDown");
            this.DiscQuotaNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiscQuotaNumericUpDown.Name = "DiscQuotaNumericUpDown";
            this.toolTip1.SetToolTip(this.DiscQuotaNumericUpDown, resources.GetString("DiscQuotaNumericUpDown.ToolTip"));
            this.DiscQuotaNumericUpDown.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.DiscQuotaNumericUpDown.ValueChanged += new System.EventHandler(this.DiscQuotaNumericUpDown_ValueChanged);
            resources.ApplyResources(this.EventIdTextbox, "EventIdTextbox");
            this.EventIdTextbox.Name = "EventIdTextbox";
            this.toolTip1.SetToolTip(this.EventIdTextbox, resources.GetString("EventIdTextbox.ToolTip"));
            resources.ApplyResources(this.EventIdIgnoreListbox, "EventIdIgnoreListbox");
            this.EventIdIgnoreListbox.FormattingEnabled = true;
            this.EventIdIgnoreListbox.Name = "EventIdIgnoreListbox";
            this.toolTip1.SetToolTip(this.EventIdIgnoreListbox, resources.GetString("EventIdIgnoreListbox.ToolTip"));
            // 
            // RemoveEventIdButton
            // 
            resources.ApplyResources(this.RemoveEventIdButton, "RemoveEventIdButton");
            this.RemoveEventIdButton.BackColor = System.Drawing.Color.Transparent;
            this.RemoveEventIdButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.RemoveEventIdButton.FlatAppearance.BorderSize = 0;
            this.RemoveEventIdButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RemoveEventIdButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RemoveEventIdButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RemoveEventIdButton.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.RemoveEventIdButton.IsHovered = false;
            this.RemoveEventIdButton.IsPressed = false;
            this.RemoveEventIdButton.Margins = 0;
            this.RemoveEventIdButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.RemoveEventIdButton.MinimumSize = new System.Drawing.Size(21, 21);
            this.RemoveEventIdButton.Name = "RemoveEventIdButton";
            this.toolTip1.SetToolTip(this.RemoveEventIdButton, resources.GetString("RemoveEventIdButton.ToolTip"));
            this.RemoveEventIdButton.UseVisualStyleBackColor = true;
            this.RemoveEventIdButton.Click += new System.EventHandler(this.RemoveEventIdButton_Click);
            // 
            // EventLogsListbox
            // 
            resources.ApplyResources(this.EventLogsListbox, "EventLogsListbox");
            this.EventLogsListbox.CheckOnClick = true;
            this.EventLogsListbox.FormattingEnabled = true;
            this.EventLogsListbox.Name = "EventLogsListbox";
            this.toolTip1.SetToolTip(this.EventLogsListbox, resources.GetString("EventLogsListbox.ToolTip"));
            this.EventLogsListbox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.EventLogsListbox_ItemCheck);
            // 
            // AddEventIdButton
            // 
            resources.ApplyResources(this.AddEventIdButton, "AddEventIdButton");
            this.AddEventIdButton.BackColor = System.Drawing.Color.Transparent;
            this.AddEventIdButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.AddEventIdButton.FlatAppearance.BorderSize = 0;
            this.AddEventIdButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.AddEventIdButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.AddEventIdButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.AddEventIdButton.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.AddEventIdButton.IsHovered = false;
            this.AddEventIdButton.IsPressed = false;
            this.AddEventIdButton.Margins = 0;
            this.AddEventIdButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.AddEventIdButton.MinimumSize = new System.Drawing.Size(21, 21);
            this.AddEventIdButton.Name = "AddEventIdButton";
            this.toolTip1.SetToolTip(this.AddEventIdButton, resources.GetString("AddEventIdButton.ToolTip"));
            this.AddEventIdButton.UseVisualStyleBackColor = true;
            this.AddEventIdButton.Click += new System.EventHandler(this.AddEventIdButton_Click);
            // 
            // MonitorWebSitesCheckbox
            // 
            resources.ApplyResources(this.MonitorWebSitesCheckbox, "MonitorWebSitesCheckbox");
            this.MonitorWebSitesCheckbox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.MonitorWebSitesCheckbox.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.MonitorWebSitesCheckbox.Name = "MonitorWebSitesCheckbox";
            this.toolTip1.SetToolTip(this.MonitorWebSitesCheckbox, resources.GetString("MonitorWebSitesCheckbox.ToolTip"));
            this.MonitorWebSitesCheckbox.UseVisualStyleBackColor = true;
            this.MonitorWebSitesCheckbox.CheckedChanged += new System.EventHandler(this.MonitorWebSitesCheckbox_CheckedChanged);
            // 
            // AnalysisIntervalNumericUpDown
            // 
            resources.ApplyResources(this.AnalysisIntervalNumericUpDown, "AnalysisIntervalNumericUpDown");
            this.AnalysisIntervalNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AnalysisIntervalNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.AnalysisIntervalNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.AnalysisIntervalNumericUpDown.Name = "AnalysisIntervalNumericUpDown";
            this.toolTip1.SetToolTip(this.AnalysisIntervalNumericUpDown, resources.GetString("AnalysisIntervalNumericUpDown.ToolTip"));
            this.AnalysisIntervalNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.AnalysisIntervalNumericUpDown.ValueChanged += new System.EventHandler(this.AnalysisIntervalNumericUpDown_ValueChanged);
            // 
            // TotalUptimeLabel
            // 
            resources.ApplyResources(this.TotalUptimeLabel, "TotalUptimeLabel");
            this.TotalUptimeLabel.ForeColor = System.Drawing.Color.Black;
            this.TotalUptimeLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.TotalUptimeLabel.Name = "TotalUptimeLabel";
            this.toolTip1.SetToolTip(this.TotalUptimeLabel, resources.GetString("TotalUptimeLabel.ToolTip"));
            // 
            // NumberOfStartsLabel
            // 
            resources.ApplyResources(this.NumberOfStartsLabel, "NumberOfStartsLabel");
            this.NumberOfStartsLabel.ForeColor = System.Drawing.Color.Black;
            this.NumberOfStartsLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.NumberOfStartsLabel.Name = "NumberOfStartsLabel";
            this.toolTip1.SetToolTip(this.NumberOfStartsLabel, resources.GetString("NumberOfStartsLabel.ToolTip"));
            // 
            // LongestUptimeLabel
            // 
            resources.ApplyResources(this.LongestUptimeLabel, "LongestUptimeLabel");
            this.LongestUptimeLabel.ForeColor = System.Drawing.Color.Black;
            this.LongestUptimeLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.LongestUptimeLabel.Name = "LongestUptimeLabel";
            this.toolTip1.SetToolTip(this.LongestUptimeLabel, resources.GetString("LongestUptimeLabel.ToolTip"));
            // 
            // LastStartLabel
            // 
            resources.ApplyResources(this.LastStartLabel, "LastStartLabel");
            this.LastStartLabel.ForeColor = System.Drawing.Color.Black;
            this.LastStartLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.LastStartLabel.Name = "LastStartLabel";
            this.toolTip1.SetToolTip(this.LastStartLabel, resources.GetString("LastStartLabel.ToolTip"));
            // 
            // FirstStartLabel
            // 
            resources.ApplyResources(this.FirstStartLabel, "FirstStartLabel");
            this.FirstStartLabel.ForeColor = System.Drawing.Color.Black;
            this.FirstStartLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.FirstStartLabel.Name = "FirstStartLabel";
            this.toolTip1.SetToolTip(this.FirstStartLabel, resources.GetString("FirstStartLabel.ToolTip"));
            // 
            // CurrentTimeLabel
            // 
            resources.ApplyResources(this.CurrentTimeLabel, "CurrentTimeLabel");
            this.CurrentTimeLabel.ForeColor = System.Drawing.Color.Black;
            this.CurrentTimeLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.CurrentTimeLabel.Name = "CurrentTimeLabel";
            this.toolTip1.SetToolTip(this.CurrentTimeLabel, resources.GetString("CurrentTimeLabel.ToolTip"));
            // 
            // SystemUptimeLabel
            // 
            resources.ApplyResources(this.SystemUptimeLabel, "SystemUptimeLabel");
            this.SystemUptimeLabel.ForeColor = System.Drawing.Color.Black;
            this.SystemUptimeLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.SystemUptimeLabel.Name = "SystemUptimeLabel";
            this.toolTip1.SetToolTip(this.SystemUptimeLabel, resources.GetString("SystemUptimeLabel.ToolTip"));
            // 
            // MainConsoleToolBar
            // 
            resources.ApplyResources(this.MainConsoleToolBar, "MainConsoleToolBar");
            this.MainConsoleToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MainConsoleToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShortcutsDropDownButton,
            this.AboutButton,
            this.HelpImproveButton,
            this.toolStripSeparator1,
            this.ShutDownButton,
            this.toolStripSeparator2,
            this.DisableAnimationButton,
            this.DesktopButton,
            this.RemoteDesktopButton,
            this.TaskManagerButton,
            this.EventViewerButton,
            this.PerformanceMonitorButton,
            this.toolStripSeparator3,
            this.CommunicationSettingsButton,
            this.RegistrationButton,
            this.RegistrationLabel});
            this.MainConsoleToolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainConsoleToolBar.Name = "MainConsoleToolBar";
            this.MainConsoleToolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolTip1.SetToolTip(this.MainConsoleToolBar, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // ShortcutsDropDownButton
            // 
            resources.ApplyResources(this.ShortcutsDropDownButton, "ShortcutsDropDownButton");
            this.ShortcutsDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ShortcutsDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SystemInfoToolStripMenuItem,
            this.toolStripMenuItem1});
            this.ShortcutsDropDownButton.ForeColor = System.Drawing.Color.White;
            this.ShortcutsDropDownButton.Name = "ShortcutsDropDownButton";
            // 
            // SystemInfoToolStripMenuItem
            // 
            resources.ApplyResources(this.SystemInfoToolStripMenuItem, "SystemInfoToolStripMenuItem");
            this.SystemInfoToolStripMenuItem.Name = "SystemInfoToolStripMenuItem";
            this.SystemInfoToolStripMenuItem.Click += new System.EventHandler(this.ControlPanelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // AboutButton
            // 
            resources.ApplyResources(this.AboutButton, "AboutButton");
            this.AboutButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AboutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AboutButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.AboutButton.Name = "AboutButton";
            this.AboutButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.AboutButton.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // HelpImproveButton
            // 
            resources.ApplyResources(this.HelpImproveButton, "HelpImproveButton");
            this.HelpImproveButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.HelpImproveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.HelpImproveButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.HelpImproveButton.Name = "HelpImproveButton";
            this.HelpImproveButton.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // ShutDownButton
            // 
            resources.ApplyResources(this.ShutDownButton, "ShutDownButton");
            this.ShutDownButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ShutDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShutDownButton.Name = "ShutDownButton";
            this.ShutDownButton.Text = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.ShutDownButton.Click += new System.EventHandler(this.ShutdownButton_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // DisableAnimationButton
            // 
            resources.ApplyResources(this.DisableAnimationButton, "DisableAnimationButton");
            this.DisableAnimationButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DisableAnimationButton.CheckOnClick = true;
            this.DisableAnimationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DisableAnimationButton.Image = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.audiodev_304;
            this.DisableAnimationButton.Name = "DisableAnimationButton";
            this.DisableAnimationButton.Text = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.DisableAnimationButton.Click += new System.EventHandler(this.DisableAnimationButton_Click);
            // 
            // DesktopButton
            // 
            resources.ApplyResources(this.DesktopButton, "DesktopButton");
            this.DesktopButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DesktopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DesktopButton.Name = "DesktopButton";
            this.DesktopButton.Text = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.DesktopButton.Click += new System.EventHandler(this.ControlPanelToolStripMenuItem_Click);
            // 
            // RemoteDesktopButton
            // 
            resources.ApplyResources(this.RemoteDesktopButton, "RemoteDesktopButton");
            this.RemoteDesktopButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.RemoteDesktopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RemoteDesktopButton.Name = "RemoteDesktopButton";
            this.RemoteDesktopButton.Text = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.RemoteDesktopButton.Click += new System.EventHandler(this.ControlPanelToolStripMenuItem_Click);
            // 
            // TaskManagerButton
            // 
            resources.ApplyResources(this.TaskManagerButton, "TaskManagerButton");
            this.TaskManagerButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TaskManagerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TaskManagerButton.Name = "TaskManagerButton";
            this.TaskManagerButton.Text = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.TaskManagerButton.Click += new System.EventHandler(this.ControlPanelToolStripMenuItem_Click);
            // 
            // EventViewerButton
            // 
            resources.ApplyResources(this.EventViewerButton, "EventViewerButton");
            this.EventViewerButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.EventViewerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EventViewerButton.Name = "EventViewerButton";
            this.EventViewerButton.Text = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.EventViewerButton.Click += new System.EventHandler(this.ControlPanelToolStripMenuItem_Click);
            // 
            // PerformanceMonitorButton
            // 
            resources.ApplyResources(this.PerformanceMonitorButton, "PerformanceMonitorButton");
            this.PerformanceMonitorButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.PerformanceMonitorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PerformanceMonitorButton.Name = "PerformanceMonitorButton";
            this.PerformanceMonitorButton.Text = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.PerformanceMonitorButton.Click += new System.EventHandler(this.ControlPanelToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // CommunicationSettingsButton
            // 
            resources.ApplyResources(this.CommunicationSettingsButton, "CommunicationSettingsButton");
            this.CommunicationSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.CommunicationSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CommunicationSettingsButton.ForeColor = System.Drawing.Color.White;
            this.CommunicationSettingsButton.Name = "CommunicationSettingsButton";
            this.CommunicationSettingsButton.Click += new System.EventHandler(this.CommunicationSettingsButton_Click);
            // 
            // RegistrationButton
            // 
            resources.ApplyResources(this.RegistrationButton, "RegistrationButton");
            this.RegistrationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RegistrationButton.ForeColor = System.Drawing.Color.White;
            this.RegistrationButton.Name = "RegistrationButton";
            this.RegistrationButton.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // RegistrationLabel
            // 
            resources.ApplyResources(this.RegistrationLabel, "RegistrationLabel");
            this.RegistrationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.RegistrationLabel.Name = "RegistrationLabel";
            // 
            // MainTabPage
            // 
            resources.ApplyResources(this.MainTabPage, "MainTabPage");
            this.MainTabPage.Controls.Add(this.ServerTabPage);
            this.MainTabPage.Controls.Add(this.ExtraTabPage);
            this.MainTabPage.Controls.Add(this.StorageTabPage);
            this.MainTabPage.Controls.Add(this.ShareConnectionTabPage);
            this.MainTabPage.Controls.Add(this.LoggingTabPage);
            this.MainTabPage.Controls.Add(this.ConfigureTabPage);
            this.MainTabPage.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.MainTabPage, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            this.MainTabPage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.MainTabPage_DrawItem);
            this.MainTabPage.SelectedIndexChanged += new System.EventHandler(this.MainTabPage_SelectedIndexChanged);
            // 
            // ServerTabPage
            // 
            resources.ApplyResources(this.ServerTabPage, "ServerTabPage");
            this.ServerTabPage.BackColor = System.Drawing.Color.White;
            this.ExtraTabPage.Controls.Add(this.telrarenGroupBox1);
            this.ServerTabPage.Controls.Add(this.CpuTemperatureGroupbox);
            this.ServerTabPage.Controls.Add(this.CurrentTimeLabel);
            this.ServerTabPage.Controls.Add(this.telrarenLabel21);
            this.ServerTabPage.Controls.Add(this.SystemUptimeLabel);
            this.ServerTabPage.Controls.Add(this.label1);
            this.ServerTabPage.Controls.Add(this.pictureBox6);
            this.ServerTabPage.Controls.Add(this.pictureBox5);
            this.ServerTabPage.Controls.Add(this.RunPathTextbox);
            this.ServerTabPage.Controls.Add(this.DiskGroupBox);
            this.ServerTabPage.Controls.Add(this.RunBrowseButton);
            this.ServerTabPage.Controls.Add(this.NetworkGroupbox);
            this.ServerTabPage.Controls.Add(this.telrarenLabel22);
            this.ServerTabPage.Controls.Add(this.MemoryGroupbox);
            this.ServerTabPage.Controls.Add(this.CpuGroupbox);
            this.ServerTabPage.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.ServerTabPage.Name = "ServerTabPage";
            this.toolTip1.SetToolTip(this.ServerTabPage, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            this.ServerTabPage.ToolTipText = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.ServerTabPage.UseVisualStyleBackColor = true;
            // 
            // telrarenGroupBox1
            // 
            resources.ApplyResources(this.telrarenGroupBox1, "telrarenGroupBox1");
            this.telrarenGroupBox1.Controls.Add(this.TopCpuConsumersListbox);
            this.telrarenGroupBox1.Controls.Add(this.TopMemoryConsumersListbox);
            this.telrarenGroupBox1.Controls.Add(this.telrarenLabel50);
            this.telrarenGroupBox1.Controls.Add(this.telrarenLabel54);
            this.telrarenGroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.telrarenGroupBox1.Name = "telrarenGroupBox1";
            this.telrarenGroupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.telrarenGroupBox1, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // TopCpuConsumersListbox
            // 
            resources.ApplyResources(this.TopCpuConsumersListbox, "TopCpuConsumersListbox");
            this.TopCpuConsumersListbox.FormattingEnabled = true;
            this.TopCpuConsumersListbox.Items.AddRange(new object[] {
            resources.GetString("TopCpuConsumersListbox.Items"),
            resources.GetString("TopCpuConsumersListbox.Items1"),
            resources.GetString("TopCpuConsumersListbox.Items2"),
            resources.GetString("TopCpuConsumersListbox.Items3"),
            resources.GetString("TopCpuConsumersListbox.Items4")});
            this.TopCpuConsumersListbox.Name = "TopCpuConsumersListbox";
            this.toolTip1.SetToolTip(this.TopCpuConsumersListbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // TopMemoryConsumersListbox
            // 
            resources.ApplyResources(this.TopMemoryConsumersListbox, "TopMemoryConsumersListbox");
            this.TopMemoryConsumersListbox.FormattingEnabled = true;
            this.TopMemoryConsumersListbox.Items.AddRange(new object[] {
            resources.GetString("TopMemoryConsumersListbox.Items"),
            resources.GetString("TopMemoryConsumersListbox.Items1"),
            resources.GetString("TopMemoryConsumersListbox.Items2"),
            resources.GetString("TopMemoryConsumersListbox.Items3"),
            resources.GetString("TopMemoryConsumersListbox.Items4")});
            this.TopMemoryConsumersListbox.Name = "TopMemoryConsumersListbox";
            this.toolTip1.SetToolTip(this.TopMemoryConsumersListbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // telrarenLabel50
            // 
            resources.ApplyResources(this.telrarenLabel50, "telrarenLabel50");
            this.telrarenLabel50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.telrarenLabel50.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.telrarenLabel50.Name = "telrarenLabel50";
            this.toolTip1.SetToolTip(this.telrarenLabel50, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // telrarenLabel54
            // 
            resources.ApplyResources(this.telrarenLabel54, "telrarenLabel54");
            this.telrarenLabel54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.telrarenLabel54.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.telrarenLabel54.Name = "telrarenLabel54";
            this.toolTip1.SetToolTip(this.telrarenLabel54, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuTemperatureGroupbox
            // 
            resources.ApplyResources(this.CpuTemperatureGroupbox, "CpuTemperatureGroupbox");
            this.CpuTemperatureGroupbox.Controls.Add(this.CpuTemp4Label);
            this.CpuTemperatureGroupbox.Controls.Add(this.CpuTemp3Label);
            this.CpuTemperatureGroupbox.Controls.Add(this.CpuTemp2Label);
            this.CpuTemperatureGroupbox.Controls.Add(this.CpuTemp1Label);
            this.CpuTemperatureGroupbox.Controls.Add(this.CpuTemperatureMeter4);
            this.CpuTemperatureGroupbox.Controls.Add(this.CpuTemperatureMeter3);
            this.CpuTemperatureGroupbox.Controls.Add(this.CpuTemperatureMeter2);
            this.CpuTemperatureGroupbox.Controls.Add(this.CpuTemperatureMeter1);
            this.CpuTemperatureGroupbox.Name = "CpuTemperatureGroupbox";
            this.CpuTemperatureGroupbox.TabStop = false;
            this.toolTip1.SetToolTip(this.CpuTemperatureGroupbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuTemp4Label
            // 
            resources.ApplyResources(this.CpuTemp4Label, "CpuTemp4Label");
            this.CpuTemp4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.CpuTemp4Label.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.CpuTemp4Label.Name = "CpuTemp4Label";
            this.toolTip1.SetToolTip(this.CpuTemp4Label, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuTemp3Label
            // 
            resources.ApplyResources(this.CpuTemp3Label, "CpuTemp3Label");
            this.CpuTemp3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.CpuTemp3Label.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.CpuTemp3Label.Name = "CpuTemp3Label";
            this.toolTip1.SetToolTip(this.CpuTemp3Label, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuTemp2Label
            // 
            resources.ApplyResources(this.CpuTemp2Label, "CpuTemp2Label");
            this.CpuTemp2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.CpuTemp2Label.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.CpuTemp2Label.Name = "CpuTemp2Label";
            this.toolTip1.SetToolTip(this.CpuTemp2Label, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuTemp1Label
            // 
            resources.ApplyResources(this.CpuTemp1Label, "CpuTemp1Label");
            this.CpuTemp1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.CpuTemp1Label.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.CpuTemp1Label.Name = "CpuTemp1Label";
            this.toolTip1.SetToolTip(this.CpuTemp1Label, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuTemperatureMeter4
            // 
            resources.ApplyResources(this.CpuTemperatureMeter4, "CpuTemperatureMeter4");
            this.CpuTemperatureMeter4.AutoScale = true;
            this.CpuTemperatureMeter4.BackColor = System.Drawing.Color.Azure;
            this.CpuTemperatureMeter4.Maximum = 100;
            this.CpuTemperatureMeter4.MinimumSize = new System.Drawing.Size(100, 50);
            this.CpuTemperatureMeter4.Name = "CpuTemperatureMeter4";
            this.toolTip1.SetToolTip(this.CpuTemperatureMeter4, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuTemperatureMeter3
            // 
            resources.ApplyResources(this.CpuTemperatureMeter3, "CpuTemperatureMeter3");
            this.CpuTemperatureMeter3.AutoScale = true;
            this.CpuTemperatureMeter3.BackColor = System.Drawing.Color.Azure;
            this.CpuTemperatureMeter3.Maximum = 100;
            this.CpuTemperatureMeter3.MinimumSize = new System.Drawing.Size(100, 50);
            this.CpuTemperatureMeter3.Name = "CpuTemperatureMeter3";
            this.toolTip1.SetToolTip(this.CpuTemperatureMeter3, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuTemperatureMeter2
            // 
            resources.ApplyResources(this.CpuTemperatureMeter2, "CpuTemperatureMeter2");
            this.CpuTemperatureMeter2.AutoScale = true;
            this.CpuTemperatureMeter2.BackColor = System.Drawing.Color.Azure;
            this.CpuTemperatureMeter2.Maximum = 100;
            this.CpuTemperatureMeter2.MinimumSize = new System.Drawing.Size(100, 50);
            this.CpuTemperatureMeter2.Name = "CpuTemperatureMeter2";
            this.toolTip1.SetToolTip(this.CpuTemperatureMeter2, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuTemperatureMeter1
            // 
            resources.ApplyResources(this.CpuTemperatureMeter1, "CpuTemperatureMeter1");
            this.CpuTemperatureMeter1.AutoScale = true;
            this.CpuTemperatureMeter1.BackColor = System.Drawing.Color.Azure;
            this.CpuTemperatureMeter1.Maximum = 100;
            this.CpuTemperatureMeter1.MinimumSize = new System.Drawing.Size(105, 86);
            this.CpuTemperatureMeter1.Name = "CpuTemperatureMeter1";
            this.toolTip1.SetToolTip(this.CpuTemperatureMeter1, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // telrarenLabel21
            // 
            resources.ApplyResources(this.telrarenLabel21, "telrarenLabel21");
            this.telrarenLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.telrarenLabel21.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.telrarenLabel21.Name = "telrarenLabel21";
            this.toolTip1.SetToolTip(this.telrarenLabel21, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.label1.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Image = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.Harddisk;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox6, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Image = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.Cpu;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // DiskGroupBox
            // 
            resources.ApplyResources(this.DiskGroupBox, "DiskGroupBox");
            this.DiskGroupBox.Controls.Add(this.DiskLabelFree);
            this.DiskGroupBox.Controls.Add(this.DiskLabelUsed);
            this.DiskGroupBox.Controls.Add(this.telrarenLabel44);
            this.DiskGroupBox.Controls.Add(this.telrarenLabel43);
            this.DiskGroupBox.Controls.Add(this.DiskChart);
            this.DiskGroupBox.Name = "DiskGroupBox";
            this.DiskGroupBox.TabStop = false;
            this.toolTip1.SetToolTip(this.DiskGroupBox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // DiskLabelFree
            // 
            resources.ApplyResources(this.DiskLabelFree, "DiskLabelFree");
            this.DiskLabelFree.ForeColor = System.Drawing.Color.Black;
            this.DiskLabelFree.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.DiskLabelFree.Name = "DiskLabelFree";
            this.toolTip1.SetToolTip(this.DiskLabelFree, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // DiskLabelUsed
            // 
            resources.ApplyResources(this.DiskLabelUsed, "DiskLabelUsed");
            this.DiskLabelUsed.ForeColor = System.Drawing.Color.Black;
            this.DiskLabelUsed.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.DiskLabelUsed.Name = "DiskLabelUsed";
            this.toolTip1.SetToolTip(this.DiskLabelUsed, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // telrarenLabel44
            // 
            resources.ApplyResources(this.telrarenLabel44, "telrarenLabel44");
            this.telrarenLabel44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.telrarenLabel44.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.telrarenLabel44.Name = "telrarenLabel44";
            this.toolTip1.SetToolTip(this.telrarenLabel44, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // telrarenLabel43
            // 
            resources.ApplyResources(this.telrarenLabel43, "telrarenLabel43");
            this.telrarenLabel43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.telrarenLabel43.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.telrarenLabel43.Name = "telrarenLabel43";
            this.toolTip1.SetToolTip(this.telrarenLabel43, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // DiskChart
            // 
            resources.ApplyResources(this.DiskChart, "DiskChart");
            this.DiskChart.Name = "DiskChart";
            this.DiskChart.Title = null;
            this.DiskChart.TitleToolTip = null;
            this.toolTip1.SetToolTip(this.DiskChart, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            this.DiskChart.ToolTipAddon = "Gb";
            // 
            // NetworkGroupbox
            // 
            resources.ApplyResources(this.NetworkGroupbox, "NetworkGroupbox");
            this.NetworkGroupbox.Controls.Add(this.NetworkUploadView);
            this.NetworkGroupbox.Controls.Add(this.Label9);
            this.NetworkGroupbox.Controls.Add(this.Label8);
            this.NetworkGroupbox.Controls.Add(this.NetworkDownloadView);
            this.NetworkGroupbox.Controls.Add(this.UploadSpeedLabel);
            this.NetworkGroupbox.Controls.Add(this.DownloadSpeedLabel);
            this.NetworkGroupbox.Name = "NetworkGroupbox";
            this.NetworkGroupbox.TabStop = false;
            this.toolTip1.SetToolTip(this.NetworkGroupbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.Label9.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.Label9.Name = "Label9";
            this.toolTip1.SetToolTip(this.Label9, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // Label8
            // 
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.Label8.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.Label8.Name = "Label8";
            this.toolTip1.SetToolTip(this.Label8, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // UploadSpeedLabel
            // 
            resources.ApplyResources(this.UploadSpeedLabel, "UploadSpeedLabel");
            this.UploadSpeedLabel.ForeColor = System.Drawing.Color.Black;
            this.UploadSpeedLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.UploadSpeedLabel.Name = "UploadSpeedLabel";
            this.toolTip1.SetToolTip(this.UploadSpeedLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // DownloadSpeedLabel
            // 
            resources.ApplyResources(this.DownloadSpeedLabel, "DownloadSpeedLabel");
            this.DownloadSpeedLabel.ForeColor = System.Drawing.Color.Black;
            this.DownloadSpeedLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.DownloadSpeedLabel.Name = "DownloadSpeedLabel";
            this.toolTip1.SetToolTip(this.DownloadSpeedLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // telrarenLabel22
            // 
            resources.ApplyResources(this.telrarenLabel22, "telrarenLabel22");
            this.telrarenLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.telrarenLabel22.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.telrarenLabel22.Name = "telrarenLabel22";
            this.toolTip1.SetToolTip(this.telrarenLabel22, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // MemoryGroupbox
            // 
            resources.ApplyResources(this.MemoryGroupbox, "MemoryGroupbox");
            this.MemoryGroupbox.Controls.Add(this.MemoryLabelFree);
            this.MemoryGroupbox.Controls.Add(this.MemoryLabelUsed);
            this.MemoryGroupbox.Controls.Add(this.telrarenLabel39);
            this.MemoryGroupbox.Controls.Add(this.telrarenLabel41);
            this.MemoryGroupbox.Controls.Add(this.MemoryChart);
            this.MemoryGroupbox.Name = "MemoryGroupbox";
            this.MemoryGroupbox.TabStop = false;
            this.toolTip1.SetToolTip(this.MemoryGroupbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // MemoryLabelFree
            // 
            resources.ApplyResources(this.MemoryLabelFree, "MemoryLabelFree");
            this.MemoryLabelFree.ForeColor = System.Drawing.Color.Black;
            this.MemoryLabelFree.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.MemoryLabelFree.Name = "MemoryLabelFree";
            this.toolTip1.SetToolTip(this.MemoryLabelFree, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // MemoryLabelUsed
            // 
            resources.ApplyResources(this.MemoryLabelUsed, "MemoryLabelUsed");
            this.MemoryLabelUsed.ForeColor = System.Drawing.Color.Black;
            this.MemoryLabelUsed.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.MemoryLabelUsed.Name = "MemoryLabelUsed";
            this.toolTip1.SetToolTip(this.MemoryLabelUsed, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // telrarenLabel39
            // 
            resources.ApplyResources(this.telrarenLabel39, "telrarenLabel39");
            this.telrarenLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.telrarenLabel39.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.telrarenLabel39.Name = "telrarenLabel39";
            this.toolTip1.SetToolTip(this.telrarenLabel39, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // telrarenLabel41
            // 
            resources.ApplyResources(this.telrarenLabel41, "telrarenLabel41");
            this.telrarenLabel41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.telrarenLabel41.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.telrarenLabel41.Name = "telrarenLabel41";
            this.toolTip1.SetToolTip(this.telrarenLabel41, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // MemoryChart
            // 
            resources.ApplyResources(this.MemoryChart, "MemoryChart");
            this.MemoryChart.Name = "MemoryChart";
            this.MemoryChart.Title = null;
            this.MemoryChart.TitleToolTip = null;
            this.toolTip1.SetToolTip(this.MemoryChart, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            this.MemoryChart.ToolTipAddon = "Mb";
            // 
            // CpuGroupbox
            // 
            resources.ApplyResources(this.CpuGroupbox, "CpuGroupbox");
            this.CpuGroupbox.Controls.Add(this.telrarenLabel9);
            this.CpuGroupbox.Controls.Add(this.TemperatureCpuLabel);
            this.CpuGroupbox.Controls.Add(this.CpuView4);
            this.CpuGroupbox.Controls.Add(this.CpuView3);
            this.CpuGroupbox.Controls.Add(this.CpuView2);
            this.CpuGroupbox.Controls.Add(this.CpuView1);
            this.CpuGroupbox.Controls.Add(this.label6);
            this.CpuGroupbox.Controls.Add(this.label4);
            this.CpuGroupbox.Controls.Add(this.CpuView);
            this.CpuGroupbox.Controls.Add(this.AverageCpuLabel);
            this.CpuGroupbox.Controls.Add(this.CpuLabel);
            this.CpuGroupbox.Name = "CpuGroupbox";
            this.CpuGroupbox.TabStop = false;
            this.toolTip1.SetToolTip(this.CpuGroupbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // telrarenLabel9
            // 
            resources.ApplyResources(this.telrarenLabel9, "telrarenLabel9");
            this.telrarenLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.telrarenLabel9.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.telrarenLabel9.Name = "telrarenLabel9";
            this.toolTip1.SetToolTip(this.telrarenLabel9, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // TemperatureCpuLabel
            // 
            resources.ApplyResources(this.TemperatureCpuLabel, "TemperatureCpuLabel");
            this.TemperatureCpuLabel.ForeColor = System.Drawing.Color.Black;
            this.TemperatureCpuLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.TemperatureCpuLabel.Name = "TemperatureCpuLabel";
            this.toolTip1.SetToolTip(this.TemperatureCpuLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.label6.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.label4.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // AverageCpuLabel
            // 
            resources.ApplyResources(this.AverageCpuLabel, "AverageCpuLabel");
            this.AverageCpuLabel.ForeColor = System.Drawing.Color.Black;
            this.AverageCpuLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.AverageCpuLabel.Name = "AverageCpuLabel";
            this.toolTip1.SetToolTip(this.AverageCpuLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // CpuLabel
            // 
            resources.ApplyResources(this.CpuLabel, "CpuLabel");
            this.CpuLabel.ForeColor = System.Drawing.Color.Black;
            this.CpuLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.CpuLabel.Name = "CpuLabel";
            this.toolTip1.SetToolTip(this.CpuLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // ExtraTabPage
            // 
            resources.ApplyResources(this.ExtraTabPage, "ExtraTabPage");
            this.ExtraTabPage.BackColor = System.Drawing.Color.White;
            this.ExtraTabPage.Controls.Add(this.StatisticsGroupbox);
            this.ExtraTabPage.Controls.Add(this.telrarenGroupBox3);
            this.ExtraTabPage.Controls.Add(this.telrarenGroupBox2);
            this.ExtraTabPage.Controls.Add(this.telrarenGroupBox4);
            this.ExtraTabPage.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.ExtraTabPage.Name = "ExtraTabPage";
        }
    }
}
