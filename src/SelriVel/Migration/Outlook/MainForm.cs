/*
 * Main window: a blue strip docked at the top holds the Home, Activate and Feedback buttons over a
 * body panel that fills the rest. The body shows an ExtractUserControl, built when the form opens
 * and built again on each Home click. Activate and Feedback open modal dialogs owned by this form,
 * each disposed once it closes.
 */
namespace SelriVel.Migration.Outlook
{
    using System;
    using System.Configuration;
    using System.Drawing;
    using System.Windows.Forms;
    using PrinoVex.Gadgets;

    public class MainForm : Form
    {
        public const string ProductTitle = "PrinoVex Outlook Attachment Extractor v2.0";
        private Panel pnl_menu;
        public Button hnccbXfa3;
        public Button bi;
        public Button RF0HDm7s0;
        public Panel pnl_body;

        public MainForm()
        {
            this.InitializeComponent();
            this.showExtractScreen();
        }

        private void InitializeComponent()
        {
            this.pnl_menu = new Panel();
            this.hnccbXfa3 = new Button();
            this.bi = new Button();
            this.RF0HDm7s0 = new Button();
            this.pnl_body = new Panel();
            this.pnl_menu.SuspendLayout();
            this.SuspendLayout();
            this.pnl_menu.BackColor = Color.RoyalBlue;
            this.pnl_menu.Controls.Add(this.RF0HDm7s0);
            this.pnl_menu.Controls.Add(this.bi);
            this.pnl_menu.Controls.Add(this.hnccbXfa3);
            this.pnl_menu.Dock = DockStyle.Top;
            this.pnl_menu.Name = "pnl_menu";
            this.pnl_menu.Size = new Size(760, 40);
            this.hnccbXfa3.Location = new Point(8, 8);
            this.hnccbXfa3.Name = "hnccbXfa3";
            this.hnccbXfa3.Size = new Size(90, 25);
            this.hnccbXfa3.Text = "Home";
            this.hnccbXfa3.Click += new EventHandler(this.hnccbXfa3_Click);
            this.bi.Location = new Point(104, 8);
            this.bi.Name = "bi";
            this.bi.Size = new Size(90, 25);
            this.bi.Text = "Activate";
            this.bi.Click += new EventHandler(this.bi_Click);
            this.RF0HDm7s0.Location = new Point(200, 8);
            this.RF0HDm7s0.Name = "RF0HDm7s0";
            this.RF0HDm7s0.Size = new Size(90, 25);
            this.RF0HDm7s0.Text = "Feedback";
            this.RF0HDm7s0.Click += new EventHandler(this.RF0HDm7s0_Click);
            this.pnl_body.Dock = DockStyle.Fill;
            this.pnl_body.Name = "pnl_body";
            this.ClientSize = new Size(760, 520);
            this.Controls.Add(this.pnl_body);
            this.Controls.Add(this.pnl_menu);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ProductTitle;
            this.pnl_menu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void showExtractScreen()
        {
            ExtractUserControl extract = new ExtractUserControl(this);
            extract.Dock = DockStyle.Fill;
            // Clearing first leaves the new screen as the body's only control, so an earlier
            // screen and whatever was entered in it are dropped.
            this.pnl_body.Controls.Clear();
            this.pnl_body.Controls.Add(extract);
        }

        private void hnccbXfa3_Click(object sender, EventArgs e)
        {
            this.showExtractScreen();
        }

        private void bi_Click(object sender, EventArgs e)
        {
            using (QUARENOR_FrmActivation activation = new QUARENOR_FrmActivation())
                activation.ShowDialog(this);
        }

        private void RF0HDm7s0_Click(object sender, EventArgs e)
        {
            using (FrmFeedback feedback = new FrmFeedback(ProductTitle, ConfigurationManager.AppSettings["WEBSITE"]))
                feedback.ShowDialog(this);
        }
    }
}
