using PrinoVex.UIFramework;
namespace PrinoVex.UIFramework
{
    partial class MessagePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon notifyIcon1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.headerShapedPanel = new PrinoVex.UIFramework.CornerLessPanel();
            this.Header = new System.Windows.Forms.Label();
            this.shapedPanelForInfo = new PrinoVex.UIFramework.ShapedPanel();
            this.headerShapedPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // headerShapedPanel
            // 
            this.headerShapedPanel.BackColor = System.Drawing.Color.RoyalBlue;
            this.headerShapedPanel.BorderColor = System.Drawing.Color.RoyalBlue;
            this.headerShapedPanel.Controls.Add(this.Header);
            this.headerShapedPanel.Edge = 2;
            this.headerShapedPanel.Location = new System.Drawing.Point(6, 4);
            this.headerShapedPanel.Name = "headerShapedPanel";
            this.headerShapedPanel.Size = new System.Drawing.Size(375, 26);
            this.headerShapedPanel.TabIndex = 4;
            // 
            // Header
            // 
            this.Header.AutoSize = true;
            this.Header.BackColor = System.Drawing.Color.Transparent;
            this.Header.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Header.ForeColor = System.Drawing.SystemColors.Window;
            this.Header.Location = new System.Drawing.Point(14, 4);
            this.Header.Name = "Header";
            this.Header.Size = new System.Drawing.Size(89, 16);
            this.Header.TabIndex = 0;
            this.Header.Text = "Quick Links";
            // 
            // shapedPanelForInfo
            // 
            this.shapedPanelForInfo.BackColor = System.Drawing.Color.White;
            this.shapedPanelForInfo.BorderColor = System.Drawing.Color.RoyalBlue;
            this.shapedPanelForInfo.BottomRR = 0;
            this.shapedPanelForInfo.Edge = 10;
            this.shapedPanelForInfo.LeftRR = 0;
            this.shapedPanelForInfo.Location = new System.Drawing.Point(0, 10);
            this.shapedPanelForInfo.Margin = new System.Windows.Forms.Padding(0);
            this.shapedPanelForInfo.Name = "shapedPanelForInfo";
            this.shapedPanelForInfo.RightRR = 0;
            this.shapedPanelForInfo.Size = new System.Drawing.Size(387, 343);
            this.shapedPanelForInfo.TabIndex = 0;
            this.shapedPanelForInfo.TopRR = 0;
            // 
            // MessagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.headerShapedPanel);
            this.Controls.Add(this.shapedPanelForInfo);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MessagePanel";
            this.Size = new System.Drawing.Size(388, 357);
            this.headerShapedPanel.ResumeLayout(false);
            this.headerShapedPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        public ShapedPanel shapedPanelForInfo;
        public CornerLessPanel headerShapedPanel;
        public System.Windows.Forms.Label Header;
        #endregion
    }
}
