using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceProcess;
using Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties;
using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.Controls;
using System;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    public partial class AdminiMePanel : System.Windows.Forms.UserControl
    {
        private void InitializeQuotasAndLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AdminiMePanel ) );
            // 
            // toolTip1
            // 
            toolTip1.SetToolTip( this.NetworkSettingsGroupbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );

            // 
            // UploadQuotaPerdiodCombobox
            // 
            resources.ApplyResources( this.UploadQuotaPerdiodCombobox , "UploadQuotaPerdiodCombobox" );
            UploadQuotaPerdiodCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            UploadQuotaPerdiodCombobox.ForeColor = System.Drawing.Color.FromArgb( 64 , 64 , 64 );
            UploadQuotaPerdiodCombobox.FormattingEnabled = true;
            UploadQuotaPerdiodCombobox.Items.AddRange( new object[ ] {
			resources.GetString("UploadQuotaPerdiodCombobox.Items"),
			resources.GetString("UploadQuotaPerdiodCombobox.Items1")} );
            UploadQuotaPerdiodCombobox.Name = "UploadQuotaPerdiodCombobox";
            toolTip1.SetToolTip( this.UploadQuotaPerdiodCombobox , global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
            UploadQuotaPerdiodCombobox.SelectedIndexChanged += new System.EventHandler( UploadQuotaPerdiodCombobox_SelectedIndexChanged );
            // 
            // DownloadQuotaPerdiodCombobox
            // 
            resources.ApplyResources( this.DownloadQuotaPerdiodCombobox , "DownloadQuotaPerdiodCombobox" );
            DownloadQuotaPerdiodCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DownloadQuotaPerdiodCombobox.ForeColor = System.Drawing.Color.FromArgb( 64 , 64 , 64 );
            DownloadQuotaPerdiodCombobox.FormattingEnabled = true;
            DownloadQuotaPerdiodCombobox.Items.AddRange( new object[ ] {
			resources.GetString("DownloadQuotaPerdiodCombobox.Items"),
			resources.GetString("DownloadQuotaPerdiodCombobox.Items1")} );
            DownloadQuotaPerdiodCombobox.Name = "DownloadQuotaPerdiodCombobox";
            toolTip1.SetToolTip( this.DownloadQuotaPerdiodCombobox , global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
            DownloadQuotaPerdiodCombobox.SelectedIndexChanged += new System.EventHandler( DownloadQuotaPerdiodCombobox_SelectedIndexChanged );
            // 
            // telrarenLabel14
            // 
            resources.ApplyResources( this.telrarenLabel14 , "telrarenLabel14" );
            telrarenLabel14.ForeColor = System.Drawing.Color.FromArgb( 127 , 157 , 185 );
            telrarenLabel14.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            telrarenLabel14.Name = "telrarenLabel14";
            toolTip1.SetToolTip( this.telrarenLabel14 , global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
            // 
            // telrarenLabel15
            // 
            resources.ApplyResources( this.telrarenLabel15 , "telrarenLabel15" );
            telrarenLabel15.ForeColor = System.Drawing.Color.FromArgb( 127 , 157 , 185 );
            telrarenLabel15.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            telrarenLabel15.Name = "telrarenLabel15";
            toolTip1.SetToolTip( this.telrarenLabel15 , global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
            // 
            // UploadQuotaNumericUpDown
            // 
            resources.ApplyResources( this.UploadQuotaNumericUpDown , "UploadQuotaNumericUpDown" );
            UploadQuotaNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            UploadQuotaNumericUpDown.Maximum = new decimal( new int[ ] {
			1048576,
			0,
			0,
			0} );
            UploadQuotaNumericUpDown.Minimum = new decimal( new int[ ] {
			1,
			0,
			0,
			0} );
            UploadQuotaNumericUpDown.Name = "UploadQuotaNumericUpDown";
            toolTip1.SetToolTip( this.UploadQuotaNumericUpDown , global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
            UploadQuotaNumericUpDown.Value = new decimal( new int[ ] {
			1,
			0,
			0,
			0} );
            UploadQuotaNumericUpDown.ValueChanged += new System.EventHandler( UploadQuotaNumericUpDown_ValueChanged );
            // 
            // telrarenLabel12
            // 
            resources.ApplyResources( this.telrarenLabel12 , "telrarenLabel12" );
            telrarenLabel12.ForeColor = System.Drawing.Color.FromArgb( 127 , 157 , 185 );
            telrarenLabel12.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            telrarenLabel12.Name = "telrarenLabel12";
            toolTip1.SetToolTip( this.telrarenLabel12 , global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
            // 
            // telrarenLabel13
            // 
            resources.ApplyResources( this.telrarenLabel13 , "telrarenLabel13" );
            telrarenLabel13.ForeColor = System.Drawing.Color.FromArgb( 127 , 157 , 185 );
            telrarenLabel13.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
            telrarenLabel13.Name = "telrarenLabel13";
            toolTip1.SetToolTip( this.telrarenLabel13 , global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
            // 
            // DownloadQuotaNumericUpDown
            // 
            resources.ApplyResources( this.DownloadQuotaNumericUpDown , "DownloadQuotaNumericUpDown" );
            DownloadQuotaNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            DownloadQuotaNumericUpDown.Maximum = new decimal( new int[ ] {
			1048576,
			0,
			0,
			0} );
            DownloadQuotaNumericUpDown.Minimum = new decimal( new int[ ] {
			1,
			0,
			0,
			0} );
            DownloadQuotaNumericUpDown.Name = "DownloadQuotaNumericUpDown";
            toolTip1.SetToolTip( this.DownloadQuotaNumericUpDown , global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
            DownloadQuotaNumericUpDown.Value = new decimal( new int[ ] {
			1,
			0,
			0,
			0} );
            DownloadQuotaNumericUpDown.ValueChanged += new System.EventHandler( DownloadQuotaNumericUpDown_ValueChanged );
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler( backgroundWorker1_DoWork );
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( backgroundWorker1_RunWorkerCompleted );
            // 
            // AdminiMePanel
            // 
            resources.ApplyResources( this , "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add( this.MainConsoleToolBar );
            this.Controls.Add( this.MainTabPage );
            this.Name = "AdminiMePanel";
            toolTip1.SetToolTip( this , global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
            Load += new System.EventHandler( this.MainTab_Load );
            this.UptimeTreshHoldNumericUpDown.EndInit();
            this.ReportIntervalNumericUpDown.EndInit();
            this.MemoryTreshHoldTimeSpanNumericUpDown.EndInit();
            this.CpuTemperatureTreshHoldTimeSpanNumericUpDown.EndInit();
            this.CpuTemperatureTreshHoldNumericUpDown.EndInit();
            this.PowerPricingNumericUpDown.EndInit();
            this.PowerConsumptionNumericUpDown.EndInit();
            this.CpuTreshHoldTimeSpanNumericUpDown.EndInit();
            this.CpuTreshHoldNumericUpDown.EndInit();
            this.MemoryTreshHoldNumericUpDown.EndInit();
            this.DiskTemperatureTreshHoldNumericUpDown.EndInit();
            this.DiscQuotaNumericUpDown.EndInit();
            this.AnalysisIntervalNumericUpDown.EndInit();
            this.MainConsoleToolBar.ResumeLayout( false );
            this.MainConsoleToolBar.PerformLayout();
            this.MainTabPage.ResumeLayout( false );
            ServerTabPage.ResumeLayout( false );
            ServerTabPage.PerformLayout();
            telrarenGroupBox1.ResumeLayout( false );
            telrarenGroupBox1.PerformLayout();
            CpuTemperatureGroupbox.ResumeLayout( false );
            CpuTemperatureGroupbox.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox6 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox5 ) ).EndInit();
            DiskGroupBox.ResumeLayout( false );
            DiskGroupBox.PerformLayout();
            NetworkGroupbox.ResumeLayout( false );
            NetworkGroupbox.PerformLayout();
            MemoryGroupbox.ResumeLayout( false );
            MemoryGroupbox.PerformLayout();
            CpuGroupbox.ResumeLayout( false );
            CpuGroupbox.PerformLayout();
            ExtraTabPage.ResumeLayout( false );
            StatisticsGroupbox.ResumeLayout( false );
            StatisticsGroupbox.PerformLayout();
            telrarenGroupBox3.ResumeLayout( false );
            telrarenGroupBox3.PerformLayout();
            telrarenGroupBox2.ResumeLayout( false );
            telrarenGroupBox2.PerformLayout();
            telrarenGroupBox4.ResumeLayout( false );
            telrarenGroupBox4.PerformLayout();
            this.CPUTemperatureMinutesNumericUpDown.EndInit();
            this.CPUTemperatureNumericUpDown.EndInit();
            this.MemoryMinutesNumericUpDown.EndInit();
            this.MemoryPercentageNumericUpDown.EndInit();
            this.CPUMinutesNumericUpDown.EndInit();
            this.CPUPercentageNumericUpDown.EndInit();
            StorageTabPage.ResumeLayout( false );
            StorageTabPage.PerformLayout();
            DisksGroupbox.ResumeLayout( false );
            ShareConnectionTabPage.ResumeLayout( false );
            ShareConnectionTabPage.PerformLayout();
            LoggingTabPage.ResumeLayout( false );
            LoggingTabPage.PerformLayout();
            ConfigureTabPage.ResumeLayout( false );
            ConfigureTabPage.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ServicePictureboxOff ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.ServicePictureboxOn ) ).EndInit();
            ShortcutsGroupBox.ResumeLayout( false );
            ShortcutsGroupBox.PerformLayout();
            SystemGroupBox.ResumeLayout( false );
            SystemGroupBox.PerformLayout();
            this.AutoShutdownTimeSpanNumericUpDown.EndInit();
            DiskSettingsGroupbox.ResumeLayout( false );
            DiskSettingsGroupbox.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox4 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox3 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox2 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
            NetworkSettingsGroupbox.ResumeLayout( false );
            NetworkSettingsGroupbox.PerformLayout();
            this.UploadQuotaNumericUpDown.EndInit();
            this.DownloadQuotaNumericUpDown.EndInit();
            this.ResumeLayout( false );
        }
    }
}
