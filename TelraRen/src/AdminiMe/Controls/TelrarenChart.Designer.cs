namespace TelraRen.AdminiMe.Controls
{
    partial class TelrarenChart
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ChartTitleLabel = new System.Windows.Forms.Label();
            this.pieChart = new PieChartControl();
            this.ChartTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ChartTitleLabel
            // 
            this.ChartTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ChartTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChartTitleLabel.Location = new System.Drawing.Point(2, 2);
            this.ChartTitleLabel.Name = "ChartTitleLabel";
            this.ChartTitleLabel.Size = new System.Drawing.Size(194, 13);
            this.ChartTitleLabel.TabIndex = 1;
            this.ChartTitleLabel.Text = "...";
            this.ChartTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pieChart
            // 
            this.pieChart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pieChart.Colors = null;
            this.pieChart.Location = new System.Drawing.Point(0, 20);
            this.pieChart.Name = "pieChart";
            this.pieChart.Size = new System.Drawing.Size(200, 130);
            this.pieChart.SliceRelativeDisplacements = new float[] { 0.1F };
            this.pieChart.TabIndex = 0;
            this.pieChart.Texts = null;
            this.pieChart.ToolTipAddon = "";
            this.pieChart.ToolTips = null;
            this.pieChart.Values = null;
            // 
            // ChartTooltip
            // 
            this.ChartTooltip.AutomaticDelay = 300;
            // 
            // TelrarenChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ChartTitleLabel);
            this.Controls.Add(this.pieChart);
            this.Name = "TelrarenChart";
            this.Size = new System.Drawing.Size(200, 150);
            this.ResumeLayout(false);
        }

        #endregion

        private PieChartControl pieChart;
        private System.Windows.Forms.Label ChartTitleLabel;
        private System.Windows.Forms.ToolTip ChartTooltip;
    }
}
