namespace TelraRen.AdminiMe.Controls
{
    partial class TelraRenDiskPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelraRenDiskPanel));
            this.Disk1Panel = new A1Panel();
            this.telrarenLabel28 = new TelrarenLabel();
            this.telrarenLabel32 = new TelrarenLabel();
            this.telrarenLabel33 = new TelrarenLabel();
            this.telrarenLabel31 = new TelrarenLabel();
            this.telrarenLabel30 = new TelrarenLabel();
            this.Disk1SizeLabel = new TelrarenLabel();
            this.Disk1PowerOnCountLabel = new TelrarenLabel();
            this.Disk1PowerOnHoursLabel = new TelrarenLabel();
            this.Disk1TypeLabel = new TelrarenLabel();
            this.Disk1TemperatureLabel = new TelrarenLabel();
            this.Disk1TemperatureMeter = new TelrarenMeter();
            this.telrarenLabel29 = new TelrarenLabel();
            this.Disk1ActivityLabel = new TelrarenLabel();
            this.Disk1ActivityMeter = new TelrarenMeter();
            this.telrarenLabel27 = new TelrarenLabel();
            this.DiskPanel = new A1Panel();
            this.UsedLabel = new TelrarenLabel();
            this.telrarenLabel15 = new TelrarenLabel();
            this.telrarenLabel12 = new TelrarenLabel();
            this.DiskRoleLabel = new TelrarenLabel();
            this.telrarenLabel9 = new TelrarenLabel();
            this.DiskStatusLabel = new TelrarenLabel();
            this.telrarenLabel10 = new TelrarenLabel();
            this.DiskModelLabel = new TelrarenLabel();
            this.telrarenLabel6 = new TelrarenLabel();
            this.DiskIsExternalLabel = new TelrarenLabel();
            this.telrarenLabel1 = new TelrarenLabel();
            this.DiskIsConnectedLabel = new TelrarenLabel();
            this.DiskNumberLabel = new TelrarenLabel();
            this.telrarenLabel3 = new TelrarenLabel();
            this.telrarenLabel5 = new TelrarenLabel();
            this.SizeLabel = new TelrarenLabel();
            this.DiskTypeLabel = new TelrarenLabel();
            this.TemperatureLabel = new TelrarenLabel();
            this.TemperatureMeter = new TelrarenMeter();
            this.telrarenLabel11 = new TelrarenLabel();
            this.ActivityLabel = new TelrarenLabel();
            this.ActivityMeter = new TelrarenMeter();
            this.telrarenLabel13 = new TelrarenLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Disk1Panel.SuspendLayout();
            this.DiskPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Disk1Panel
            // 
            resources.ApplyResources(this.Disk1Panel, "Disk1Panel");
            this.Disk1Panel.BorderColor = System.Drawing.Color.Gray;
            this.Disk1Panel.Controls.Add(this.telrarenLabel28);
            this.Disk1Panel.Controls.Add(this.telrarenLabel32);
            this.Disk1Panel.Controls.Add(this.telrarenLabel33);
            this.Disk1Panel.Controls.Add(this.telrarenLabel31);
            this.Disk1Panel.Controls.Add(this.telrarenLabel30);
            this.Disk1Panel.Controls.Add(this.Disk1SizeLabel);
            this.Disk1Panel.Controls.Add(this.Disk1PowerOnCountLabel);
            this.Disk1Panel.Controls.Add(this.Disk1PowerOnHoursLabel);
            this.Disk1Panel.Controls.Add(this.Disk1TypeLabel);
            this.Disk1Panel.Controls.Add(this.Disk1TemperatureLabel);
            this.Disk1Panel.Controls.Add(this.Disk1TemperatureMeter);
            this.Disk1Panel.Controls.Add(this.telrarenLabel29);
            this.Disk1Panel.Controls.Add(this.Disk1ActivityLabel);
            this.Disk1Panel.Controls.Add(this.Disk1ActivityMeter);
            this.Disk1Panel.Controls.Add(this.telrarenLabel27);
            this.Disk1Panel.GradientEndColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.Disk1Panel.GradientStartColor = System.Drawing.Color.White;
            this.Disk1Panel.Image = null;
            this.Disk1Panel.ImageLocation = new System.Drawing.Point(4, 4);
            this.Disk1Panel.Name = "Disk1Panel";
            this.Disk1Panel.RoundCornerRadius = 32;
            this.Disk1Panel.ShadowOffSet = 4;
            // 
            // telrarenLabel28
            // 
            resources.ApplyResources(this.telrarenLabel28, "telrarenLabel28");
            this.telrarenLabel28.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel28.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel28.Name = "telrarenLabel28";
            this.toolTip1.SetToolTip(this.telrarenLabel28, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel32
            // 
            resources.ApplyResources(this.telrarenLabel32, "telrarenLabel32");
            this.telrarenLabel32.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel32.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel32.Name = "telrarenLabel32";
            this.toolTip1.SetToolTip(this.telrarenLabel32, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel33
            // 
            resources.ApplyResources(this.telrarenLabel33, "telrarenLabel33");
            this.telrarenLabel33.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel33.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel33.Name = "telrarenLabel33";
            this.toolTip1.SetToolTip(this.telrarenLabel33, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel31
            // 
            resources.ApplyResources(this.telrarenLabel31, "telrarenLabel31");
            this.telrarenLabel31.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel31.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel31.Name = "telrarenLabel31";
            this.toolTip1.SetToolTip(this.telrarenLabel31, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel30
            // 
            resources.ApplyResources(this.telrarenLabel30, "telrarenLabel30");
            this.telrarenLabel30.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel30.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel30.Name = "telrarenLabel30";
            this.toolTip1.SetToolTip(this.telrarenLabel30, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // Disk1SizeLabel
            // 
            resources.ApplyResources(this.Disk1SizeLabel, "Disk1SizeLabel");
            this.Disk1SizeLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Disk1SizeLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.Disk1SizeLabel.Name = "Disk1SizeLabel";
            this.toolTip1.SetToolTip(this.Disk1SizeLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // Disk1PowerOnCountLabel
            // 
            resources.ApplyResources(this.Disk1PowerOnCountLabel, "Disk1PowerOnCountLabel");
            this.Disk1PowerOnCountLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Disk1PowerOnCountLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.Disk1PowerOnCountLabel.Name = "Disk1PowerOnCountLabel";
            this.toolTip1.SetToolTip(this.Disk1PowerOnCountLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // Disk1PowerOnHoursLabel
            // 
            resources.ApplyResources(this.Disk1PowerOnHoursLabel, "Disk1PowerOnHoursLabel");
            this.Disk1PowerOnHoursLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Disk1PowerOnHoursLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.Disk1PowerOnHoursLabel.Name = "Disk1PowerOnHoursLabel";
            this.toolTip1.SetToolTip(this.Disk1PowerOnHoursLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // Disk1TypeLabel
            // 
            resources.ApplyResources(this.Disk1TypeLabel, "Disk1TypeLabel");
            this.Disk1TypeLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Disk1TypeLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.Disk1TypeLabel.Name = "Disk1TypeLabel";
            this.toolTip1.SetToolTip(this.Disk1TypeLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // Disk1TemperatureLabel
            // 
            resources.ApplyResources(this.Disk1TemperatureLabel, "Disk1TemperatureLabel");
            this.Disk1TemperatureLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Disk1TemperatureLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.Disk1TemperatureLabel.Name = "Disk1TemperatureLabel";
            this.toolTip1.SetToolTip(this.Disk1TemperatureLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // Disk1TemperatureMeter
            // 
            resources.ApplyResources(this.Disk1TemperatureMeter, "Disk1TemperatureMeter");
            this.Disk1TemperatureMeter.BackColor = System.Drawing.Color.Black;
            this.Disk1TemperatureMeter.Maximum = 100;
            this.Disk1TemperatureMeter.Name = "Disk1TemperatureMeter";
            this.toolTip1.SetToolTip(this.Disk1TemperatureMeter, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel29
            // 
            resources.ApplyResources(this.telrarenLabel29, "telrarenLabel29");
            this.telrarenLabel29.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel29.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel29.Name = "telrarenLabel29";
            this.toolTip1.SetToolTip(this.telrarenLabel29, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // Disk1ActivityLabel
            // 
            resources.ApplyResources(this.Disk1ActivityLabel, "Disk1ActivityLabel");
            this.Disk1ActivityLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Disk1ActivityLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.Disk1ActivityLabel.Name = "Disk1ActivityLabel";
            this.toolTip1.SetToolTip(this.Disk1ActivityLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // Disk1ActivityMeter
            // 
            resources.ApplyResources(this.Disk1ActivityMeter, "Disk1ActivityMeter");
            this.Disk1ActivityMeter.BackColor = System.Drawing.Color.Black;
            this.Disk1ActivityMeter.Maximum = 100;
            this.Disk1ActivityMeter.Name = "Disk1ActivityMeter";
            this.toolTip1.SetToolTip(this.Disk1ActivityMeter, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel27
            // 
            resources.ApplyResources(this.telrarenLabel27, "telrarenLabel27");
            this.telrarenLabel27.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel27.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel27.Name = "telrarenLabel27";
            this.toolTip1.SetToolTip(this.telrarenLabel27, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // DiskPanel
            // 
            resources.ApplyResources(this.DiskPanel, "DiskPanel");
            this.DiskPanel.BorderColor = System.Drawing.Color.Gray;
            this.DiskPanel.Controls.Add(this.UsedLabel);
            this.DiskPanel.Controls.Add(this.telrarenLabel15);
            this.DiskPanel.Controls.Add(this.telrarenLabel12);
            this.DiskPanel.Controls.Add(this.DiskRoleLabel);
            this.DiskPanel.Controls.Add(this.telrarenLabel9);
            this.DiskPanel.Controls.Add(this.DiskStatusLabel);
            this.DiskPanel.Controls.Add(this.telrarenLabel10);
            this.DiskPanel.Controls.Add(this.DiskModelLabel);
            this.DiskPanel.Controls.Add(this.telrarenLabel6);
            this.DiskPanel.Controls.Add(this.DiskIsExternalLabel);
            this.DiskPanel.Controls.Add(this.telrarenLabel1);
            this.DiskPanel.Controls.Add(this.DiskIsConnectedLabel);
            this.DiskPanel.Controls.Add(this.DiskNumberLabel);
            this.DiskPanel.Controls.Add(this.telrarenLabel3);
            this.DiskPanel.Controls.Add(this.telrarenLabel5);
            this.DiskPanel.Controls.Add(this.SizeLabel);
            this.DiskPanel.Controls.Add(this.DiskTypeLabel);
            this.DiskPanel.Controls.Add(this.TemperatureLabel);
            this.DiskPanel.Controls.Add(this.TemperatureMeter);
            this.DiskPanel.Controls.Add(this.telrarenLabel11);
            this.DiskPanel.Controls.Add(this.ActivityLabel);
            this.DiskPanel.Controls.Add(this.ActivityMeter);
            this.DiskPanel.Controls.Add(this.telrarenLabel13);
            this.DiskPanel.GradientEndColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.DiskPanel.GradientStartColor = System.Drawing.Color.White;
            this.DiskPanel.Image = global::TelraRen.AdminiMe.Properties.Resources.Harddisk;
            this.DiskPanel.ImageLocation = new System.Drawing.Point(4, 4);
            this.DiskPanel.Name = "DiskPanel";
            this.DiskPanel.RoundCornerRadius = 32;
            this.DiskPanel.ShadowOffSet = 4;
            this.toolTip1.SetToolTip(this.DiskPanel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // UsedLabel
            // 
            resources.ApplyResources(this.UsedLabel, "UsedLabel");
            this.UsedLabel.BackColor = System.Drawing.Color.Transparent;
            this.UsedLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.UsedLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.UsedLabel.Name = "UsedLabel";
            this.toolTip1.SetToolTip(this.UsedLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel15
            // 
            resources.ApplyResources(this.telrarenLabel15, "telrarenLabel15");
            this.telrarenLabel15.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel15.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel15.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel15.Name = "telrarenLabel15";
            this.toolTip1.SetToolTip(this.telrarenLabel15, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel12
            // 
            resources.ApplyResources(this.telrarenLabel12, "telrarenLabel12");
            this.telrarenLabel12.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel12.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel12.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel12.Name = "telrarenLabel12";
            this.toolTip1.SetToolTip(this.telrarenLabel12, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // DiskRoleLabel
            // 
            resources.ApplyResources(this.DiskRoleLabel, "DiskRoleLabel");
            this.DiskRoleLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskRoleLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.DiskRoleLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.DiskRoleLabel.Name = "DiskRoleLabel";
            this.toolTip1.SetToolTip(this.DiskRoleLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel9
            // 
            resources.ApplyResources(this.telrarenLabel9, "telrarenLabel9");
            this.telrarenLabel9.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel9.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel9.Name = "telrarenLabel9";
            this.toolTip1.SetToolTip(this.telrarenLabel9, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // DiskStatusLabel
            // 
            resources.ApplyResources(this.DiskStatusLabel, "DiskStatusLabel");
            this.DiskStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskStatusLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.DiskStatusLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.DiskStatusLabel.Name = "DiskStatusLabel";
            this.toolTip1.SetToolTip(this.DiskStatusLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel10
            // 
            resources.ApplyResources(this.telrarenLabel10, "telrarenLabel10");
            this.telrarenLabel10.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel10.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel10.Name = "telrarenLabel10";
            this.toolTip1.SetToolTip(this.telrarenLabel10, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // DiskModelLabel
            // 
            resources.ApplyResources(this.DiskModelLabel, "DiskModelLabel");
            this.DiskModelLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskModelLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.DiskModelLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.DiskModelLabel.Name = "DiskModelLabel";
            this.toolTip1.SetToolTip(this.DiskModelLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel6
            // 
            resources.ApplyResources(this.telrarenLabel6, "telrarenLabel6");
            this.telrarenLabel6.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel6.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel6.Name = "telrarenLabel6";
            this.toolTip1.SetToolTip(this.telrarenLabel6, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // DiskIsExternalLabel
            // 
            resources.ApplyResources(this.DiskIsExternalLabel, "DiskIsExternalLabel");
            this.DiskIsExternalLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskIsExternalLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.DiskIsExternalLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.DiskIsExternalLabel.Name = "DiskIsExternalLabel";
            this.toolTip1.SetToolTip(this.DiskIsExternalLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel1
            // 
            resources.ApplyResources(this.telrarenLabel1, "telrarenLabel1");
            this.telrarenLabel1.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel1.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel1.Name = "telrarenLabel1";
            this.toolTip1.SetToolTip(this.telrarenLabel1, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // DiskIsConnectedLabel
            // 
            resources.ApplyResources(this.DiskIsConnectedLabel, "DiskIsConnectedLabel");
            this.DiskIsConnectedLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskIsConnectedLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.DiskIsConnectedLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.DiskIsConnectedLabel.Name = "DiskIsConnectedLabel";
            this.toolTip1.SetToolTip(this.DiskIsConnectedLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // DiskNumberLabel
            // 
            resources.ApplyResources(this.DiskNumberLabel, "DiskNumberLabel");
            this.DiskNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskNumberLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.DiskNumberLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.DiskNumberLabel.Name = "DiskNumberLabel";
            this.toolTip1.SetToolTip(this.DiskNumberLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel3
            // 
            resources.ApplyResources(this.telrarenLabel3, "telrarenLabel3");
            this.telrarenLabel3.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel3.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel3.Name = "telrarenLabel3";
            this.toolTip1.SetToolTip(this.telrarenLabel3, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel5
            // 
            resources.ApplyResources(this.telrarenLabel5, "telrarenLabel5");
            this.telrarenLabel5.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel5.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel5.Name = "telrarenLabel5";
            this.toolTip1.SetToolTip(this.telrarenLabel5, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // SizeLabel
            // 
            resources.ApplyResources(this.SizeLabel, "SizeLabel");
            this.SizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.SizeLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.SizeLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.SizeLabel.Name = "SizeLabel";
            this.toolTip1.SetToolTip(this.SizeLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // DiskTypeLabel
            // 
            resources.ApplyResources(this.DiskTypeLabel, "DiskTypeLabel");
            this.DiskTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskTypeLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.DiskTypeLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.DiskTypeLabel.Name = "DiskTypeLabel";
            this.toolTip1.SetToolTip(this.DiskTypeLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // TemperatureLabel
            // 
            resources.ApplyResources(this.TemperatureLabel, "TemperatureLabel");
            this.TemperatureLabel.BackColor = System.Drawing.Color.Transparent;
            this.TemperatureLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.TemperatureLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.TemperatureLabel.Name = "TemperatureLabel";
            this.toolTip1.SetToolTip(this.TemperatureLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // TemperatureMeter
            // 
            resources.ApplyResources(this.TemperatureMeter, "TemperatureMeter");
            this.TemperatureMeter.BackColor = System.Drawing.Color.Black;
            this.TemperatureMeter.Maximum = 100;
            this.TemperatureMeter.Name = "TemperatureMeter";
            this.toolTip1.SetToolTip(this.TemperatureMeter, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel11
            // 
            resources.ApplyResources(this.telrarenLabel11, "telrarenLabel11");
            this.telrarenLabel11.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel11.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel11.Name = "telrarenLabel11";
            this.toolTip1.SetToolTip(this.telrarenLabel11, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // ActivityLabel
            // 
            resources.ApplyResources(this.ActivityLabel, "ActivityLabel");
            this.ActivityLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActivityLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ActivityLabel.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.ActivityLabel.Name = "ActivityLabel";
            this.toolTip1.SetToolTip(this.ActivityLabel, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // ActivityMeter
            // 
            resources.ApplyResources(this.ActivityMeter, "ActivityMeter");
            this.ActivityMeter.BackColor = System.Drawing.Color.Black;
            this.ActivityMeter.Maximum = 100;
            this.ActivityMeter.Name = "ActivityMeter";
            this.toolTip1.SetToolTip(this.ActivityMeter, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // telrarenLabel13
            // 
            resources.ApplyResources(this.telrarenLabel13, "telrarenLabel13");
            this.telrarenLabel13.BackColor = System.Drawing.Color.Transparent;
            this.telrarenLabel13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.telrarenLabel13.ImageKey = global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr;
            this.telrarenLabel13.Name = "telrarenLabel13";
            this.toolTip1.SetToolTip(this.telrarenLabel13, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.DiskPanel);
            this.Name = "TelraRenDiskPanel";
            this.toolTip1.SetToolTip(this, global::TelraRen.AdminiMe.Properties.Resources.Splash_06_fr);
            this.Disk1Panel.ResumeLayout(false);
            this.Disk1Panel.PerformLayout();
            this.DiskPanel.ResumeLayout(false);
            this.DiskPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private A1Panel Disk1Panel;
        private TelrarenLabel telrarenLabel28;
        private TelrarenLabel telrarenLabel32;
        private TelrarenLabel telrarenLabel33;
        private TelrarenLabel telrarenLabel31;
        private TelrarenLabel telrarenLabel30;
        private TelrarenLabel Disk1SizeLabel;
        private TelrarenLabel Disk1PowerOnCountLabel;
        private TelrarenLabel Disk1PowerOnHoursLabel;
        private TelrarenLabel Disk1TypeLabel;
        private TelrarenLabel Disk1TemperatureLabel;
        private TelrarenMeter Disk1TemperatureMeter;
        private TelrarenLabel telrarenLabel29;
        private TelrarenLabel Disk1ActivityLabel;
        private TelrarenMeter Disk1ActivityMeter;
        private TelrarenLabel telrarenLabel27;
        private A1Panel DiskPanel;
        private TelrarenLabel UsedLabel;
        private TelrarenLabel telrarenLabel15;
        private TelrarenLabel telrarenLabel12;
        private TelrarenLabel DiskRoleLabel;
        private TelrarenLabel telrarenLabel9;
        private TelrarenLabel DiskStatusLabel;
        private TelrarenLabel telrarenLabel10;
        private TelrarenLabel DiskModelLabel;
        private TelrarenLabel telrarenLabel6;
        private TelrarenLabel DiskIsExternalLabel;
        private TelrarenLabel telrarenLabel1;
        private TelrarenLabel DiskIsConnectedLabel;
        private TelrarenLabel DiskNumberLabel;
        private TelrarenLabel telrarenLabel3;
        private TelrarenLabel telrarenLabel5;
        private TelrarenLabel SizeLabel;
        private TelrarenLabel DiskTypeLabel;
        private TelrarenLabel TemperatureLabel;
        private TelrarenMeter TemperatureMeter;
        private TelrarenLabel telrarenLabel11;
        private TelrarenLabel ActivityLabel;
        private TelrarenMeter ActivityMeter;
        private TelrarenLabel telrarenLabel13;
        private System.Windows.Forms.ToolTip toolTip1;

    }
}
