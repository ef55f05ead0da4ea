using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
	public partial class AdminiMePanel : UserControl
	{
		#region Designer generated code
		
		//Required by the Windows Form Designer
		private void InitializeExtraToConfigureTabs()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AdminiMePanel ) );
			this.ExtraTabPage.Tag = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.toolTip1.SetToolTip( this.ExtraTabPage, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.ExtraTabPage.ToolTipText = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			// 
			// StatisticsGroupbox
			// 
			resources.ApplyResources( this.StatisticsGroupbox, "StatisticsGroupbox" );
			this.StatisticsGroupbox.Controls.Add( this.telrarenLabel25 );
			this.StatisticsGroupbox.Controls.Add( this.TotalUptimeLabel );
			this.StatisticsGroupbox.Controls.Add( this.NumberOfStartsLabel );
			this.StatisticsGroupbox.Controls.Add( this.label3 );
			this.StatisticsGroupbox.Controls.Add( this.LongestUptimeLabel );
			this.StatisticsGroupbox.Controls.Add( this.label7 );
			this.StatisticsGroupbox.Controls.Add( this.LastStartLabel );
			this.StatisticsGroupbox.Controls.Add( this.label5 );
			this.StatisticsGroupbox.Controls.Add( this.FirstStartLabel );
			this.StatisticsGroupbox.Controls.Add( this.label2 );
			this.StatisticsGroupbox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.StatisticsGroupbox.Name = "StatisticsGroupbox";
			this.StatisticsGroupbox.TabStop = false;
			this.toolTip1.SetToolTip( this.StatisticsGroupbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenLabel25
			// 
			resources.ApplyResources( this.telrarenLabel25, "telrarenLabel25" );
			this.telrarenLabel25.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.telrarenLabel25.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel25.Name = "telrarenLabel25";
			this.toolTip1.SetToolTip( this.telrarenLabel25, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// label3
			// 
			resources.ApplyResources( this.label3, "label3" );
			this.label3.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.label3.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.label3.Name = "label3";
			this.toolTip1.SetToolTip( this.label3, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// label7
			// 
			resources.ApplyResources( this.label7, "label7" );
			this.label7.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.label7.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.label7.Name = "label7";
			this.toolTip1.SetToolTip( this.label7, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// label5
			// 
			resources.ApplyResources( this.label5, "label5" );
			this.label5.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.label5.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.label5.Name = "label5";
			this.toolTip1.SetToolTip( this.label5, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// label2
			// 
			resources.ApplyResources( this.label2, "label2" );
			this.label2.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.label2.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.label2.Name = "label2";
			this.toolTip1.SetToolTip( this.label2, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenGroupBox3
			// 
			resources.ApplyResources( this.telrarenGroupBox3, "telrarenGroupBox3" );
			this.telrarenGroupBox3.Controls.Add( this.checkBox5 );
			this.telrarenGroupBox3.Controls.Add( this.checkBox4 );
			this.telrarenGroupBox3.Controls.Add( this.checkBox3 );
			this.telrarenGroupBox3.Controls.Add( this.checkBox2 );
			this.telrarenGroupBox3.Controls.Add( this.checkBox1 );
			this.telrarenGroupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.telrarenGroupBox3.Name = "telrarenGroupBox3";
			this.telrarenGroupBox3.TabStop = false;
			this.toolTip1.SetToolTip( this.telrarenGroupBox3, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenGroupBox2
			// 
			resources.ApplyResources( this.telrarenGroupBox2, "telrarenGroupBox2" );
			this.telrarenGroupBox2.Controls.Add( this.NumberOfSuspendsLabel );
			this.telrarenGroupBox2.Controls.Add( this.NumberOfResumesLabel );
			this.telrarenGroupBox2.Controls.Add( this.NumberOfShutDownsLabel );
			this.telrarenGroupBox2.Controls.Add( this.NumberOfLogOffsLabel );
			this.telrarenGroupBox2.Controls.Add( this.telrarenLabel51 );
			this.telrarenGroupBox2.Controls.Add( this.telrarenLabel49 );
			this.telrarenGroupBox2.Controls.Add( this.telrarenLabel47 );
			this.telrarenGroupBox2.Controls.Add( this.telrarenLabel48 );
			this.telrarenGroupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.telrarenGroupBox2.Name = "telrarenGroupBox2";
			this.telrarenGroupBox2.TabStop = false;
			this.toolTip1.SetToolTip( this.telrarenGroupBox2, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// NumberOfSuspendsLabel
			// 
			resources.ApplyResources( this.NumberOfSuspendsLabel, "NumberOfSuspendsLabel" );
			this.NumberOfSuspendsLabel.ForeColor = System.Drawing.Color.Black;
			this.NumberOfSuspendsLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.NumberOfSuspendsLabel.Name = "NumberOfSuspendsLabel";
			this.toolTip1.SetToolTip( this.NumberOfSuspendsLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// NumberOfResumesLabel
			// 
			resources.ApplyResources( this.NumberOfResumesLabel, "NumberOfResumesLabel" );
			this.NumberOfResumesLabel.ForeColor = System.Drawing.Color.Black;
			this.NumberOfResumesLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.NumberOfResumesLabel.Name = "NumberOfResumesLabel";
			this.toolTip1.SetToolTip( this.NumberOfResumesLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// NumberOfShutDownsLabel
			// 
			resources.ApplyResources( this.NumberOfShutDownsLabel, "NumberOfShutDownsLabel" );
			this.NumberOfShutDownsLabel.ForeColor = System.Drawing.Color.Black;
			this.NumberOfShutDownsLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.NumberOfShutDownsLabel.Name = "NumberOfShutDownsLabel";
			this.toolTip1.SetToolTip( this.NumberOfShutDownsLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// NumberOfLogOffsLabel
			// 
			resources.ApplyResources( this.NumberOfLogOffsLabel, "NumberOfLogOffsLabel" );
			this.NumberOfLogOffsLabel.ForeColor = System.Drawing.Color.Black;
			this.NumberOfLogOffsLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.NumberOfLogOffsLabel.Name = "NumberOfLogOffsLabel";
			this.toolTip1.SetToolTip( this.NumberOfLogOffsLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenLabel51
			// 
			resources.ApplyResources( this.telrarenLabel51, "telrarenLabel51" );
			this.telrarenLabel51.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.telrarenLabel51.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel51.Name = "telrarenLabel51";
			this.toolTip1.SetToolTip( this.telrarenLabel51, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenLabel49
			// 
			resources.ApplyResources( this.telrarenLabel49, "telrarenLabel49" );
			this.telrarenLabel49.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.telrarenLabel49.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel49.Name = "telrarenLabel49";
			this.toolTip1.SetToolTip( this.telrarenLabel49, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenLabel47
			// 
			resources.ApplyResources( this.telrarenLabel47, "telrarenLabel47" );
			this.telrarenLabel47.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.telrarenLabel47.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel47.Name = "telrarenLabel47";
			this.toolTip1.SetToolTip( this.telrarenLabel47, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenLabel48
			// 
			resources.ApplyResources( this.telrarenLabel48, "telrarenLabel48" );
			this.telrarenLabel48.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.telrarenLabel48.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel48.Name = "telrarenLabel48";
			this.toolTip1.SetToolTip( this.telrarenLabel48, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenGroupBox4
			// 
			resources.ApplyResources( this.telrarenGroupBox4, "telrarenGroupBox4" );
			this.telrarenGroupBox4.BackColor = System.Drawing.Color.White;
			this.telrarenGroupBox4.Controls.Add( this.Apply2Button );
			this.telrarenGroupBox4.Controls.Add( this.CpuTemperatureFormatLabel2 );
			this.telrarenGroupBox4.Controls.Add( this.telrarenLabel57 );
			this.telrarenGroupBox4.Controls.Add( this.CPUTemperatureMinutesNumericUpDown );
			this.telrarenGroupBox4.Controls.Add( this.CpuTemperatureActionsLabel );
			this.telrarenGroupBox4.Controls.Add( this.CPUTemperatureNumericUpDown );
			this.telrarenGroupBox4.Controls.Add( this.telrarenLabel60 );
			this.telrarenGroupBox4.Controls.Add( this.MemoryMinutesNumericUpDown );
			this.telrarenGroupBox4.Controls.Add( this.telrarenLabel61 );
			this.telrarenGroupBox4.Controls.Add( this.MemoryActionsLabel );
			this.telrarenGroupBox4.Controls.Add( this.MemoryPercentageNumericUpDown );
			this.telrarenGroupBox4.Controls.Add( this.telrarenLabel59 );
			this.telrarenGroupBox4.Controls.Add( this.CPUMinutesNumericUpDown );
			this.telrarenGroupBox4.Controls.Add( this.telrarenLabel58 );
			this.telrarenGroupBox4.Controls.Add( this.CPUActionsLabel );
			this.telrarenGroupBox4.Controls.Add( this.CPUPercentageNumericUpDown );
			this.telrarenGroupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.telrarenGroupBox4.Name = "telrarenGroupBox4";
			this.telrarenGroupBox4.TabStop = false;
			this.toolTip1.SetToolTip( this.telrarenGroupBox4, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// CpuTemperatureFormatLabel2
			// 
			resources.ApplyResources( this.CpuTemperatureFormatLabel2, "CpuTemperatureFormatLabel2" );
			this.CpuTemperatureFormatLabel2.ForeColor = System.Drawing.Color.Red;
			this.CpuTemperatureFormatLabel2.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.CpuTemperatureFormatLabel2.Name = "CpuTemperatureFormatLabel2";
			this.toolTip1.SetToolTip( this.CpuTemperatureFormatLabel2, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenLabel57
			// 
			resources.ApplyResources( this.telrarenLabel57, "telrarenLabel57" );
			this.telrarenLabel57.ForeColor = System.Drawing.Color.Red;
			this.telrarenLabel57.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel57.Name = "telrarenLabel57";
			this.toolTip1.SetToolTip( this.telrarenLabel57, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// CPUTemperatureMinutesNumericUpDown
			// 
			resources.ApplyResources( this.CPUTemperatureMinutesNumericUpDown, "CPUTemperatureMinutesNumericUpDown" );
			this.CPUTemperatureMinutesNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CPUTemperatureMinutesNumericUpDown.ForeColor = System.Drawing.Color.Red;
			this.CPUTemperatureMinutesNumericUpDown.Maximum = new decimal( new int[] {
			60,
			0,
			0,
			0} );
			this.CPUTemperatureMinutesNumericUpDown.Minimum = new decimal( new int[] {
			1,
			0,
			0,
			0} );
			this.CPUTemperatureMinutesNumericUpDown.Name = "CPUTemperatureMinutesNumericUpDown";
			this.toolTip1.SetToolTip( this.CPUTemperatureMinutesNumericUpDown, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.CPUTemperatureMinutesNumericUpDown.Value = new decimal( new int[] {
			10,
			0,
			0,
			0} );
			this.CPUTemperatureMinutesNumericUpDown.ValueChanged += new System.EventHandler( this.SafetyMinutesNumericUpDown_ValueChanged );
			// 
			// CpuTemperatureActionsLabel
			// 
			resources.ApplyResources( this.CpuTemperatureActionsLabel, "CpuTemperatureActionsLabel" );
			this.CpuTemperatureActionsLabel.ForeColor = System.Drawing.Color.Red;
			this.CpuTemperatureActionsLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.CpuTemperatureActionsLabel.Name = "CpuTemperatureActionsLabel";
			this.toolTip1.SetToolTip( this.CpuTemperatureActionsLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// CPUTemperatureNumericUpDown
			// 
			resources.ApplyResources( this.CPUTemperatureNumericUpDown, "CPUTemperatureNumericUpDown" );
			this.CPUTemperatureNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CPUTemperatureNumericUpDown.ForeColor = System.Drawing.Color.Red;
			this.CPUTemperatureNumericUpDown.Maximum = new decimal( new int[] {
			300,
			0,
			0,
			0} );
			this.CPUTemperatureNumericUpDown.Minimum = new decimal( new int[] {
			10,
			0,
			0,
			0} );
			this.CPUTemperatureNumericUpDown.Name = "CPUTemperatureNumericUpDown";
			this.toolTip1.SetToolTip( this.CPUTemperatureNumericUpDown, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.CPUTemperatureNumericUpDown.Value = new decimal( new int[] {
			50,
			0,
			0,
			0} );
			this.CPUTemperatureNumericUpDown.ValueChanged += new System.EventHandler( this.SafetyValueNumericUpDown_ValueChanged );
			// 
			// telrarenLabel60
			// 
			resources.ApplyResources( this.telrarenLabel60, "telrarenLabel60" );
			this.telrarenLabel60.ForeColor = System.Drawing.Color.Red;
			this.telrarenLabel60.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel60.Name = "telrarenLabel60";
			this.toolTip1.SetToolTip( this.telrarenLabel60, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// MemoryMinutesNumericUpDown
			// 
			resources.ApplyResources( this.MemoryMinutesNumericUpDown, "MemoryMinutesNumericUpDown" );
			this.MemoryMinutesNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MemoryMinutesNumericUpDown.ForeColor = System.Drawing.Color.Red;
			this.MemoryMinutesNumericUpDown.Maximum = new decimal( new int[] {
			60,
			0,
			0,
			0} );
			this.MemoryMinutesNumericUpDown.Minimum = new decimal( new int[] {
			1,
			0,
			0,
			0} );
			this.MemoryMinutesNumericUpDown.Name = "MemoryMinutesNumericUpDown";
			this.toolTip1.SetToolTip( this.MemoryMinutesNumericUpDown, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.MemoryMinutesNumericUpDown.Value = new decimal( new int[] {
			10,
			0,
			0,
			0} );
			this.MemoryMinutesNumericUpDown.ValueChanged += new System.EventHandler( this.SafetyMinutesNumericUpDown_ValueChanged );
			// 
			// telrarenLabel61
			// 
			resources.ApplyResources( this.telrarenLabel61, "telrarenLabel61" );
			this.telrarenLabel61.ForeColor = System.Drawing.Color.Red;
			this.telrarenLabel61.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel61.Name = "telrarenLabel61";
			this.toolTip1.SetToolTip( this.telrarenLabel61, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// MemoryActionsLabel
			// 
			resources.ApplyResources( this.MemoryActionsLabel, "MemoryActionsLabel" );
			this.MemoryActionsLabel.ForeColor = System.Drawing.Color.Red;
			this.MemoryActionsLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.MemoryActionsLabel.Name = "MemoryActionsLabel";
			this.toolTip1.SetToolTip( this.MemoryActionsLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// MemoryPercentageNumericUpDown
			// 
			resources.ApplyResources( this.MemoryPercentageNumericUpDown, "MemoryPercentageNumericUpDown" );
			this.MemoryPercentageNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MemoryPercentageNumericUpDown.ForeColor = System.Drawing.Color.Red;
			this.MemoryPercentageNumericUpDown.Minimum = new decimal( new int[] {
			10,
			0,
			0,
			0} );
			this.MemoryPercentageNumericUpDown.Name = "MemoryPercentageNumericUpDown";
			this.toolTip1.SetToolTip( this.MemoryPercentageNumericUpDown, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.MemoryPercentageNumericUpDown.Value = new decimal( new int[] {
			50,
			0,
			0,
			0} );
			this.MemoryPercentageNumericUpDown.ValueChanged += new System.EventHandler( this.SafetyValueNumericUpDown_ValueChanged );
			// 
			// telrarenLabel59
			// 
			resources.ApplyResources( this.telrarenLabel59, "telrarenLabel59" );
			this.telrarenLabel59.ForeColor = System.Drawing.Color.Red;
			this.telrarenLabel59.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel59.Name = "telrarenLabel59";
			this.toolTip1.SetToolTip( this.telrarenLabel59, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// CPUMinutesNumericUpDown
			// 
			resources.ApplyResources( this.CPUMinutesNumericUpDown, "CPUMinutesNumericUpDown" );
			this.CPUMinutesNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CPUMinutesNumericUpDown.ForeColor = System.Drawing.Color.Red;
			this.CPUMinutesNumericUpDown.Maximum = new decimal( new int[] {
			60,
			0,
			0,
			0} );
			this.CPUMinutesNumericUpDown.Minimum = new decimal( new int[] {
			1,
			0,
			0,
			0} );
			this.CPUMinutesNumericUpDown.Name = "CPUMinutesNumericUpDown";
			this.toolTip1.SetToolTip( this.CPUMinutesNumericUpDown, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.CPUMinutesNumericUpDown.Value = new decimal( new int[] {
			10,
			0,
			0,
			0} );
			this.CPUMinutesNumericUpDown.ValueChanged += new System.EventHandler( this.SafetyMinutesNumericUpDown_ValueChanged );
			// 
			// telrarenLabel58
			// 
			resources.ApplyResources( this.telrarenLabel58, "telrarenLabel58" );
			this.telrarenLabel58.ForeColor = System.Drawing.Color.Red;
			this.telrarenLabel58.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel58.Name = "telrarenLabel58";
			this.toolTip1.SetToolTip( this.telrarenLabel58, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// CPUActionsLabel
			// 
			resources.ApplyResources( this.CPUActionsLabel, "CPUActionsLabel" );
			this.CPUActionsLabel.ForeColor = System.Drawing.Color.Red;
			this.CPUActionsLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.CPUActionsLabel.Name = "CPUActionsLabel";
			this.toolTip1.SetToolTip( this.CPUActionsLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// CPUPercentageNumericUpDown
			// 
			resources.ApplyResources( this.CPUPercentageNumericUpDown, "CPUPercentageNumericUpDown" );
			this.CPUPercentageNumericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CPUPercentageNumericUpDown.ForeColor = System.Drawing.Color.Red;
			this.CPUPercentageNumericUpDown.Minimum = new decimal( new int[] {
			10,
			0,
			0,
			0} );
			this.CPUPercentageNumericUpDown.Name = "CPUPercentageNumericUpDown";
			this.toolTip1.SetToolTip( this.CPUPercentageNumericUpDown, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.CPUPercentageNumericUpDown.Value = new decimal( new int[] {
			50,
			0,
			0,
			0} );
			this.CPUPercentageNumericUpDown.ValueChanged += new System.EventHandler( this.SafetyValueNumericUpDown_ValueChanged );
			// 
			// StorageTabPage
			// 
			resources.ApplyResources( this.StorageTabPage, "StorageTabPage" );
			this.StorageTabPage.BackColor = System.Drawing.Color.White;
			this.StorageTabPage.Controls.Add( this.RefreshStorageButton );
			this.StorageTabPage.Controls.Add( this.DiskInfoPanel );
			this.StorageTabPage.Controls.Add( this.DisksGroupbox );
			this.StorageTabPage.Controls.Add( this.DiskInfoListView );
			this.StorageTabPage.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.StorageTabPage.Name = "StorageTabPage";
			this.toolTip1.SetToolTip( this.StorageTabPage, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.StorageTabPage.ToolTipText = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.StorageTabPage.UseVisualStyleBackColor = true;
			// 
			// RefreshStorageButton
			// 
			resources.ApplyResources( this.RefreshStorageButton, "RefreshStorageButton" );
			this.RefreshStorageButton.BackColor = System.Drawing.Color.Transparent;
			this.RefreshStorageButton.DisabledForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 153 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ) );
			this.RefreshStorageButton.FlatAppearance.BorderSize = 0;
			this.RefreshStorageButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.RefreshStorageButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.RefreshStorageButton.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			this.RefreshStorageButton.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.RefreshStorageButton.IsHovered = false;
			this.RefreshStorageButton.IsPressed = false;
			this.RefreshStorageButton.Margins = 0;
			this.RefreshStorageButton.MaximumSize = new System.Drawing.Size( 360, 21 );
			this.RefreshStorageButton.MinimumSize = new System.Drawing.Size( 72, 21 );
			this.RefreshStorageButton.Name = "RefreshStorageButton";
			this.toolTip1.SetToolTip( this.RefreshStorageButton, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.RefreshStorageButton.UseVisualStyleBackColor = true;
			this.RefreshStorageButton.Click += new System.EventHandler( this.ControlPanelToolStripMenuItem_Click );
			// 
			// DiskInfoPanel
			// 
			resources.ApplyResources( this.DiskInfoPanel, "DiskInfoPanel" );
			this.DiskInfoPanel.BackColor = System.Drawing.Color.Transparent;
			this.DiskInfoPanel.DiskId = 0;
			this.DiskInfoPanel.DiskIsConnected = "False";
			this.DiskInfoPanel.DiskIsExternal = "False";
			this.DiskInfoPanel.DiskModel = "...";
			this.DiskInfoPanel.DiskRole = "...";
			this.DiskInfoPanel.DiskStatusText = "...";
			this.DiskInfoPanel.DiskType = "...";
			this.DiskInfoPanel.Name = "DiskInfoPanel";
			this.toolTip1.SetToolTip( this.DiskInfoPanel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// DisksGroupbox
			// 
			resources.ApplyResources( this.DisksGroupbox, "DisksGroupbox" );
			this.DisksGroupbox.Controls.Add( this.Drive4Label );
			this.DisksGroupbox.Controls.Add( this.Drive3Label );
			this.DisksGroupbox.Controls.Add( this.Drive2Label );
			this.DisksGroupbox.Controls.Add( this.Drive1Label );
			this.DisksGroupbox.Controls.Add( this.Drive4Chart );
			this.DisksGroupbox.Controls.Add( this.Drive3Chart );
			this.DisksGroupbox.Controls.Add( this.Drive2Chart );
			this.DisksGroupbox.Controls.Add( this.Drive1Chart );
			this.DisksGroupbox.Name = "DisksGroupbox";
			this.DisksGroupbox.TabStop = false;
			this.toolTip1.SetToolTip( this.DisksGroupbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// Drive4Label
			// 
			resources.ApplyResources( this.Drive4Label, "Drive4Label" );
			this.Drive4Label.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.Drive4Label.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.Drive4Label.Name = "Drive4Label";
			this.toolTip1.SetToolTip( this.Drive4Label, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// Drive3Label
			// 
			resources.ApplyResources( this.Drive3Label, "Drive3Label" );
			this.Drive3Label.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.Drive3Label.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.Drive3Label.Name = "Drive3Label";
			this.toolTip1.SetToolTip( this.Drive3Label, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// Drive2Label
			// 
			resources.ApplyResources( this.Drive2Label, "Drive2Label" );
			this.Drive2Label.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.Drive2Label.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.Drive2Label.Name = "Drive2Label";
			this.toolTip1.SetToolTip( this.Drive2Label, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// Drive1Label
			// 
			resources.ApplyResources( this.Drive1Label, "Drive1Label" );
			this.Drive1Label.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.Drive1Label.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.Drive1Label.Name = "Drive1Label";
			this.toolTip1.SetToolTip( this.Drive1Label, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// Drive4Chart
			// 
			resources.ApplyResources( this.Drive4Chart, "Drive4Chart" );
			this.Drive4Chart.Name = "Drive4Chart";
			this.Drive4Chart.Title = null;
			this.Drive4Chart.TitleToolTip = null;
			this.toolTip1.SetToolTip( this.Drive4Chart, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.Drive4Chart.ToolTipAddon = "Gb";
			// 
			// Drive3Chart
			// 
			resources.ApplyResources( this.Drive3Chart, "Drive3Chart" );
			this.Drive3Chart.Name = "Drive3Chart";
			this.Drive3Chart.Title = null;
			this.Drive3Chart.TitleToolTip = null;
			this.toolTip1.SetToolTip( this.Drive3Chart, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.Drive3Chart.ToolTipAddon = "Gb";
			// 
			// Drive2Chart
			// 
			resources.ApplyResources( this.Drive2Chart, "Drive2Chart" );
			this.Drive2Chart.Name = "Drive2Chart";
			this.Drive2Chart.Title = null;
			this.Drive2Chart.TitleToolTip = null;
			this.toolTip1.SetToolTip( this.Drive2Chart, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.Drive2Chart.ToolTipAddon = "Gb";
			// 
			// Drive1Chart
			// 
			resources.ApplyResources( this.Drive1Chart, "Drive1Chart" );
			this.Drive1Chart.Name = "Drive1Chart";
			this.Drive1Chart.Title = null;
			this.Drive1Chart.TitleToolTip = null;
			this.toolTip1.SetToolTip( this.Drive1Chart, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.Drive1Chart.ToolTipAddon = "Gb";
			// 
			// DiskInfoListView
			// 
			resources.ApplyResources( this.DiskInfoListView, "DiskInfoListView" );
			this.DiskInfoListView.BitmapList = null;
			this.DiskInfoListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DiskInfoListView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
			this.HDIndexHeader,
			this.HDUsedHeader,
			this.HDTotalHeader} );
			this.DiskInfoListView.DataMember = null;
			this.DiskInfoListView.DataSource = null;
			this.DiskInfoListView.FullRowSelect = true;
			this.DiskInfoListView.MultiSelect = false;
			this.DiskInfoListView.Name = "DiskInfoListView";
			this.DiskInfoListView.OwnerDraw = true;
			this.DiskInfoListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.toolTip1.SetToolTip( this.DiskInfoListView, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.DiskInfoListView.UseCompatibleStateImageBehavior = false;
			this.DiskInfoListView.View = System.Windows.Forms.View.Details;
			this.DiskInfoListView.SelectedIndexChanged += new System.EventHandler( this.DiskInfoListView_SelectedIndexChanged );
			// 
			// HDIndexHeader
			// 
			resources.ApplyResources( this.HDIndexHeader, "HDIndexHeader" );
			// 
			// HDUsedHeader
			// 
			resources.ApplyResources( this.HDUsedHeader, "HDUsedHeader" );
			// 
			// HDTotalHeader
			// 
			resources.ApplyResources( this.HDTotalHeader, "HDTotalHeader" );
			// 
			// ShareConnectionTabPage
			// 
			resources.ApplyResources( this.ShareConnectionTabPage, "ShareConnectionTabPage" );
			this.ShareConnectionTabPage.BackColor = System.Drawing.Color.White;
			this.ShareConnectionTabPage.Controls.Add( this.RefreshShareConnectionButton );
			this.ShareConnectionTabPage.Controls.Add( this.telrarenLabel38 );
			this.ShareConnectionTabPage.Controls.Add( this.ShareConnectionListView );
			this.ShareConnectionTabPage.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.ShareConnectionTabPage.Name = "ShareConnectionTabPage";
			this.toolTip1.SetToolTip( this.ShareConnectionTabPage, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.ShareConnectionTabPage.ToolTipText = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.ShareConnectionTabPage.UseVisualStyleBackColor = true;
			// 
			// RefreshShareConnectionButton
			// 
			resources.ApplyResources( this.RefreshShareConnectionButton, "RefreshShareConnectionButton" );
			this.RefreshShareConnectionButton.BackColor = System.Drawing.Color.Transparent;
			this.RefreshShareConnectionButton.DisabledForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 153 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ) );
			this.RefreshShareConnectionButton.FlatAppearance.BorderSize = 0;
			this.RefreshShareConnectionButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.RefreshShareConnectionButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.RefreshShareConnectionButton.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			this.RefreshShareConnectionButton.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.RefreshShareConnectionButton.IsHovered = false;
			this.RefreshShareConnectionButton.IsPressed = false;
			this.RefreshShareConnectionButton.Margins = 0;
			this.RefreshShareConnectionButton.MaximumSize = new System.Drawing.Size( 360, 21 );
			this.RefreshShareConnectionButton.MinimumSize = new System.Drawing.Size( 72, 21 );
			this.RefreshShareConnectionButton.Name = "RefreshShareConnectionButton";
			this.toolTip1.SetToolTip( this.RefreshShareConnectionButton, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.RefreshShareConnectionButton.UseVisualStyleBackColor = true;
			this.RefreshShareConnectionButton.Click += new System.EventHandler( this.ControlPanelToolStripMenuItem_Click );
			// 
			// telrarenLabel38
			// 
			resources.ApplyResources( this.telrarenLabel38, "telrarenLabel38" );
			this.telrarenLabel38.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.telrarenLabel38.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel38.Name = "telrarenLabel38";
			this.toolTip1.SetToolTip( this.telrarenLabel38, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// ShareConnectionListView
			// 
			resources.ApplyResources( this.ShareConnectionListView, "ShareConnectionListView" );
			this.ShareConnectionListView.BitmapList = null;
			this.ShareConnectionListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ShareConnectionListView.DataMember = null;
			this.ShareConnectionListView.DataSource = null;
			this.ShareConnectionListView.FullRowSelect = true;
			this.ShareConnectionListView.MultiSelect = false;
			this.ShareConnectionListView.Name = "ShareConnectionListView";
			this.ShareConnectionListView.OwnerDraw = true;
			this.toolTip1.SetToolTip( this.ShareConnectionListView, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.ShareConnectionListView.UseCompatibleStateImageBehavior = false;
			this.ShareConnectionListView.View = System.Windows.Forms.View.Details;
			this.ShareConnectionListView.OnRefreshed += new TelraRen.AdminiMe.Controls.TelraRenConnectionListview.OnRefreshedEventDelegate( this.ShareConnectionListView_OnRefreshed );
			// 
			// LoggingTabPage
			// 
			resources.ApplyResources( this.LoggingTabPage, "LoggingTabPage" );
			this.LoggingTabPage.BackColor = System.Drawing.Color.White;
			this.LoggingTabPage.Controls.Add( this.ExportButton );
			this.LoggingTabPage.Controls.Add( this.ClearButton );
			this.LoggingTabPage.Controls.Add( this.loggingListview );
			this.LoggingTabPage.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.LoggingTabPage.Name = "LoggingTabPage";
			this.toolTip1.SetToolTip( this.LoggingTabPage, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.LoggingTabPage.ToolTipText = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.LoggingTabPage.UseVisualStyleBackColor = true;
			// 
			// ExportButton
			// 
			resources.ApplyResources( this.ExportButton, "ExportButton" );
			this.ExportButton.BackColor = System.Drawing.Color.Transparent;
			this.ExportButton.DisabledForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 153 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ) );
			this.ExportButton.FlatAppearance.BorderSize = 0;
			this.ExportButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.ExportButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.ExportButton.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			this.ExportButton.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.ExportButton.IsHovered = false;
			this.ExportButton.IsPressed = false;
			this.ExportButton.Margins = 0;
			this.ExportButton.MaximumSize = new System.Drawing.Size( 360, 21 );
			this.ExportButton.MinimumSize = new System.Drawing.Size( 72, 21 );
			this.ExportButton.Name = "ExportButton";
			this.toolTip1.SetToolTip( this.ExportButton, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.ExportButton.UseVisualStyleBackColor = true;
			this.ExportButton.Click += new System.EventHandler( this.ExportButton_Click );
			// 
			// loggingListview
			// 
			resources.ApplyResources( this.loggingListview, "loggingListview" );
			this.loggingListview.BitmapList = null;
			this.loggingListview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.loggingListview.DataMember = null;
			this.loggingListview.DataSource = null;
			this.loggingListview.FullRowSelect = true;
			this.loggingListview.MultiSelect = false;
			this.loggingListview.Name = "loggingListview";
			this.loggingListview.OwnerDraw = true;
			this.loggingListview.Sorting = System.Windows.Forms.SortOrder.Descending;
			this.toolTip1.SetToolTip( this.loggingListview, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.loggingListview.UseCompatibleStateImageBehavior = false;
			this.loggingListview.View = System.Windows.Forms.View.Details;
			// 
			// ConfigureTabPage
			// 
			resources.ApplyResources( this.ConfigureTabPage, "ConfigureTabPage" );
			this.ConfigureTabPage.BackColor = System.Drawing.Color.White;
			this.ConfigureTabPage.Controls.Add( this.ServicePictureboxOff );
			this.ConfigureTabPage.Controls.Add( this.ServicePictureboxOn );
			this.ConfigureTabPage.Controls.Add( this.ServiceLabel );
			this.ConfigureTabPage.Controls.Add( this.ShortcutsGroupBox );
			this.ConfigureTabPage.Controls.Add( this.ApplyButton );
			this.ConfigureTabPage.Controls.Add( this.ServiceLinkLabel );
			this.ConfigureTabPage.Controls.Add( this.SystemGroupBox );
			this.ConfigureTabPage.Controls.Add( this.DiskSettingsGroupbox );
			this.ConfigureTabPage.Controls.Add( this.NetworkSettingsGroupbox );
			this.ConfigureTabPage.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.ConfigureTabPage.Name = "ConfigureTabPage";
			this.toolTip1.SetToolTip( this.ConfigureTabPage, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.ConfigureTabPage.ToolTipText = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.ConfigureTabPage.UseVisualStyleBackColor = true;
			// 
			// ServicePictureboxOff
			// 
			resources.ApplyResources( this.ServicePictureboxOff, "ServicePictureboxOff" );
			this.ServicePictureboxOff.Image = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.nok;
			this.ServicePictureboxOff.Name = "ServicePictureboxOff";
			this.ServicePictureboxOff.TabStop = false;
			this.toolTip1.SetToolTip( this.ServicePictureboxOff, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// ServicePictureboxOn
			// 
			resources.ApplyResources( this.ServicePictureboxOn, "ServicePictureboxOn" );
			this.ServicePictureboxOn.Image = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.ok;
			this.ServicePictureboxOn.Name = "ServicePictureboxOn";
			this.ServicePictureboxOn.TabStop = false;
			this.toolTip1.SetToolTip( this.ServicePictureboxOn, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// ServiceLabel
			// 
			resources.ApplyResources( this.ServiceLabel, "ServiceLabel" );
			this.ServiceLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.ServiceLabel.Name = "ServiceLabel";
			this.toolTip1.SetToolTip( this.ServiceLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// ShortcutsGroupBox
			// 
			resources.ApplyResources( this.ShortcutsGroupBox, "ShortcutsGroupBox" );
			this.ShortcutsGroupBox.Controls.Add( this.ShortcutCommandlineTextbox );
			this.ShortcutsGroupBox.Controls.Add( this.telrarenLabel46 );
			this.ShortcutsGroupBox.Controls.Add( this.telrarenLabel29 );
			this.ShortcutsGroupBox.Controls.Add( this.telrarenLabel24 );
			this.ShortcutsGroupBox.Controls.Add( this.ShortcutBrowseButton );
			this.ShortcutsGroupBox.Controls.Add( this.ShortcutPathTextbox );
			this.ShortcutsGroupBox.Controls.Add( this.ShortcutNameTextbox );
			this.ShortcutsGroupBox.Controls.Add( this.ShortcutRemoveButton );
			this.ShortcutsGroupBox.Controls.Add( this.ShortcutAddButton );
			this.ShortcutsGroupBox.Controls.Add( this.ShortcutsListBox );
			this.ShortcutsGroupBox.Name = "ShortcutsGroupBox";
			this.ShortcutsGroupBox.TabStop = false;
			this.ShortcutsGroupBox.Tag = " ";
			this.toolTip1.SetToolTip( this.ShortcutsGroupBox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenLabel46
			// 
			resources.ApplyResources( this.telrarenLabel46, "telrarenLabel46" );
			this.telrarenLabel46.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.telrarenLabel46.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel46.Name = "telrarenLabel46";
			this.toolTip1.SetToolTip( this.telrarenLabel46, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenLabel29
			// 
			resources.ApplyResources( this.telrarenLabel29, "telrarenLabel29" );
			this.telrarenLabel29.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.telrarenLabel29.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel29.Name = "telrarenLabel29";
			this.toolTip1.SetToolTip( this.telrarenLabel29, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// telrarenLabel24
			// 
			resources.ApplyResources( this.telrarenLabel24, "telrarenLabel24" );
			this.telrarenLabel24.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 127 ) ) ) ), ( (int)( ( (byte)( 157 ) ) ) ), ( (int)( ( (byte)( 185 ) ) ) ) );
			this.telrarenLabel24.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.telrarenLabel24.Name = "telrarenLabel24";
			this.toolTip1.SetToolTip( this.telrarenLabel24, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// ShortcutPathTextbox
			// 
			resources.ApplyResources( this.ShortcutPathTextbox, "ShortcutPathTextbox" );
			this.ShortcutPathTextbox.Name = "ShortcutPathTextbox";
			this.toolTip1.SetToolTip( this.ShortcutPathTextbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// ShortcutNameTextbox
			// 
			resources.ApplyResources( this.ShortcutNameTextbox, "ShortcutNameTextbox" );
			this.ShortcutNameTextbox.Name = "ShortcutNameTextbox";
			this.toolTip1.SetToolTip( this.ShortcutNameTextbox, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			// 
			// ServiceLinkLabel
			// 
			resources.ApplyResources( this.ServiceLinkLabel, "ServiceLinkLabel" );
			this.ServiceLinkLabel.ImageKey = global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh;
			this.ServiceLinkLabel.Name = "ServiceLinkLabel";
			this.ServiceLinkLabel.TabStop = true;
			this.toolTip1.SetToolTip( this.ServiceLinkLabel, global::Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe.Properties.Resources.TelraRenConnectionListview_OpenFiles_zh );
			this.ServiceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.ServiceLinkLabel_LinkClicked );
			// 
			// SystemGroupBox
			// 
			resources.ApplyResources( this.SystemGroupBox, "SystemGroupBox" );
			this.SystemGroupBox.Controls.Add( this.RunProcessCommandlineTextBox );
		}

		#endregion
	}
}
