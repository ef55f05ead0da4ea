namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    partial class DlgCommunicationSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgCommunicationSettings));
            this.okButton = new Microsoft.HomeServer.Controls.QButton();
            this.SendDailyReportCheckbox = new System.Windows.Forms.CheckBox();
            this.SendDailyReportDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TestMailButton = new Microsoft.HomeServer.Controls.QButton();
            this.UseSSLCheckbox = new System.Windows.Forms.CheckBox();
            this.UseAuthenticationCheckbox = new System.Windows.Forms.CheckBox();
            this.UserAuthenticationTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.PasswordAuthenticationTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.MailFromTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.SendMailCheckbox = new System.Windows.Forms.CheckBox();
            this.MailToTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.MailPortNumericUpDown = new Microsoft.HomeServer.Controls.QNumericUpDown();
            this.MailServerTextbox = new TelraRen.AdminiMe.Controls.TelrarenTextbox();
            this.MailSettingsGroupBox = new TelraRen.AdminiMe.Controls.TelrarenGroupBox();
            this.asoftLabel1 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.asoftLabel2 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.asoftLabel26 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.aSoftLabel10 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.aSoftLabel9 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            this.aSoftLabel8 = new TelraRen.AdminiMe.Controls.TelrarenLabel();
            ((System.ComponentModel.ISupportInitialize)(this.MailPortNumericUpDown)).BeginInit();
            this.MailSettingsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.okButton.FlatAppearance.BorderSize = 0;
            this.okButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.okButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.okButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.okButton.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.okButton.IsHovered = false;
            this.okButton.IsPressed = false;
            this.okButton.Margins = 0;
            this.okButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.okButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.okButton.Name = "okButton";
            this.okButton.SwapImageAlways = false;
            this.okButton.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolTip1.SetToolTip(this.okButton, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // SendDailyReportCheckbox
            // 
            resources.ApplyResources(this.SendDailyReportCheckbox, "SendDailyReportCheckbox");
            this.SendDailyReportCheckbox.ForeColor = System.Drawing.Color.Red;
            this.SendDailyReportCheckbox.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.SendDailyReportCheckbox.Name = "SendDailyReportCheckbox";
            this.toolTip1.SetToolTip(this.SendDailyReportCheckbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            this.SendDailyReportCheckbox.UseVisualStyleBackColor = true;
            this.SendDailyReportCheckbox.CheckedChanged += new System.EventHandler(this.SendDailyReportCheckbox_CheckedChanged);
            // 
            // SendDailyReportDateTimePicker
            // 
            resources.ApplyResources(this.SendDailyReportDateTimePicker, "SendDailyReportDateTimePicker");
            this.SendDailyReportDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.SendDailyReportDateTimePicker.Name = "SendDailyReportDateTimePicker";
            this.SendDailyReportDateTimePicker.ShowUpDown = true;
            this.toolTip1.SetToolTip(this.SendDailyReportDateTimePicker, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            this.SendDailyReportDateTimePicker.Value = new System.DateTime(2008, 12, 1, 8, 0, 0, 0);
            this.SendDailyReportDateTimePicker.ValueChanged += new System.EventHandler(this.SendDailyReportDateTimePicker_ValueChanged);
            // 
            // TestMailButton
            // 
            resources.ApplyResources(this.TestMailButton, "TestMailButton");
            this.TestMailButton.BackColor = System.Drawing.Color.Transparent;
            this.TestMailButton.DisabledForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.TestMailButton.FlatAppearance.BorderSize = 0;
            this.TestMailButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TestMailButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TestMailButton.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.TestMailButton.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.TestMailButton.IsHovered = false;
            this.TestMailButton.IsPressed = false;
            this.TestMailButton.Margins = 0;
            this.TestMailButton.MaximumSize = new System.Drawing.Size(360, 21);
            this.TestMailButton.MinimumSize = new System.Drawing.Size(72, 21);
            this.TestMailButton.Name = "TestMailButton";
            this.TestMailButton.SwapImageAlways = false;
            this.TestMailButton.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolTip1.SetToolTip(this.TestMailButton, resources.GetString("TestMailButton.ToolTip"));
            this.TestMailButton.UseVisualStyleBackColor = true;
            this.TestMailButton.Click += new System.EventHandler(this.TestMailButton_Click);
            // 
            // UseSSLCheckbox
            // 
            resources.ApplyResources(this.UseSSLCheckbox, "UseSSLCheckbox");
            this.UseSSLCheckbox.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.UseSSLCheckbox.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.UseSSLCheckbox.Name = "UseSSLCheckbox";
            this.toolTip1.SetToolTip(this.UseSSLCheckbox, resources.GetString("UseSSLCheckbox.ToolTip"));
            this.UseSSLCheckbox.UseVisualStyleBackColor = true;
            this.UseSSLCheckbox.CheckedChanged += new System.EventHandler(this.UseSSLCheckbox_CheckedChanged);
            // 
            // UseAuthenticationCheckbox
            // 
            resources.ApplyResources(this.UseAuthenticationCheckbox, "UseAuthenticationCheckbox");
            this.UseAuthenticationCheckbox.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.UseAuthenticationCheckbox.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.UseAuthenticationCheckbox.Name = "UseAuthenticationCheckbox";
            this.toolTip1.SetToolTip(this.UseAuthenticationCheckbox, resources.GetString("UseAuthenticationCheckbox.ToolTip"));
            this.UseAuthenticationCheckbox.UseVisualStyleBackColor = true;
            this.UseAuthenticationCheckbox.CheckedChanged += new System.EventHandler(this.UseAuthenticationCheckbox_CheckedChanged);
            // 
            // UserAuthenticationTextbox
            // 
            resources.ApplyResources(this.UserAuthenticationTextbox, "UserAuthenticationTextbox");
            this.UserAuthenticationTextbox.Name = "UserAuthenticationTextbox";
            this.toolTip1.SetToolTip(this.UserAuthenticationTextbox, resources.GetString("UserAuthenticationTextbox.ToolTip"));
            this.UserAuthenticationTextbox.TextChanged += new System.EventHandler(this.UserAuthenticationTextbox_TextChanged);
            // 
            // PasswordAuthenticationTextbox
            // 
            resources.ApplyResources(this.PasswordAuthenticationTextbox, "PasswordAuthenticationTextbox");
            this.PasswordAuthenticationTextbox.Name = "PasswordAuthenticationTextbox";
            this.toolTip1.SetToolTip(this.PasswordAuthenticationTextbox, resources.GetString("PasswordAuthenticationTextbox.ToolTip"));
            this.PasswordAuthenticationTextbox.TextChanged += new System.EventHandler(this.PasswordAuthenticationTextbox_TextChanged);
            // 
            // MailFromTextbox
            // 
            resources.ApplyResources(this.MailFromTextbox, "MailFromTextbox");
            this.MailFromTextbox.Name = "MailFromTextbox";
            this.toolTip1.SetToolTip(this.MailFromTextbox, resources.GetString("MailFromTextbox.ToolTip"));
            this.MailFromTextbox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
            // 
            // SendMailCheckbox
            // 
            resources.ApplyResources(this.SendMailCheckbox, "SendMailCheckbox");
            this.SendMailCheckbox.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.SendMailCheckbox.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.SendMailCheckbox.Name = "SendMailCheckbox";
            this.toolTip1.SetToolTip(this.SendMailCheckbox, resources.GetString("SendMailCheckbox.ToolTip"));
            this.SendMailCheckbox.UseVisualStyleBackColor = true;
            this.SendMailCheckbox.CheckedChanged += new System.EventHandler(this.SendMailCheckbox_CheckedChanged);
            // 
            // MailToTextbox
            // 
            resources.ApplyResources(this.MailToTextbox, "MailToTextbox");
            this.MailToTextbox.Name = "MailToTextbox";
            this.toolTip1.SetToolTip(this.MailToTextbox, resources.GetString("MailToTextbox.ToolTip"));
            this.MailToTextbox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
            // 
            // MailPortNumericUpDown
            // 
            resources.ApplyResources(this.MailPortNumericUpDown, "MailPortNumericUpDown");
            this.MailPortNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MailPortNumericUpDown.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.MailPortNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MailPortNumericUpDown.Name = "MailPortNumericUpDown";
            this.toolTip1.SetToolTip(this.MailPortNumericUpDown, resources.GetString("MailPortNumericUpDown.ToolTip"));
            this.MailPortNumericUpDown.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.MailPortNumericUpDown.ValueChanged += new System.EventHandler(this.MailPortNumericUpDown_ValueChanged);
            // 
            // MailServerTextbox
            // 
            resources.ApplyResources(this.MailServerTextbox, "MailServerTextbox");
            this.MailServerTextbox.Name = "MailServerTextbox";
            this.toolTip1.SetToolTip(this.MailServerTextbox, resources.GetString("MailServerTextbox.ToolTip"));
            this.MailServerTextbox.TextChanged += new System.EventHandler(this.Textbox_TextChanged);
            // 
            // MailSettingsGroupBox
            // 
            resources.ApplyResources(this.MailSettingsGroupBox, "MailSettingsGroupBox");
            this.MailSettingsGroupBox.Controls.Add(this.UseSSLCheckbox);
            this.MailSettingsGroupBox.Controls.Add(this.UseAuthenticationCheckbox);
            this.MailSettingsGroupBox.Controls.Add(this.asoftLabel1);
            this.MailSettingsGroupBox.Controls.Add(this.asoftLabel2);
            this.MailSettingsGroupBox.Controls.Add(this.TestMailButton);
            this.MailSettingsGroupBox.Controls.Add(this.UserAuthenticationTextbox);
            this.MailSettingsGroupBox.Controls.Add(this.PasswordAuthenticationTextbox);
            this.MailSettingsGroupBox.Controls.Add(this.asoftLabel26);
            this.MailSettingsGroupBox.Controls.Add(this.MailFromTextbox);
            this.MailSettingsGroupBox.Controls.Add(this.SendMailCheckbox);
            this.MailSettingsGroupBox.Controls.Add(this.aSoftLabel10);
            this.MailSettingsGroupBox.Controls.Add(this.MailToTextbox);
            this.MailSettingsGroupBox.Controls.Add(this.aSoftLabel9);
            this.MailSettingsGroupBox.Controls.Add(this.MailPortNumericUpDown);
            this.MailSettingsGroupBox.Controls.Add(this.aSoftLabel8);
            this.MailSettingsGroupBox.Controls.Add(this.MailServerTextbox);
            this.MailSettingsGroupBox.Name = "MailSettingsGroupBox";
            this.MailSettingsGroupBox.TabStop = false;
            this.toolTip1.SetToolTip(this.MailSettingsGroupBox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // asoftLabel1
            // 
            resources.ApplyResources(this.asoftLabel1, "asoftLabel1");
            this.asoftLabel1.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.asoftLabel1.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.asoftLabel1.Name = "asoftLabel1";
            this.toolTip1.SetToolTip(this.asoftLabel1, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // asoftLabel2
            // 
            resources.ApplyResources(this.asoftLabel2, "asoftLabel2");
            this.asoftLabel2.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.asoftLabel2.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.asoftLabel2.Name = "asoftLabel2";
            this.toolTip1.SetToolTip(this.asoftLabel2, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // asoftLabel26
            // 
            resources.ApplyResources(this.asoftLabel26, "asoftLabel26");
            this.asoftLabel26.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.asoftLabel26.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.asoftLabel26.Name = "asoftLabel26";
            this.toolTip1.SetToolTip(this.asoftLabel26, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // aSoftLabel10
            // 
            resources.ApplyResources(this.aSoftLabel10, "aSoftLabel10");
            this.aSoftLabel10.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.aSoftLabel10.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.aSoftLabel10.Name = "aSoftLabel10";
            this.toolTip1.SetToolTip(this.aSoftLabel10, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // aSoftLabel9
            // 
            resources.ApplyResources(this.aSoftLabel9, "aSoftLabel9");
            this.aSoftLabel9.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.aSoftLabel9.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.aSoftLabel9.Name = "aSoftLabel9";
            this.toolTip1.SetToolTip(this.aSoftLabel9, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // aSoftLabel8
            // 
            resources.ApplyResources(this.aSoftLabel8, "aSoftLabel8");
            this.aSoftLabel8.ForeColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.aSoftLabel8.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            this.aSoftLabel8.Name = "aSoftLabel8";
            this.toolTip1.SetToolTip(this.aSoftLabel8, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            // 
            // DlgCommunicationSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.SendDailyReportCheckbox);
            this.Controls.Add(this.SendDailyReportDateTimePicker);
            this.Controls.Add(this.MailSettingsGroupBox);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgCommunicationSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.toolTip1.SetToolTip(this, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh);
            this.Load += new System.EventHandler(this.DlgCommunicationSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MailPortNumericUpDown)).EndInit();
            this.MailSettingsGroupBox.ResumeLayout(false);
            this.MailSettingsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Microsoft.HomeServer.Controls.QButton okButton;
        private TelraRen.AdminiMe.Controls.TelrarenGroupBox MailSettingsGroupBox;
        private System.Windows.Forms.CheckBox UseSSLCheckbox;
        private System.Windows.Forms.CheckBox UseAuthenticationCheckbox;
        private TelraRen.AdminiMe.Controls.TelrarenLabel asoftLabel1;
        private TelraRen.AdminiMe.Controls.TelrarenLabel asoftLabel2;
        private TelraRen.AdminiMe.Controls.TelrarenTextbox UserAuthenticationTextbox;
        private TelraRen.AdminiMe.Controls.TelrarenTextbox PasswordAuthenticationTextbox;
        private TelraRen.AdminiMe.Controls.TelrarenLabel asoftLabel26;
        private TelraRen.AdminiMe.Controls.TelrarenTextbox MailFromTextbox;
        private Microsoft.HomeServer.Controls.QButton TestMailButton;
        private System.Windows.Forms.CheckBox SendMailCheckbox;
        private TelraRen.AdminiMe.Controls.TelrarenLabel aSoftLabel10;
        private TelraRen.AdminiMe.Controls.TelrarenTextbox MailToTextbox;
        private TelraRen.AdminiMe.Controls.TelrarenLabel aSoftLabel9;
        private Microsoft.HomeServer.Controls.QNumericUpDown MailPortNumericUpDown;
        private TelraRen.AdminiMe.Controls.TelrarenLabel aSoftLabel8;
        private TelraRen.AdminiMe.Controls.TelrarenTextbox MailServerTextbox;
        private System.Windows.Forms.CheckBox SendDailyReportCheckbox;
        private System.Windows.Forms.DateTimePicker SendDailyReportDateTimePicker;
        private System.Windows.Forms.ToolTip toolTip1;


    }

}
