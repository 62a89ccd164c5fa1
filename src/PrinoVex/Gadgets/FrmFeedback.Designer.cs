namespace PrinoVex.Gadgets
{
    partial class FrmFeedback
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlFeedback = new System.Windows.Forms.Panel();
            this.lblmessage = new System.Windows.Forms.Label();
            this.rbtnVeryWorthBuying = new System.Windows.Forms.RadioButton();
            this.rbtnCrashed = new System.Windows.Forms.RadioButton();
            this.rbtnSeeingSlow = new System.Windows.Forms.RadioButton();
            this.rbtnUnableVerifyAll = new System.Windows.Forms.RadioButton();
            this.rbtnOther = new System.Windows.Forms.RadioButton();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.pnlComments = new System.Windows.Forms.Panel();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.pnlFeedback.SuspendLayout();
            this.pnlComments.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Feedback";
            // 
            // pnlFeedback
            // 
            this.pnlFeedback.Controls.Add(this.lblmessage);
            this.pnlFeedback.Controls.Add(this.rbtnVeryWorthBuying);
            this.pnlFeedback.Controls.Add(this.rbtnCrashed);
            this.pnlFeedback.Controls.Add(this.rbtnSeeingSlow);
            this.pnlFeedback.Controls.Add(this.rbtnUnableVerifyAll);
            this.pnlFeedback.Controls.Add(this.rbtnOther);
            this.pnlFeedback.Location = new System.Drawing.Point(12, 35);
            this.pnlFeedback.Name = "pnlFeedback";
            this.pnlFeedback.Size = new System.Drawing.Size(400, 150);
            this.lblmessage.AutoSize = true;
            this.lblmessage.Location = new System.Drawing.Point(0, 0);
            this.lblmessage.Name = "lblmessage";
            this.rbtnVeryWorthBuying.AutoSize = true;
            this.rbtnVeryWorthBuying.Location = new System.Drawing.Point(10, 22);
            this.rbtnVeryWorthBuying.Name = "rbtnVeryWorthBuying";
            this.rbtnVeryWorthBuying.Text = "The product is worth buying";
            this.rbtnVeryWorthBuying.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtnVeryWorthBuying_MouseClick);
            this.rbtnCrashed.AutoSize = true;
            this.rbtnCrashed.Location = new System.Drawing.Point(10, 46);
            this.rbtnCrashed.Name = "rbtnCrashed";
            this.rbtnCrashed.Text = "The product crashed";
            this.rbtnCrashed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtnCrashed_MouseClick);
            this.rbtnSeeingSlow.AutoSize = true;
            this.rbtnSeeingSlow.Location = new System.Drawing.Point(10, 70);
            this.rbtnSeeingSlow.Name = "rbtnSeeingSlow";
            this.rbtnSeeingSlow.Text = "The product is slow";
            this.rbtnSeeingSlow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtnSeeingSlow_MouseClick);
            this.rbtnUnableVerifyAll.AutoSize = true;
            this.rbtnUnableVerifyAll.Location = new System.Drawing.Point(10, 94);
            this.rbtnUnableVerifyAll.Name = "rbtnUnableVerifyAll";
            this.rbtnUnableVerifyAll.Text = "Not all files were recovered";
            this.rbtnUnableVerifyAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rbtnUnableVerifyAll_MouseClick);
            this.rbtnOther.AutoSize = true;
            this.rbtnOther.Location = new System.Drawing.Point(10, 118);
            this.rbtnOther.Name = "rbtnOther";
            this.rbtnOther.Text = "Other";
            // 
            // lblEmail, txtEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 195);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "Email Address:";
            this.txtEmail.Location = new System.Drawing.Point(120, 192);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(292, 20);
            // 
            // pnlComments
            // 
            this.pnlComments.Controls.Add(this.lblComments);
            this.pnlComments.Controls.Add(this.txtComments);
            this.pnlComments.Location = new System.Drawing.Point(12, 220);
            this.pnlComments.Name = "pnlComments";
            this.pnlComments.Size = new System.Drawing.Size(400, 110);
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(0, 0);
            this.lblComments.Name = "lblComments";
            this.lblComments.Text = "Comments:";
            this.txtComments.Location = new System.Drawing.Point(0, 20);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(400, 90);
            // 
            // btnSend
            // 
            this.btnSend.Enabled = false;
            this.btnSend.Location = new System.Drawing.Point(337, 340);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 25);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // FrmFeedback
            // 
            this.ClientSize = new System.Drawing.Size(424, 377);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlFeedback);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.pnlComments);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFeedback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Feedback";
            this.pnlFeedback.ResumeLayout(false);
            this.pnlFeedback.PerformLayout();
            this.pnlComments.ResumeLayout(false);
            this.pnlComments.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
