/*
 * Shows a pie chart under a bold title label. The constructor runs the designer setup, turns on
 * double-buffered custom painting, then fixes the chart's margins, slice height, edge colour and
 * shadow. AddSlice appends one entry to each of four arrays on the chart (values, displacements,
 * colours, texts), and Clear sets all four to null. The Title and TitleToolTip setters move their
 * label updates onto the UI thread when they are called from another thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelraRen.AdminiMe.Controls
{
    /// <summary>
    /// A control used to display a pie chart with a tooltip
    /// </summary>
    public partial class TelrarenChart : UserControl
    {
        #region Private Fields

        /// <summary>
        /// Backing fields for Title and TitleToolTip; the getters return these, not the label's
        /// current text.
        /// </summary>
        string _chartTitle, _chartTitleToolTip;

        #endregion 

        #region Constructors

        /// <summary>
        /// Create a new instance of this control
        /// </summary>
        public TelrarenChart()
        {
            InitializeComponent();
            InitializeControl();

            pieChart.LeftMargin = 10f;
            pieChart.RightMargin = 10f;
            pieChart.TopMargin = 10f;
            pieChart.BottomMargin = 10f;
            pieChart.SliceRelativeHeight = 0.15f;
            pieChart.FitChart = true;
            pieChart.EdgeColorType = EdgeColorType.DarkerThanSurface;
            pieChart.ShadowStyle = ShadowStyle.GradualShadow;
        }

        /// <summary>
        /// Initialize additional properties
        /// </summary>
        private void InitializeControl()
        {
            // Painting into an offscreen buffer and skipping the separate background erase reduces
            // flicker.
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            UpdateStyles();
        }

        /// <summary>
        /// Paints the control
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// A null array starts as a new one-slot array; otherwise Array.Resize copies it into one
        /// that is one element longer, so every call copies each array in full.
        /// </summary>
        public void AddSlice(ulong value, Color color, string text)
        {
            decimal[] dval = pieChart.Values;
            if (dval == null) dval = new decimal[1];
            else Array.Resize(ref dval, dval.Length + 1);
            // Every ulong converts to decimal without loss or overflow.
            dval[dval.Length - 1] = Convert.ToDecimal(value);
            // The array is assigned back because Array.Resize returns a new array, which the chart
            // would otherwise never receive.
            pieChart.Values = dval;

            // disp
            float[] fval = pieChart.SliceRelativeDisplacements;
            if (fval == null) fval = new float[1];
            else Array.Resize(ref fval, fval.Length + 1);
            fval[fval.Length - 1] = 0.05f;
            pieChart.SliceRelativeDisplacements = fval;


            Color[] cval = pieChart.Colors;
            if (cval == null) cval = new Color[1];
            else Array.Resize(ref cval, cval.Length + 1);
            // Alpha 100 of 255 makes the slice partly transparent; for example, Color.Red becomes
            // (100, 255, 0, 0).
            cval[cval.Length - 1] = Color.FromArgb(100, color);
            pieChart.Colors = cval;

            string[] tval = pieChart.Texts;
            if (tval == null) tval = new string[1];
            else Array.Resize(ref tval, tval.Length + 1);
            tval[tval.Length - 1] = text;
            pieChart.Texts = tval;
        }

        public void Clear()
        {
            // After Clear, the next AddSlice starts each array again with a single slot.
            pieChart.Values = null;
            pieChart.SliceRelativeDisplacements = null;
            pieChart.Colors = null;
            pieChart.Texts = null;
        }

        #endregion

        #region Private Methods

        private delegate void SetChartTitleLabelText(string text);
        private void SetChartTitleLabel(string text)
        {
            // Off the UI thread, Invoke runs this same method synchronously on the UI thread,
            // where InvokeRequired is false and the text is set.
            if (ChartTitleLabel.InvokeRequired)
            {
                SetChartTitleLabelText d = new SetChartTitleLabelText(SetChartTitleLabel);
                this.Invoke(d, new object[] { text });
            }
            else ChartTitleLabel.Text = text;
        }

        private void SetChartTitleToolTip(string text)
        {
            if (ChartTitleLabel.InvokeRequired)
            {
                // Reuses the single-string delegate type to marshal the tooltip update the same
                // way.
                SetChartTitleLabelText d = new SetChartTitleLabelText(SetChartTitleToolTip);
                this.Invoke(d, new object[] { text });
            }
            else ChartTooltip.SetToolTip(ChartTitleLabel, text);
        }

        #endregion

        #region Properties

        [System.ComponentModel.Browsable(true)]
        public string ToolTipAddon
        {
            get
            {
            return pieChart.ToolTipAddon;
            }
            set
            {
            pieChart.ToolTipAddon = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public string Title { get { return _chartTitle; } set { _chartTitle = value; SetChartTitleLabel(value); } }

        [System.ComponentModel.Browsable(true)]
        public string TitleToolTip { get { return _chartTitleToolTip; } set { _chartTitleToolTip = value; SetChartTitleToolTip(value); } }

        #endregion
    }
}
