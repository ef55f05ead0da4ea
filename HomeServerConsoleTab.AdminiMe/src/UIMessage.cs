/*
 * Gives callers one-argument helpers for question, info, warning and error dialogs, all shown
 * through QMessageBox.Show; the info, warning and error captions come from
 * TelraRen.AdminiMe.LanguageResources by key, with a literal caption passed alongside.
 */
using System;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    public static class UIMessage
    {
        public static DialogResult ShowQuestionMessage(string message)
        {
            // Unlike the other dialogs, the caption is a fixed "?" rather than a resource lookup,
            // and the DialogResult is returned so the caller can branch on the answer.
            return QMessageBox.Show(message,"?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void ShowInfoMessage(string message)
        {
            QMessageBox.Show(message, TelraRen.AdminiMe.LanguageResources.GetString("MessageHeader_Info", "Info"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void ShowWarningMessage(string message)
        {
            QMessageBox.Show(message, TelraRen.AdminiMe.LanguageResources.GetString("MessageHeader_Warning", "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void ShowErrorMessage(string message)
        {
            QMessageBox.Show(message, TelraRen.AdminiMe.LanguageResources.GetString("MessageHeader_Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void ShowErrorMessage(Exception error)
        {
            // Only error.Message is displayed, and a null error throws before any dialog appears.
            QMessageBox.Show(error.Message, TelraRen.AdminiMe.LanguageResources.GetString("MessageHeader_Error", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void ShowErrorMessage(string message,int errorCode)
        {
            // An errorCode of zero or below shows nothing, not even the message; for example,
            // "Copy failed" with code 5 is shown as "Copy failed,ErrorCode:5".
            if (errorCode > 0)

                ShowErrorMessage(message + ",ErrorCode:" + errorCode.ToString());  
        }
    }
}
