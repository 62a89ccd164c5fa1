using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CollapsiblePanels
{
    internal class CollapsiblePanel : UserControl
    {
        private Button headerButton;
        internal Panel contentPanel;
        private ImageList images;
        private System.ComponentModel.IContainer components;

        private int _panelHeight;
        private Label lbl_HelpTitle;
        private Label lbl_panelBody;
        private Panel panel1;

        private TableLayoutPanel tableLayoutPanel1;
        private int _speed;
        internal Label headerLabel;
        internal System.Windows.Forms.PictureBox plusMinusPicture;


        [Description("Sets the Body")]
        [Browsable(true)]
        [Category("Values")]
        [DefaultValue("Text")]
        public string Body
        {
            get { return lbl_panelBody.Text; }
            set { lbl_panelBody.Text = value; }
        }

        public string GetHeaderText()
        {
            return headerLabel.Text.Trim();
        }
        public void SetHeaderText(string value)
        {
            headerLabel.Text = value;
        }
        public int GetExpandedOffset()
        {
            return _panelHeight;
        }
        public void SetExpandedOffset(int value)
        {
            _panelHeight = value;
        }
        public int GetAnimationStep()
        {
            return _speed;
        }
        public void SetAnimationStep(int value)
        {
            _speed = value;
        }
        public Panel GetContentPanel()
        {
            try
            {
                return (Panel)contentPanel.Controls[0];
            }
            catch (Exception ex)
            {
            }
            return null;
        }
        public void SetContentPanel(Panel value)
        {
            try
            {
                contentPanel.Controls.Clear();
                contentPanel.Controls.Add(value);
            }
            catch (Exception ex)
            {
            }
        }

        public CollapsiblePanel()
        {
            _panelHeight = 120;
            _speed = 2;
            InitializeComponent();
            plusMinusPicture.Image = images.Images[0];
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style = cp.Style &~(0x2000000);
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollapsiblePanel));


            this.lbl_HelpTitle = new System.Windows.Forms.Label();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.contentPanel = new System.Windows.Forms.Panel();
            this.lbl_panelBody = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.plusMinusPicture = new System.Windows.Forms.PictureBox();
            this.headerLabel = new System.Windows.Forms.Label();
            this.headerButton = new System.Windows.Forms.Button();
            this.contentPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plusMinusPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_HelpTitle
            // 
            this.lbl_HelpTitle.Location = new System.Drawing.Point(0, 0);
            this.lbl_HelpTitle.Name = "lbl_HelpTitle";
            this.lbl_HelpTitle.Size = new System.Drawing.Size(100, 23);
            this.lbl_HelpTitle.TabIndex = 0;
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            this.images.Images.SetKeyName(0, "");
            this.images.Images.SetKeyName(1, "");
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.Transparent;
            this.contentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contentPanel.Controls.Add(this.lbl_panelBody);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.ForeColor = System.Drawing.Color.Black;
            this.contentPanel.Location = new System.Drawing.Point(0, 21);
            this.contentPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.contentPanel.Name = "helpContentPanel";
            this.contentPanel.Size = new System.Drawing.Size(645, 317);
            this.contentPanel.TabIndex = 1;
            // 
            // lbl_panelBody
            // 
            this.lbl_panelBody.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_panelBody.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbl_panelBody.Location = new System.Drawing.Point(0, 0);
            this.lbl_panelBody.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbl_panelBody.Name = "lbl_panelBody";
            this.lbl_panelBody.Size = new System.Drawing.Size(643, 309);
            this.lbl_panelBody.TabIndex = 0;
            this.lbl_panelBody.Text = "Panel Text";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.contentPanel, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(645, 338);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.plusMinusPicture);
            this.panel1.Controls.Add(this.headerLabel);
            this.panel1.Controls.Add(this.headerButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(645, 21);
            this.panel1.TabIndex = 2;
            // 
            // plusMinusPicture
            // 
            this.plusMinusPicture.BackColor = System.Drawing.Color.Transparent;
            this.plusMinusPicture.Location = new System.Drawing.Point(3, 2);
            this.plusMinusPicture.Name = "pictureBox_plusMinusImage";
            this.plusMinusPicture.Size = new System.Drawing.Size(29, 18);
            this.plusMinusPicture.TabIndex = 2;
            this.plusMinusPicture.TabStop = false;
            this.plusMinusPicture.Click += new System.EventHandler(this.plusMinusPicture_Click);
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.BackColor = System.Drawing.Color.Transparent;
            this.headerLabel.Font = new Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.ForeColor = System.Drawing.Color.White;
            this.headerLabel.Location = new System.Drawing.Point(35, 4);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(93, 13);
            this.headerLabel.TabIndex = 1;
            this.headerLabel.Text = "Header Label";
            // 
            // headerButton
            // 
            this.headerButton.BackColor = System.Drawing.Color.Transparent;
            this.headerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.headerButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.headerButton.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.headerButton.ForeColor = System.Drawing.Color.Transparent;
            this.headerButton.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.headerButton.ImageList = this.images;
            this.headerButton.Location = new System.Drawing.Point(618, 0);
            this.headerButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.headerButton.Name = "headerButton";
            this.headerButton.Size = new System.Drawing.Size(26, 28);
            this.headerButton.TabIndex = 0;
            this.headerButton.Text = this.lbl_HelpTitle.Text;
            this.headerButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.headerButton.UseVisualStyleBackColor = false;
            this.headerButton.Visible = false;
            this.headerButton.Click += new System.EventHandler(this.headerButton_Click);
            // 
            // CollapsablePanel
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Name = "CollapsablePanel";
            this.Size = new System.Drawing.Size(645, 338);
            this.Load += new System.EventHandler(this.CollapsiblePanel_Load);
            this.Resize += new System.EventHandler(this.CollapsiblePanel_Resize);
            this.contentPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plusMinusPicture)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        void headerButton_Click(object sender, EventArgs e)
        {
            if (Height > headerButton.Height)
            {
                while (Height > headerButton.Height)
                {
                    Application.DoEvents();
                    Height -= _speed;
                }
                headerButton.ImageIndex = 1;
                Height = headerButton.Height;
            }
            else if (Height == headerButton.Height)
            {
                int ph = headerButton.Height + _panelHeight;
                while (Height <= ph)
                {
                    Application.DoEvents();
                    Height += _speed;
                }
                headerButton.ImageIndex = 0;
                Height = ph;
            }
        }
        void CollapsiblePanel_Resize(object sender, EventArgs e)
        {
            if (Dock != DockStyle.Fill && Height % 2 != 0)
                Height = Height + 1;
        }
        void CollapsiblePanel_Load(object sender, EventArgs e)
        {
            Height = _panelHeight + headerButton.Height;
        }
        void headerPanel_Click(object sender, EventArgs e)
        {
        }
        void plusMinusPicture_Click(object sender, EventArgs e)
        {
            if (Height > headerButton.Height)
            {
                while (Height > headerButton.Height)
                {
                    Application.DoEvents();
                    Height -= _speed;
                }
                plusMinusPicture.Image = images.Images[1];
                Height = headerButton.Height;
            }
            else if (Height == headerButton.Height)
            {
                int ph = headerButton.Height + _panelHeight;
                while (Height <= ph)
                {
                    Application.DoEvents();
                    Height += _speed;
                }
                plusMinusPicture.Image = images.Images[0];
                Height = ph;
            }
        }
    }
}
