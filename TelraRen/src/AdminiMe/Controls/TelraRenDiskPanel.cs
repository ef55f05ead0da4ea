/*
 * Shows one disk's details as a WinForms user control whose labels and meters are built by
 * InitializeComponent in the designer part. Each property setter writes straight into a label and
 * each getter reads that label's text back, so the labels are the control's only state.
 * AddActivity and AddTemperature push samples into meter controls and update the matching
 * readouts, with -1 meaning no reading. The file also defines the label subclass used throughout
 * the layout.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;

namespace TelraRen.AdminiMe.Controls
{
    public partial class TelraRenDiskPanel : UserControl
    {
        public TelraRenDiskPanel()
        {
            // This must run before any property setter or Add method, because every one of them
            // dereferences a label or meter that only InitializeComponent creates.
            InitializeComponent();
        }

        #region Properties

        [DefaultValue("0")]
        [Browsable(true)]
        public int DiskId
        {
            set
            {

                try
                {
                    this.DiskNumberLabel.Text = value.ToString();
                }
                catch
                {
                    this.DiskNumberLabel.Text = "0";
                }
            }
            // The value is parsed back out of the label text, so it round-trips only while the
            // label holds digits; any other text makes Convert.ToInt32 throw a FormatException
            // here.
            get
            {
                return Convert.ToInt32(this.DiskNumberLabel.Text);
            }
        }

        /// <summary>
        /// This property and DiskType both write DiskTypeLabel, so whichever setter runs last
        /// decides what both getters return.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("...")]
        public string Type
        {
            set
            {
                this.DiskTypeLabel.Text = value;
           }
            get
            {
                return this.DiskTypeLabel.Text;
            }
        }

        [Browsable(true)]
        [DefaultValue("...")]
        public string DiskSize
        {
            set
            {
                this.SizeLabel.Text = value;
            }
            get
            {
                return this.SizeLabel.Text;
            }
        }


        [DefaultValue("...")]
        [Browsable(true)]
        public string DiskUsed
        {
            set
            {
                this.UsedLabel.Text = value;
            }
            get
            {
                return this.UsedLabel.Text;
            }
        }

        [Browsable(true)]
        public string DiskIsConnected
        {
            set
            {
                
                try
                {
                    this.DiskIsConnectedLabel.Text = value;
                }
                catch
                {
                    this.DiskIsConnectedLabel.Text = "False";
                }

            }
            get
            {
                return this.DiskIsConnectedLabel.Text;
            }
        }



        [Browsable(true)]
        public string DiskIsExternal
        {
            set
            {
                
                try
                {
                    this.DiskIsExternalLabel.Text = value;
                }
                catch
                {
                    this.DiskIsExternalLabel.Text = "False";
                }

            }
            get
            {
                return this.DiskIsExternalLabel.Text;
            }
        }


        [Browsable(true)]
        [DefaultValue("")]
        public string DiskModel
        {
            // The label shows the value after Utilities.TransformLongString(value, 25), while the
            // tooltip keeps the full string, so the getter returns the label text, which can
            // differ from what was set.
            set
            {
                try
                {
                    this.DiskModelLabel.Text = Utilities.TransformLongString(value, 25);
                    this.toolTip1.SetToolTip(this.DiskModelLabel, value);
                }
                catch
                {
                    this.DiskModelLabel.Text = string.Empty;
                }
            }
            get
            {
                return this.DiskModelLabel.Text;
            }
        }


        [Browsable(true)]
        [DefaultValue("")]
        public string DiskStatusText
        {
            set
            {
                try
                {
                    this.DiskStatusLabel.Text = value;
                }
                catch
                {
                    this.DiskStatusLabel.Text = "Unknown";
                }
            }
            get
            {
                return this.DiskStatusLabel.Text;
            }
        }



        [Browsable(true)]
        [DefaultValue("")]
        public string DiskType
        {
            set
            {
                try
                {
                    this.DiskTypeLabel.Text = value;
                }
                catch
                {
                    this.DiskTypeLabel.Text = "Unknown";
                }
            }
            get
            {
                return this.DiskTypeLabel.Text;
            }
        }


        [Browsable(true)]
        [DefaultValue("")]
        public string DiskRole
        {
            set
            {
                try
                {
                    this.DiskRoleLabel.Text = value;
                }
                catch
                {
                    this.DiskRoleLabel.Text = "Unknown";
                }
            }
            get
            {
                return this.DiskRoleLabel.Text;
            }
        }
        #endregion

        /// <summary>
        /// Divides by 1024 while the amount is above 1024 and picks the unit from the division
        /// count, e.g. 1536 gives 1.5 and i = 1, so "1.5 Kb/s". Exactly 1024 is not above 1024 and
        /// stays "1024 b/s". Negative input skips the loop and gets "b/s". The largest int is about
        /// 2.0 after three divisions, so an int argument reaches at most "GB/s". The decimal
        /// separator follows the current culture.
        /// </summary>
        private static string FormatActivity(int c)
        {
            float amount = c;
            int i = 0;
            while ((amount > 1024.0f) && (i <= 4))
            {
                amount /= 1024.0f;
                i += 1;
            }
            string unit = null;
            switch (i)
            {
                case 0:
                    unit = "b/s";
                    break;
                case 1:
                    unit = "Kb/s";
                    break;
                case 2:
                    unit = "MB/s";
                    break;
                case 3:
                    unit = "GB/s";
                    break;
                case 4:
                    unit = "TB/s";
                    break;
            }
            return (Math.Round(amount, 2).ToString(CultureInfo.CurrentCulture) + " " + unit);
        }

        public void AddActivity(int value)
        {
            // -1 marks a missing reading: only the label changes and the meter gets no sample. Any
            // other value, negatives included, is added to the meter.
            if (value == -1)
            {
                this.ActivityLabel.Text = "N.A.";
            }
            else
            {
                this.ActivityMeter.AddValues(value);
                this.ActivityLabel.Text = FormatActivity(value);
            }
        }

        /// <summary>
        /// The meter receives the numeric value, while the label shows the caller's preformatted
        /// string unchanged, so the two can disagree if the caller passes mismatched arguments.
        /// </summary>
        public void AddTemperature(int value, string temperatureString)
        {
            if (value == -1)
            {
                this.TemperatureLabel.Text = "N.A.";
            }
            else
            {
                this.TemperatureMeter.AddValues(value);
                this.TemperatureLabel.Text = temperatureString;
            }
        }

        /// <summary>
        /// Resets only the temperature readout and meter; the activity meter and its label keep
        /// their history.
        /// </summary>
        public void ClearTemperature()
        {
            this.TemperatureLabel.Text = "...";
            this.TemperatureMeter.Clear();
        }
    }

    public class TelrarenLabel : Label
    {
        private Color borderColor;

        public TelrarenLabel() : base()
        {
            // Controls created in the designer get this colour first, but InitializeComponent then
            // sets ForeColor to RoyalBlue on each of them, so that later assignment is what they
            // show.
            this.ForeColor = Microsoft.HomeServer.Controls.CommonSettings.FixedSingleBorderColor;
        }

        /// <summary>
        /// This overload stores the colour in borderColor and leaves ForeColor at the Label
        /// default, unlike the parameterless constructor.
        /// </summary>
        public TelrarenLabel(Color c)
            : base()
        {
            this.borderColor = c;
        }
    }
}
