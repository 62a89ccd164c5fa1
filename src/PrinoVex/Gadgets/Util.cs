/*
 * Shared helpers for message boxes, the licence check, opening URLs and sending mail. The
 * ShowAlert overloads all end in the five-argument form, which picks the buttons from Choice and
 * the icon from s_icons. Every mail helper only builds a recipient, subject and body and passes
 * them to SendMail. Feedback mail and failed-activation mail go to the address in the SUPPORT_MAIL
 * app setting.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    //################################
    #region 'Util'
    //################################
    public static class Util
    {
        /// <summary>
        /// Indexed by the numeric value of IconType, so values 0 to 3 pick Error, Warning,
        /// Information and Question in that order. Any other value throws IndexOutOfRangeException.
        /// </summary>
        private static readonly MessageBoxIcon[] s_icons = { MessageBoxIcon.Error, MessageBoxIcon.Warning, MessageBoxIcon.Information, MessageBoxIcon.Question };

        public static DialogResult ShowAlert(string title, string message)
        {
            // The two-argument form shows a single OK button with the ERROR icon.
            return ShowAlert(string.Empty, title, message, Choice.OK, IconType.ERROR);
        }

        public static DialogResult ShowAlert(string title, string message, Choice choice)
        {
            // When a Choice is given, the QUESTION icon is used.
            return ShowAlert(string.Empty, title, message, choice, IconType.QUESTION);
        }

        public static DialogResult ShowAlert(string company, string title, string message, Choice choice, IconType icon)
        {
            // Every Choice other than YESNO shows a single OK button.
            MessageBoxButtons buttons = choice == Choice.YESNO ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            return MessageBox.Show(message, title, buttons, s_icons[(int)icon]);
        }

        // True only when the licence that the activation dialog wrote is accepted.
        public static bool IsFullVersion()
        {
            // Release.txt is looked up beside the executing assembly, not in the working
            // directory.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Release.txt";
            if (!File.Exists(path))
                return false;
            string[] lines = File.ReadAllLines(path);
            // A field that is missing from the file is passed on as an empty string.
            return LicenseService.LicenseValidator.gh(ReadField(lines, "ProductName::"), ReadField(lines, "Email Address::"), ReadField(lines, "Product Key::"));
        }

        /// <summary>
        /// The first line starting with the prefix wins, and the rest of that line is returned. For
        /// example, "Product Key::AB-12" gives "AB-12".
        /// </summary>
        private static string ReadField(string[] lines, string name)
        {
            foreach (string line in lines)
            {
                if (line.StartsWith(name))
                    return line.Substring(name.Length);
            }
            return string.Empty;
        }

        public static void LaunchWebsite(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception exception)
            {
                // A failure to open the URL is written to ErrorLog.txt and is not thrown to the
                // caller.
                ErrorLogger.aw("Util", "LaunchWebsite", exception);
            }
        }

        public static void SendFeedBackMsg(string productName, string text)
        {
            SendMail(ConfigurationManager.AppSettings["SUPPORT_MAIL"], productName + " feedback", text);
        }

        public static void FtYHw8ITb(string emailAddress, string licenseText)
        {
            SendMail(emailAddress, "Product licence", licenseText);
        }

        public static void uGaCHhMN8(string emailAddress, string productKey, string activationCode)
        {
            // The body uses the same "Name::value" line form that ReadField parses.
            SendMail(ConfigurationManager.AppSettings["SUPPORT_MAIL"], "Failed product activation",
                "Email Address::" + emailAddress + Environment.NewLine + "Product Key::" + productKey + Environment.NewLine + "Activation Code::" + activationCode);
        }

        // Host, port and sender come from the program's system.net/mailSettings.
        private static void SendMail(string to, string subject, string body)
        {
            SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            // Send is synchronous and its exceptions are not caught here, so callers see them.
            // Both the message and the client are disposed once Send returns or throws.
            using (MailMessage message = new MailMessage(smtp.From, to, subject, body))
            using (SmtpClient client = new SmtpClient())
            {
                client.Send(message);
            }
        }
    }
    #endregion
}
