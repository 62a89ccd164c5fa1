/*
 * Collects product feedback from a small form and hands it off. The constructor stores the product
 * name and website and clears the options. On Send, the chosen option, the email, the comments and
 * the OS version go into one text report. The form then hides, opens the website and passes the
 * report to Util, and it always closes at the end.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Resources;

namespace PrinoVex.Gadgets
{
    public partial class FrmFeedback : Form
    {
        private string m_ProductName;
        private string m_Website;
        private IContainer components;
        private Panel pnlFeedback;
        private Label lblmessage;
        private RadioButton rbtnVeryWorthBuying;
        private RadioButton rbtnCrashed;
        private RadioButton rbtnSeeingSlow;
        private PageSetupDialog pageSetupDialog;
        private Panel pnlComments;
        private Label lblComments;
        private TextBox txtComments;
        private Button btnSend;
        private RadioButton rbtnUnableVerifyAll;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblTitle;
        private RadioButton rbtnOther;

        /// <summary>
        /// productName is copied into the report and passed to Util, and website is opened when
        /// Send is pressed.
        /// </summary>
        public FrmFeedback(string productName, string website)
        {
            InitializeComponent();
            m_ProductName = productName;
            m_Website = website;
            
            lblmessage.Text = "What is the feedback about the product?";

            // Unchecks these options so none of them starts selected.
            rbtnUnableVerifyAll.Checked = false;
            rbtnVeryWorthBuying.Checked = false;
            rbtnCrashed.Checked = false;
            rbtnSeeingSlow.Checked = false;
        }

        private void btnSend_Click(object sender, System.EventArgs e)
        {
            // 1000 is only the starting capacity, and the builder grows if the comments are
            // longer.
            StringBuilder strBuilder = new StringBuilder(1000);
            strBuilder.AppendFormat(System.Environment.NewLine + "Product Name:{0}", m_ProductName);
            strBuilder.AppendFormat("Email Address::{0}", txtEmail.Text);
            strBuilder.AppendFormat(System.Environment.NewLine + System.Environment.NewLine + "Feedback:{0}", GetUserFeedback());
            strBuilder.AppendFormat(System.Environment.NewLine + "Comments:{0}", txtComments.Text);
            // The OS version becomes part of the format string here rather than being passed as an
            // argument.
            strBuilder.AppendFormat("Operating System::" + System.Environment.OSVersion);
            try
            {
                // Hiding first keeps the form off screen while the browser opens and the message
                // is sent.
                this.Hide();
                
                // The website opens before the send, so if opening it throws, no message goes out
                // and the alert shows instead.
                Util.LaunchWebsite(m_Website);
                Util.SendFeedBackMsg(m_ProductName, strBuilder.ToString());
            }
            catch (Exception exc) {
                Util.ShowAlert("Feedback", exc.Message);
            }
            finally
            {
                // This runs after both success and failure, so the form never stays open after
                // Send.
                this.Close();
            }
        }

        #region 'HELPER Methods'

        /// <summary>
        /// Checks the options in a fixed order and returns the text for the first checked one. If
        /// none is checked, the result is "Not Selected".
        /// </summary>
        private string GetUserFeedback()
        {
            if (rbtnSeeingSlow.Checked == true)
                return "Product is slow.";
            else if (rbtnVeryWorthBuying.Checked == true)
                return "Product is worth buying.";
            else if (rbtnCrashed.Checked == true)
                return "Product Crashed.";
            else if (rbtnUnableVerifyAll.Checked == true)
                return "Not all files recovered.";
            else if (rbtnOther.Checked == true)
                return "Other.";
            else
                return "Not Selected";
        }
        #endregion

        #region checking status 

        /// <summary>
        /// Each of these option handlers enables Send once the user clicks that option.
        /// </summary>
        private void rbtnCrashed_MouseClick(object sender, System.EventArgs e)
        {
            btnSend.Enabled = true;
        }

        private void rbtnSeeingSlow_MouseClick(object sender, System.EventArgs e)
        {
            btnSend.Enabled = true;
        }

        private void rbtnVeryWorthBuying_MouseClick(object sender, System.EventArgs e)
        {
            btnSend.Enabled = true;
        }

        private void rbtnUnableVerifyAll_MouseClick(object sender, System.EventArgs e)
        {
            btnSend.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
