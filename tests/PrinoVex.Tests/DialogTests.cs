/*
 * Drives the feedback and activation dialogs in-process and checks the mail they send, which a
 * local SMTP receiver captures. xUnit builds a new DialogTests for each test, so each test starts
 * its own receiver and Dispose stops it, freeing the port for the next one. Each test finishes by
 * asserting exactly one captured message through SingleMail, then checks its recipient and body.
 */
using System;
using System.IO;
using System.Windows.Forms;
using netDumbster.smtp;
using PrinoVex.Gadgets;
using Xunit;

namespace PrinoVex.Tests
{
    // The dialogs mail through Util to the receiver that app.config names (127.0.0.1:2526).
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// Started in the field initializer so the receiver is listening before the test method
        /// runs. xUnit runs a class's tests one at a time, so only one receiver holds the port at
        /// once.
        /// </summary>
        private readonly SimpleSmtpServer m_smtp = SimpleSmtpServer.Start(2526);

        public void Dispose()
        {
            m_smtp.Stop();
        }

        private SmtpMessage SingleMail()
        {
            // Checking the count first means a missing or doubled send fails here with a count,
            // not with an index error on the next line.
            Assert.Equal(1, m_smtp.ReceivedEmailCount);
            return m_smtp.ReceivedEmail[0];
        }

        [Fact]
        public void FeedbackIsSentToSupportOnceAReasonIsChosen()
        {
            FrmFeedback feedback = new FrmFeedback("Attachment Extractor", "http://localhost/");
            feedback.Show();
            Button send = Ui.Field<Button>(feedback, "btnSend");
            // Send starts disabled, and the next assert shows that choosing Other alone still
            // leaves it disabled.
            Assert.False(send.Enabled);
            Ui.MouseClick(Ui.Field<RadioButton>(feedback, "rbtnOther"));
            Assert.False(send.Enabled);

            Ui.MouseClick(Ui.Field<RadioButton>(feedback, "rbtnCrashed"));
            Ui.Field<TextBox>(feedback, "txtEmail").Text = "user@example.com";
            Ui.Field<TextBox>(feedback, "txtComments").Text = "It stopped.";
            // Send becomes enabled only once Crashed is chosen and both text boxes are filled.
            Assert.True(send.Enabled);
            Ui.Click(send);

            // Sending disposes the form before the mail is inspected.
            Assert.True(feedback.IsDisposed);
            SmtpMessage mail = SingleMail();
            Assert.Equal("support@prinovex.example", mail.ToAddresses[0].Address);
            string body = mail.MessageParts[0].BodyData;
            // Each piece is matched with Contains rather than comparing the whole body, so other
            // fields and their order don't affect the test.
            foreach (string part in new[] { "Product Name:Attachment Extractor", "user@example.com", "Feedback:Product Crashed.", "Comments:It stopped.", "Operating System::" })
                Assert.Contains(part, body);
        }

        [Fact]
        public void ActivationIsRefusedReportedAndWritesNoLicence()
        {
            QUARENOR_FrmActivation activation = new QUARENOR_FrmActivation();
            activation.Show();
            Assert.Equal(Environment.MachineName, Ui.Field<TextBox>(activation, "txtMachineName").Text);
            Ui.Field<TextBox>(activation, "txtEmailAddress").Text = "user@example.com";
            Ui.Field<TextBox>(activation, "txtProductKey").Text = "KEY-123";

            // The click raises a single alert, which AnsweringDialogs answers with OK; its text is
            // returned for the check below.
            string[] alerts = Ui.AnsweringDialogs(() => Ui.Click(Ui.Field<Button>(activation, "btnActivate")));

            Assert.Contains("Wrong credentials", Assert.Single(alerts));
            Assert.True(activation.IsDisposed);
            // The licence file is looked for beside the assembly that holds Util. Its absence,
            // together with IsFullVersion returning false, shows that a refused activation leaves
            // the demo state in place.
            Assert.False(File.Exists(Path.GetDirectoryName(typeof(Util).Assembly.Location) + "\\Release.txt"));
            Assert.False(Util.IsFullVersion());
            SmtpMessage mail = SingleMail();
            Assert.Equal("support@prinovex.example", mail.ToAddresses[0].Address);
            Assert.Contains("user@example.com", mail.MessageParts[0].BodyData);
            Assert.Contains("KEY-123", mail.MessageParts[0].BodyData);
        }
    }
}
