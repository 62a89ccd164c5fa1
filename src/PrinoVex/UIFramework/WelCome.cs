/*
 * A WinForms start-page control that hosts a quick-links panel beside an updates area holding an
 * embedded web browser. Its public link properties pass each value on to the quick-links control
 * and keep their own copy for the getter. Help and product clicks from the quick links are raised
 * again as this control's events. Resize code stretches the updates area across the width to the
 * right of the quick links, and early paints rerun that layout until a static counter passes 2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    public class WelCome : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private FarsiLibrary.Win.FATabStrip WelcomePanel;
        private FarsiLibrary.Win.FATabStripItem startPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private FarsiLibrary.Win.FATabStrip faTabStrip2;
        private FarsiLibrary.Win.FATabStripItem faTabStripItem2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private FarsiLibrary.Win.FATabStrip faTabStrip3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label5;
        private FarsiLibrary.Win.FATabStripItem faTabStripItem3;
        private FarsiLibrary.Win.FATabStripItem faTabStripItem4;
        private FarsiLibrary.Win.FATabStripItem gettingStarted;
        private System.Windows.Forms.Panel bodyPanel;
        private ShapedPanel updatePanel;
        private System.Windows.Forms.Label label2;
        private CornerLessPanel cornerLessPanelForUpdates;
        private QuickLinks quickLinks;
        private System.Windows.Forms.WebBrowser webBrowserForUpdates;

        /// <summary>
        /// Getters read only these copies. The designer writes its link values straight into
        /// quickLinks, so each getter returns null until its own setter has run.
        /// </summary>
        string firstlink_a, firstlinktext_a, secondlink_a, secondlinktext_a, fifthlink_a, fifthlinktext_a;
        public delegate void SendEventHandler(object sender, LinkEventArgs e);
        /// <summary>
        /// Event for product help link
        /// </summary>
        public event SendEventHandler SendProductLinkEvent;
        /// <summary>
        /// Event for online help link
        /// </summary>
        public event SendEventHandler SendHelpLinkEvent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nesting panelMain, table, tab strip, startPage, then bodyPanel, which holds
        /// quickLinks, the blue header bar and updatePanel with the browser. Layout stays suspended
        /// while properties are set and resumes at the end.
        /// </summary>
        private void InitializeComponent()
        {
            panelMain = new System.Windows.Forms.Panel();
            tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            WelcomePanel = new FarsiLibrary.Win.FATabStrip();
            startPage = new FarsiLibrary.Win.FATabStripItem();
            bodyPanel = new System.Windows.Forms.Panel();
            quickLinks = new QuickLinks();
            cornerLessPanelForUpdates = new CornerLessPanel();
            label2 = new System.Windows.Forms.Label();
            updatePanel = new ShapedPanel();
            webBrowserForUpdates = new System.Windows.Forms.WebBrowser();
            label1 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            faTabStripItem4 = new FarsiLibrary.Win.FATabStripItem();
            faTabStrip2 = new FarsiLibrary.Win.FATabStrip();
            faTabStripItem2 = new FarsiLibrary.Win.FATabStripItem();
            label4 = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            faTabStrip3 = new FarsiLibrary.Win.FATabStrip();
            button3 = new System.Windows.Forms.Button();
            label5 = new System.Windows.Forms.Label();
            faTabStripItem3 = new FarsiLibrary.Win.FATabStripItem();
            gettingStarted = new FarsiLibrary.Win.FATabStripItem();
            panelMain.SuspendLayout();
            tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)WelcomePanel).BeginInit();
            WelcomePanel.SuspendLayout();
            startPage.SuspendLayout();
            bodyPanel.SuspendLayout();
            cornerLessPanelForUpdates.SuspendLayout();
            updatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)faTabStrip2).BeginInit();
            faTabStripItem2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)faTabStrip3).BeginInit();
            faTabStripItem3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.Controls.Add(tableLayoutPanelMain);
            panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMain.Location = new System.Drawing.Point(0, 0);
            panelMain.Margin = new System.Windows.Forms.Padding(0);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(1050, 399);
            panelMain.TabIndex = 0;
            // 
            // tableLayoutPanelMain
            // 
            tableLayoutPanelMain.ColumnCount = 1;
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.04762F));
            tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.95238F));
            tableLayoutPanelMain.Controls.Add(WelcomePanel, 0, 0);
            tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 1;
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelMain.Size = new System.Drawing.Size(1050, 399);
            tableLayoutPanelMain.TabIndex = 0;
            // 
            // WelcomePanel
            // 
            WelcomePanel.BackGroundColor = System.Drawing.SystemColors.Control;
            WelcomePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            WelcomePanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            WelcomePanel.Items.AddRange(new FarsiLibrary.Win.FATabStripItem[] { startPage });
            WelcomePanel.Location = new System.Drawing.Point(3, 3);
            WelcomePanel.Name = "WelcomePanel";
            WelcomePanel.SelectedItem = startPage;
            WelcomePanel.Size = new System.Drawing.Size(1044, 393);
            WelcomePanel.TabIndex = 1;
            // 
            // startPage
            // 
            startPage.BackGroundColor = System.Drawing.SystemColors.Control;
            startPage.Controls.Add(bodyPanel);
            startPage.Controls.Add(label1);
            startPage.Controls.Add(button1);
            startPage.IsDrawn = true;
            startPage.Name = "startPage";
            startPage.Selected = true;
            startPage.Size = new System.Drawing.Size(1042, 372);
            startPage.TabIndex = 0;
            startPage.Title = "Start Page";
            // 
            // bodyPanel
            // 
            bodyPanel.BackColor = System.Drawing.SystemColors.Window;
            bodyPanel.BackgroundImage = global::UIFramework.Properties.Resources.WelcomeBackground;
            bodyPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            bodyPanel.Controls.Add(quickLinks);
            bodyPanel.Controls.Add(cornerLessPanelForUpdates);
            bodyPanel.Controls.Add(updatePanel);
            bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            bodyPanel.Location = new System.Drawing.Point(0, 0);
            bodyPanel.Margin = new System.Windows.Forms.Padding(0);
            bodyPanel.Name = "bodyPanel";
            bodyPanel.Size = new System.Drawing.Size(1042, 372);
            bodyPanel.TabIndex = 4;
            // 
            // quickLinks
            // 
            quickLinks.BackColor = System.Drawing.Color.Transparent;
            quickLinks.FifthLink = "Online Support";
            quickLinks.FifthLinkText = "Live Chat with PrinoVex Certified Expert for troubleshooting.";
            quickLinks.FirstLink = "Scan OST";
            quickLinks.FirstLinkText = "Scan corrupt OST file using PrinoVex Corruption Recovery Engine.";
            quickLinks.ForthLink = "Report Issue";
            quickLinks.ForthLinkText = "Submit ticket related to products issues such as file not getting repaired or product not working.";
            quickLinks.HeaderText = "Quick Links";
            quickLinks.Location = new System.Drawing.Point(20, 0);
            quickLinks.Name = "quickLinks";
            quickLinks.SecondLink = "Help";
            quickLinks.SecondLinkText = "Read about PrinoVex OST Recovery tool and its usage.";
            quickLinks.Size = new System.Drawing.Size(394, 355);
            quickLinks.TabIndex = 4;
            quickLinks.ThirdLink = "Knowledge Base";
            quickLinks.ThirdLinkText = "Articles, FAQS, Known Issues and related material can be found here.";
            // 
            // cornerLessPanelForUpdates
            // 
            cornerLessPanelForUpdates.BackColor = System.Drawing.Color.RoyalBlue;
            cornerLessPanelForUpdates.BorderColor = System.Drawing.Color.RoyalBlue;
            cornerLessPanelForUpdates.Controls.Add(label2);
            cornerLessPanelForUpdates.Edge = 2;
            cornerLessPanelForUpdates.Location = new System.Drawing.Point(421, 7);
            cornerLessPanelForUpdates.Name = "cornerLessPanelForUpdates";
            cornerLessPanelForUpdates.Size = new System.Drawing.Size(583, 26);
            cornerLessPanelForUpdates.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.Window;
            label2.Location = new System.Drawing.Point(10, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(205, 16);
            label2.TabIndex = 0;
            label2.Text = "PrinoVex Software Updates";
            // 
            // updatePanel
            // 
            updatePanel.BorderColor = System.Drawing.Color.RoyalBlue;
            updatePanel.BottomRR = 0;
            updatePanel.Controls.Add(webBrowserForUpdates);
            updatePanel.Edge = 10;
            updatePanel.LeftRR = 0;
            updatePanel.Location = new System.Drawing.Point(417, 13);
            updatePanel.Margin = new System.Windows.Forms.Padding(0);
            updatePanel.Name = "updatePanel";
            updatePanel.RightRR = 0;
            updatePanel.Size = new System.Drawing.Size(589, 343);
            updatePanel.TabIndex = 3;
            updatePanel.TopRR = 0;
            // 
            // webBrowserForUpdates
            // 
            webBrowserForUpdates.Location = new System.Drawing.Point(12, 24);
            webBrowserForUpdates.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowserForUpdates.Name = "webBrowserForUpdates";
            webBrowserForUpdates.Size = new System.Drawing.Size(565, 310);
            webBrowserForUpdates.TabIndex = 2;
            webBrowserForUpdates.Url = new System.Uri("http://www.product-updates.example/pupdates.html", System.UriKind.Absolute);
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.Location = new System.Drawing.Point(1080, 58);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 23);
            label1.TabIndex = 1;
            label1.Text = "label1";
            // 
            // button1
            // 
            button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button1.Location = new System.Drawing.Point(1105, 32);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 0;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            // 
            // faTabStripItem4
            // 
            faTabStripItem4.BackGroundColor = System.Drawing.SystemColors.Control;
            faTabStripItem4.IsDrawn = true;
            faTabStripItem4.Name = "faTabStripItem4";
            faTabStripItem4.Selected = true;
            faTabStripItem4.Size = new System.Drawing.Size(1042, 372);
            faTabStripItem4.TabIndex = 1;
            faTabStripItem4.Title = "TabStrip Page 2";
            // 
            // faTabStrip2
            // 
            faTabStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            faTabStrip2.BackGroundColor = System.Drawing.SystemColors.Control;
            faTabStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            faTabStrip2.Location = new System.Drawing.Point(0, 0);
            faTabStrip2.Name = "faTabStrip2";
            faTabStrip2.Size = new System.Drawing.Size(350, 200);
            faTabStrip2.TabIndex = 0;
            // 
            // faTabStripItem2
            // 
            faTabStripItem2.BackGroundColor = System.Drawing.SystemColors.Control;
            faTabStripItem2.Controls.Add(label4);
            faTabStripItem2.Controls.Add(button2);
            faTabStripItem2.IsDrawn = true;
            faTabStripItem2.Name = "faTabStripItem2";
            faTabStripItem2.Selected = true;
            faTabStripItem2.Size = new System.Drawing.Size(424, 94);
            faTabStripItem2.TabIndex = 0;
            faTabStripItem2.Title = "Test Tab Page";
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label4.Location = new System.Drawing.Point(462, 58);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(100, 23);
            label4.TabIndex = 1;
            label4.Text = "label4";
            // 
            // button2
            // 
            button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button2.Location = new System.Drawing.Point(487, 32);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 0;
            button2.Text = "button2";
            button2.UseVisualStyleBackColor = true;
            // 
            // faTabStrip3
            // 
            faTabStrip3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            faTabStrip3.BackGroundColor = System.Drawing.SystemColors.Control;
            faTabStrip3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            faTabStrip3.Location = new System.Drawing.Point(0, 0);
            faTabStrip3.Name = "faTabStrip3";
            faTabStrip3.Size = new System.Drawing.Size(350, 200);
            faTabStrip3.TabIndex = 0;
            // 
            // button3
            // 
            button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button3.Location = new System.Drawing.Point(498, 32);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(75, 23);
            button3.TabIndex = 0;
            button3.Text = "button3";
            button3.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label5.Location = new System.Drawing.Point(473, 58);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(100, 23);
            label5.TabIndex = 1;
            label5.Text = "label5";
            // 
            // faTabStripItem3
            // 
            faTabStripItem3.BackGroundColor = System.Drawing.SystemColors.Control;
            faTabStripItem3.Controls.Add(label5);
            faTabStripItem3.Controls.Add(button3);
            faTabStripItem3.IsDrawn = true;
            faTabStripItem3.Name = "faTabStripItem3";
            faTabStripItem3.Selected = true;
            faTabStripItem3.Size = new System.Drawing.Size(435, 159);
            faTabStripItem3.TabIndex = 0;
            faTabStripItem3.Title = "Test Tab Page";
            // 
            // gettingStarted
            // 
            gettingStarted.BackGroundColor = System.Drawing.SystemColors.Control;
            gettingStarted.CanClose = false;
            gettingStarted.IsDrawn = true;
            gettingStarted.Name = "gettingStarted";
            gettingStarted.Size = new System.Drawing.Size(1042, 372);
            gettingStarted.TabIndex = 1;
            gettingStarted.Title = "Getting Started";
            // 
            // WelCome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(panelMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WelCome";
            this.Size = new System.Drawing.Size(1050, 399);
            panelMain.ResumeLayout(false);
            tableLayoutPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)WelcomePanel).EndInit();
            WelcomePanel.ResumeLayout(false);
            startPage.ResumeLayout(false);
            bodyPanel.ResumeLayout(false);
            cornerLessPanelForUpdates.ResumeLayout(false);
            cornerLessPanelForUpdates.PerformLayout();
            updatePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)faTabStrip2).EndInit();
            faTabStripItem2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)faTabStrip3).EndInit();
            faTabStripItem3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The setter pushes the value to quickLinks first and then stores it. The getter never
        /// reads it back from quickLinks.
        /// </summary>
        public string FirstLink
        {
            get { return firstlink_a; }
            set
            {
                quickLinks.FirstLink = value;
                firstlink_a = value;
            }
        }
        public string SecondLink
        {
            get { return secondlink_a; }
            set
            {
                quickLinks.SecondLink = value;
                secondlink_a = value;
            }
        }
        public string FirstLinkText
        {
            get { return firstlinktext_a; }
            set
            {
                quickLinks.FirstLinkText = value;
                firstlinktext_a = value;
            }
        }
        public string SecondLinkText
        {
            get { return secondlinktext_a; }
            set
            {
                quickLinks.SecondLinkText = value;
                secondlinktext_a = value;
            }
        }
        /// <summary>
        /// Stores the value first and then pushes the stored copy, which has the same effect as the
        /// setters above.
        /// </summary>
        public string FifthLink
        {
            get { return fifthlink_a; }
            set
            {
                fifthlink_a = value;
                quickLinks.FifthLink = fifthlink_a;
               
            }

        }
        public string FifthLinkText
        {
            get { return fifthlinktext_a; }
            set
            {
                fifthlinktext_a = value;
                quickLinks.FifthLinkText = fifthlinktext_a;
            }
        }
        /// <summary>
        /// InitializeComponent must run before AddHandler, because the handlers attach to the
        /// quickLinks instance it creates. Resetting the static counter affects every instance.
        /// </summary>
        public WelCome()
        {
            InitializeComponent();
            AddHandler();
            resizeCount = 0;
            this.Resize += WelCome_Resize;
        }
        /// <summary>
        /// The Refresh at the end of the resize handler can trigger another paint. Paints at counts
        /// 0, 1 and 2 each rerun the layout, and the counter stops the chain after that.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (resizeCount <= 2)
            {
                WelCome_Resize(this, e);
            }
        }
        public void WelCome_Resize(object sender, EventArgs e)
        {
            // Example: bodyPanel is 1042x372 and quickLinks is 394 wide. updatePanel becomes
            // 558x342, the header 548 wide and the browser 533x302. The panel's X is
            // 20+394+30=444, and the header sits at (450, 5). The browser is sized after the panel
            // because it reads the panel's height.
            updatePanel.Size = new System.Drawing.Size(bodyPanel.Width - quickLinks.Width - 90, bodyPanel.Height - 30);
            cornerLessPanelForUpdates.Size = new System.Drawing.Size(bodyPanel.Width - quickLinks.Width - 100, cornerLessPanelForUpdates.Height);
            webBrowserForUpdates.Size = new Size(bodyPanel.Width - quickLinks.Width - 115, updatePanel.Height - 40);
            updatePanel.Location = new System.Drawing.Point(quickLinks.Location.X + quickLinks.Width + 30, updatePanel.Location.Y);
            cornerLessPanelForUpdates.Location = new Point(updatePanel.Location.X + 6, updatePanel.Location.Y - 8);

            // Counts both resize events and paint-driven calls.
            resizeCount++;
            this.Refresh();

        }
        void AddHandler()
        {
            quickLinks.RaiseProductLink += quickLinks_RaiseProductLink;
            quickLinks.RaiseHelp += quickLinks_RaiseHelp;
            this.Refresh();
        }

        /// <summary>
        /// Passes the same arguments on but makes this control the sender. It does nothing when
        /// there are no subscribers.
        /// </summary>
        private void quickLinks_RaiseHelp(object sender, LinkEventArgs e)
        {

            if (this.SendHelpLinkEvent != null)
            {
                this.SendHelpLinkEvent(this, e);
            }
        }
        private void quickLinks_RaiseProductLink(object sender, LinkEventArgs e)
        {

            if (this.SendProductLinkEvent != null)
            {
                this.SendProductLinkEvent(this, e);
            }
        }
        private void quickLinks_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Static, so all WelCome instances share one count, and each constructor resets it.
        /// </summary>
        static int resizeCount;
    }
}
