/*
 * A fixed-size dialog collects an email address and product key, and shows the machine name
 * read-only. On Activate it disables both buttons, runs ActivateProduct and then closes whatever
 * the outcome. The branch taken depends on whether LicenseService.LicenseValidator.gh returns true
 * for the product name, email and key. The true branch writes two text files beside the executing
 * assembly, passes the first file's text to Util.FtYHw8ITb and shows a success alert. The false
 * branch passes the entered values to Util.uGaCHhMN8 and shows a failure alert. Exceptions from
 * both Util calls are discarded so the alert always appears.
 */
using PrinoVex.Gadgets.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    public class QUARENOR_FrmActivation : Form
    {
        private IContainer components;

        private Button btnActivate;

        private Label label1;

        private TextBox txtEmailAddress;

        private Label label2;

        private Button btnCancel;

        private TextBox txtProductKey;

        private Label label3;

        private Panel panel1;

        /// <summary>
        /// Hidden and read-only. Nothing in this form sets its Text, so the product name used by
        /// activation is empty unless other code sets it before Activate is clicked.
        /// </summary>
        internal TextBox ProductNameTextBox;

        private Label label4;

        private TextBox txtMachineName;

        /// <summary>
        /// This form never assigns components, so in practice only the base disposal does work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button panel is docked to the bottom at y = 130, filling the last 49 pixels of the
        /// 179-pixel-high client area. The hidden product-name box sits at y = -2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PrinoVex.Gadgets.QUARENOR_FrmActivation));
            this.btnActivate = new Button();
            this.label1 = new Label();
            this.txtEmailAddress = new TextBox();
            this.label2 = new Label();
            this.btnCancel = new Button();
            this.txtProductKey = new TextBox();
            this.label3 = new Label();
            this.panel1 = new Panel();
            this.ProductNameTextBox = new TextBox();
            this.label4 = new Label();
            this.txtMachineName = new TextBox();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.btnActivate.BackColor = Color.White;
            this.btnActivate.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnActivate.ForeColor = Color.MidnightBlue;
            this.btnActivate.Location = new Point(125, 10);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new Size(87, 32);
            this.btnActivate.TabIndex = 2;
            this.btnActivate.Text = "Activate";
            this.btnActivate.UseVisualStyleBackColor = false;
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(39, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(104, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Email Address:";
            this.label1.Click += new EventHandler(this.label1_Click);
            this.txtEmailAddress.Location = new Point(149, 25);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new Size(294, 21);
            this.txtEmailAddress.TabIndex = 0;
            this.txtEmailAddress.TextChanged += new EventHandler(this.txtEmailAddress_TextChanged);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(27, 64);
            this.label2.Name = "label2";
            this.label2.Size = new Size(97, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Product Code:";
            this.label2.Click += new EventHandler(this.label2_Click);
            this.btnCancel.BackColor = Color.White;
            this.btnCancel.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.ForeColor = Color.MidnightBlue;
            this.btnCancel.Location = new Point(227, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(87, 32);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.txtProductKey.Location = new Point(149, 57);
            this.txtProductKey.Name = "txtProductKey";
            this.txtProductKey.Size = new Size(294, 21);
            this.txtProductKey.TabIndex = 5;
            this.txtProductKey.TextChanged += new EventHandler(this.txtProductKey_TextChanged);
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(30, 62);
            this.label3.Name = "label3";
            this.label3.Size = new Size(113, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Activation Code:";
            this.label3.Click += new EventHandler(this.label3_Click);
            this.panel1.BackgroundImage = (Image)Resources.HelpHeadImage();
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnActivate);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 130);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(447, 49);
            this.panel1.TabIndex = 8;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            this.ProductNameTextBox.Location = new Point(33, -2);
            this.ProductNameTextBox.Name = "ProductName";
            this.ProductNameTextBox.ReadOnly = true;
            this.ProductNameTextBox.Size = new Size(318, 21);
            this.ProductNameTextBox.TabIndex = 9;
            this.ProductNameTextBox.Visible = false;
            this.ProductNameTextBox.TextChanged += new EventHandler(this.ProductNameTextBox_TextChanged);
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(39, 93);
            this.label4.Name = "label4";
            this.label4.Size = new Size(105, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Machine Name:";
            this.label4.Click += new EventHandler(this.label4_Click);
            this.txtMachineName.Location = new Point(149, 88);
            this.txtMachineName.Name = "txtMachineName";
            this.txtMachineName.ReadOnly = true;
            this.txtMachineName.Size = new Size(294, 21);
            this.txtMachineName.TabIndex = 11;
            this.txtMachineName.TextChanged += new EventHandler(this.txtMachineName_TextChanged);
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DimGray;
            this.BackgroundImage = (Image)Resources.QuareNorFormBackImage();
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(447, 179);
            base.Controls.Add(this.txtMachineName);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.ProductNameTextBox);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.txtProductKey);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtEmailAddress);
            base.Controls.Add(this.label1);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = ((Icon)componentResourceManager.GetObject("$this.Icon"));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "QUARENOR_FrmActivation";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Product Activation";
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public QUARENOR_FrmActivation()
        {
            this.InitializeComponent();
            // This assignment must follow InitializeComponent, since the text box exists only
            // after it runs.
            this.txtMachineName.Text = Environment.MachineName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnActivate_Click(object sender, EventArgs e)
        {
            string emailAddress = this.txtEmailAddress.Text;
            string productKey = this.txtProductKey.Text;
            string pname = this.ProductNameTextBox.Text;
            // The buttons are never re-enabled, because the dialog closes after a single attempt
            // whether it succeeded or failed.
            this.btnActivate.Enabled = false;
            this.btnCancel.Enabled = false;
            this.ActivateProduct(emailAddress, productKey, pname);
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ActivateProduct(string emailAddress, string productKey, string productName)
        {
            // Arguments go to gh in the order product name, email, key.
            if (LicenseService.LicenseValidator.gh(productName, emailAddress, productKey))
            {
                // Both files go in the executing assembly's folder. If the folder cannot be
                // written, StreamWriter throws here, and nothing in this method or the click
                // handler catches it.
                string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                path += "\\Release.txt";
                // Passing false overwrites any existing Release.txt instead of appending to it.
                StreamWriter writer = new StreamWriter(path, false);
                writer.WriteLine(this.ProductNameTextBox.Text);
                writer.WriteLine("===============================================================");
                writer.WriteLine("Email Address::" + emailAddress);
                writer.WriteLine("Product Key::" + productKey);
                writer.WriteLine("ProductName::" + productName);
                // This file records the date and time, while the second file records the date
                // only.
                writer.WriteLine("Installed ON::" + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString());
                writer.WriteLine("Machine Name::" + Environment.MachineName);
                // The UID input joins machine name, OSVersion's string form and processor count
                // with no separator, for example "HOST" + OS text + "8", and passes the result to
                // PyfhWMLnZ.
                writer.WriteLine("UID::" + LicenseService.LicenseValidator.PyfhWMLnZ(string.Concat(new object[]
				{
					Environment.MachineName,
					Environment.OSVersion,
					Environment.ProcessorCount
				})));
                writer.WriteLine("This license file is non-transferrable");
                writer.Close();
                // Reading the file back must come after Close so that all buffered lines are
                // flushed. The text read back includes the exact line endings that were written.
                string licenseText = File.ReadAllText(path);
                string licenseHash = LicenseService.LicenseValidator.PyfhWMLnZ(licenseText);
                path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The second file's name is PyfhWMLnZ's result for the first file's full text,
                // plus ".txt". Its contents differ from the first file's, for example in the
                // timestamp line, so hashing its own text would not give back its name.
                path = path + "\\" + licenseHash + ".txt";
                writer = new StreamWriter(path, false);
                writer.WriteLine(this.ProductNameTextBox);
                writer.WriteLine("===============================================================");
                writer.WriteLine("Email Address::" + emailAddress);
                writer.WriteLine("Product Key::" + productKey);
                writer.WriteLine("ProductName::" + productName);
                writer.WriteLine("Installed ON::" + DateTime.Now.ToLongDateString());
                writer.WriteLine("Machine Name::" + Environment.MachineName);
                writer.WriteLine("UID::" + LicenseService.LicenseValidator.PyfhWMLnZ(string.Concat(new object[]
				{
					Environment.MachineName,
					Environment.OSVersion,
					Environment.ProcessorCount
				})));
                writer.WriteLine("This license file is non-transferrable");
                writer.Close();
                // Any exception from this call is discarded so the success alert still shows.
                try
                {
                    Util.FtYHw8ITb(emailAddress, licenseText);
                }
                catch
                {
                }
                Util.ShowAlert("QUARENOR", "Product Activation", "The product is successfully activated.", Choice.OK, IconType.INFORMATION);
            }
            else
            {
                try
                {
                    // Any failure in this call is ignored, so the user always sees the failure
                    // alert.
                    Util.uGaCHhMN8(emailAddress, productKey, productKey);
                }
                catch
                {
                }
                Util.ShowAlert("QUARENOR", "Product Activation", "Wrong credentials provided for the product activation.", Choice.OK, IconType.INFORMATION);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// These empty handlers exist only because InitializeComponent subscribes them. Deleting
        /// one also requires deleting its subscription there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void label1_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtEmailAddress_TextChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void label2_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtProductKey_TextChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void label3_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProductNameTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void label4_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtMachineName_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
