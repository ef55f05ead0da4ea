/*
 * Binds the mail and daily-report options to TelraRen.Statistics.GlobalSettings in both
 * directions. Load copies each stored value into its control. Each control's change handler then
 * writes the new value straight back, so there is no separate save step and the OK button only
 * closes the dialog. Because the designer wires those handlers before Load runs, setting a control
 * in Load also raises its handler, which writes the value back and can update dependent controls.
 * The test button sends a test mail through ErrorReporter and reports the result in a message box.
 */
using System;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    public partial class DlgCommunicationSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tag passed to the log writer, together with the code "COM01", so that exceptions logged
        /// from this dialog can be told apart.
        /// </summary>
        private const string module = "CommunicationSettingsDialog";

        public DlgCommunicationSettings()
        {
            // Creates the controls and attaches every change handler below, so it must run before
            // any setting is loaded.
            InitializeComponent();
        }

        private void DlgCommunicationSettings_Load(object sender, EventArgs e)
        {
            this.SendMailCheckbox.Checked = TelraRen.Statistics.GlobalSettings.UseMail;
            this.MailServerTextbox.Text = TelraRen.Statistics.GlobalSettings.MailServer;
            // The control's range is 1 to 32767, as set in the designer, so a stored port outside
            // it makes the Value setter throw.
            this.MailPortNumericUpDown.Value = System.Convert.ToDecimal(TelraRen.Statistics.GlobalSettings.MailPort);
            this.MailFromTextbox.Text = TelraRen.Statistics.GlobalSettings.MailFrom;
            this.MailToTextbox.Text = TelraRen.Statistics.GlobalSettings.MailTo;
            this.SendDailyReportCheckbox.Checked = TelraRen.Statistics.GlobalSettings.SendDailyReport;
            this.SendDailyReportDateTimePicker.Value = TelraRen.Statistics.GlobalSettings.SendDailyReportDateTime;
            this.UseAuthenticationCheckbox.Checked = TelraRen.Statistics.GlobalSettings.MailAuthenticationUse;
            this.UseSSLCheckbox.Checked = TelraRen.Statistics.GlobalSettings.MailAuthenticationUseSSL;
            this.UserAuthenticationTextbox.Text = TelraRen.Statistics.GlobalSettings.MailAuthenticationUser;
            // These lines read the checkbox after it was set, so the fields' enabled state matches
            // the stored flag.
            this.UserAuthenticationTextbox.Enabled = this.UseAuthenticationCheckbox.Checked;
            this.PasswordAuthenticationTextbox.Text = TelraRen.Statistics.GlobalSettings.MailAuthenticationPassword;
            this.PasswordAuthenticationTextbox.Enabled = this.UseAuthenticationCheckbox.Checked;
            // Sets the button's position in code, overriding the position applied from resources.
            this.TestMailButton.Location = new System.Drawing.Point(365, 42);
        }
        /// <summary>
        /// Besides storing the flag, this recomputes the test button's state with the same rule as
        /// Textbox_TextChanged.
        /// </summary>
        private void SendMailCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            TelraRen.Statistics.GlobalSettings.UseMail = this.SendMailCheckbox.Checked;
            if (this.MailServerTextbox.Text.Length > 0 && this.MailFromTextbox.Text.Length > 0 && this.MailToTextbox.Text.Length > 0)
                this.TestMailButton.Enabled = true;
            else
                this.TestMailButton.Enabled = false;
        }
        private void MailPortNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The control allows only whole numbers from 1 to 32767, so the conversion to int
            // needs no rounding.
            TelraRen.Statistics.GlobalSettings.MailPort = System.Convert.ToInt32(this.MailPortNumericUpDown.Value);
        }
        private void SendDailyReportCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            TelraRen.Statistics.GlobalSettings.SendDailyReport = this.SendDailyReportCheckbox.Checked;
        }
        private void SendDailyReportDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            TelraRen.Statistics.GlobalSettings.SendDailyReportDateTime = this.SendDailyReportDateTimePicker.Value;
        }
        /// <summary>
        /// Disabling the user and password fields leaves their text and stored values unchanged.
        /// </summary>
        private void UseAuthenticationCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            TelraRen.Statistics.GlobalSettings.MailAuthenticationUse = this.UseAuthenticationCheckbox.Checked;
            this.UserAuthenticationTextbox.Enabled = this.UseAuthenticationCheckbox.Checked;
            this.PasswordAuthenticationTextbox.Enabled = this.UseAuthenticationCheckbox.Checked;
        }
        private void UseSSLCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            TelraRen.Statistics.GlobalSettings.MailAuthenticationUseSSL = this.UseSSLCheckbox.Checked;
        }
        private void UserAuthenticationTextbox_TextChanged(object sender, EventArgs e)
        {
            TelraRen.Statistics.GlobalSettings.MailAuthenticationUser = this.UserAuthenticationTextbox.Text;
        }
        private void PasswordAuthenticationTextbox_TextChanged(object sender, EventArgs e)
        {
            TelraRen.Statistics.GlobalSettings.MailAuthenticationPassword = this.PasswordAuthenticationTextbox.Text;
        }
        private void TestMailButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty return string means the test mail was sent; any other text is shown as
                // the failure reason.
                string errorMessage = TelraRen.AdminiMe.ErrorReporter.Test(TelraRen.AdminiMe.AdminiMeModule.Server);
                if (errorMessage.Length > 0)
                    UIMessage.ShowErrorMessage(String.Format(TelraRen.AdminiMe.LanguageResources.GetString("ApplicationError_MailFailedTest", "Test mail failed:{0}"), errorMessage));
                else
                    UIMessage.ShowInfoMessage(TelraRen.AdminiMe.LanguageResources.GetString("TestMail3", "Message sent!"));
            }
            catch (Exception ex)
            {
                TelraRen.AdminiMe.Utilities.WriteToLog(module, "COM01", ex, TelraRen.AdminiMe.AdminiMeModule.Server);
                // "COM01" is put in front of the localized format, and the exception message fills
                // {0}.
                UIMessage.ShowErrorMessage(String.Format("COM01" + TelraRen.AdminiMe.LanguageResources.GetString("ApplicationError_Exception", "Exception:{0}"), ex.Message));
            }
        }
        /// <summary>
        /// Shared handler for the server, from and to boxes; the sender decides which setting is
        /// written.
        /// </summary>
        private void Textbox_TextChanged(object sender, EventArgs e)
        {
            if (sender == this.MailServerTextbox)
            {
                TelraRen.Statistics.GlobalSettings.MailServer = this.MailServerTextbox.Text;
            }
            else if (sender == this.MailFromTextbox)
            {
                TelraRen.Statistics.GlobalSettings.MailFrom = this.MailFromTextbox.Text;
            }
            else if (sender == this.MailToTextbox)
            {
                TelraRen.Statistics.GlobalSettings.MailTo = this.MailToTextbox.Text;
            }
            // The button is enabled only when all three fields have text. For example, a server
            // and a from address with an empty to box leaves it disabled.
            if (this.MailServerTextbox.Text.Length > 0 && this.MailFromTextbox.Text.Length > 0 && this.MailToTextbox.Text.Length > 0)
                this.TestMailButton.Enabled = true;
            else
                this.TestMailButton.Enabled = false;
        }
    }
}
