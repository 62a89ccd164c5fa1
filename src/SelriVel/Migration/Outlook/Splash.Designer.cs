namespace SelriVel.Migration.Outlook
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class Splash
    {
        private Label lblProduct;

        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.SuspendLayout();
            this.lblProduct.Dock = DockStyle.Fill;
            this.lblProduct.Font = new Font("Verdana", 14.25F, FontStyle.Bold);
            this.lblProduct.ForeColor = Color.White;
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "PrinoVex Outlook Attachment Extractor v2.0";
            this.lblProduct.TextAlign = ContentAlignment.MiddleCenter;
            this.BackColor = Color.RoyalBlue;
            this.ClientSize = new Size(480, 200);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.Load += new System.EventHandler(this.Splash_Load);
            this.ResumeLayout(false);
        }
    }
}
