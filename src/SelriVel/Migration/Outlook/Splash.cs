/*
 * Splash form whose only behaviour is its designer layout; its Load handler is empty, and Dispose
 * releases the designer components container before disposing the base form.
 */
namespace SelriVel.Migration.Outlook
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class Splash : Form
    {
        private IContainer components;

        public Splash()
        {
            this.InitializeComponent();
        }

        private void Splash_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
