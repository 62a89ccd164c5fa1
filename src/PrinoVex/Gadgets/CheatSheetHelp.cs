/*
 * Hosts a column of collapsible help panels, each showing a local HTML page in a browser, above a
 * fixed online-support panel. Setting ContentsXMLPath clears and rebuilds the layout, adds the
 * support panel, then reads an XML file whose entries each become one help panel via
 * buildCollapsablePanel and AddHelppanel. Each entry is read by position: header text, relative
 * URL, toggle visibility and height percentage. UpdateHelpPanel later swaps the page shown in the
 * most recently built help panel, so it relies on ContentsXMLPath having run first. The file also
 * declares a small class of constant identifier strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Design;


namespace PrinoVex.Gadgets
{   
    public class CheatSheetHelp : UserControl
    {
        /// <summary>
        /// Never assigned by InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnl_Help;
        private System.Windows.Forms.Panel pnl_support;
        /// <summary>
        /// Holds only the last help panel created; UpdateHelpPanel works on this one.
        /// </summary>
        private CollapsiblePanels.CollapsiblePanel helpPanel;
        private CollapsiblePanels.CollapsiblePanel supportPanel;

        public CheatSheetHelp()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_Help = new System.Windows.Forms.Panel();
            this.pnl_support = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pnl_Help, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnl_support, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.30215F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.69786F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(278, 513);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnl_Help
            // 
            this.pnl_Help.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Help.Location = new System.Drawing.Point(0, 0);
            this.pnl_Help.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Help.Name = "pnl_Help";
            this.pnl_Help.Size = new System.Drawing.Size(278, 334);
            this.pnl_Help.TabIndex = 0;
            // 
            // pnl_support
            // 
            this.pnl_support.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_support.Location = new System.Drawing.Point(0, 334);
            this.pnl_support.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_support.Name = "pnl_support";
            this.pnl_support.Size = new System.Drawing.Size(278, 179);
            this.pnl_support.TabIndex = 1;
            // 
            // CheatSheetHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CheatSheetHelp";
            this.Size = new System.Drawing.Size(278, 513);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public string ContentsXMLPath
        {
            set
            {
                // Disposing a child also removes it from Controls, so the count drops each pass
                // and the loop ends once every previous panel and browser is gone.
                while (this.Controls.Count > 0)
                    this.Controls[0].Dispose();

                // Recreates the table and its two host panels, because the loop above disposed
                // them.
                InitializeComponent();
                this.Dock=System.Windows.Forms.DockStyle.Fill;
                try
                {
                    // Built before the XML is loaded, so the support panel still appears when the
                    // file is missing or malformed.
                    buildSupportPanel();
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(value);
                    buildCollapsablePanel(xmlDoc);
                }
                catch(Exception exc)
                {
                    Util.ShowAlert("CheetSheetControl->ContentsXMLPath", exc.Message);
                }
            }//end of set
        }//end of preperty content

        private void buildCollapsablePanel(XmlDocument xmlDoc)
        {
            try
            {
                XmlElement root = xmlDoc.DocumentElement;
                List<XmlNode> listNodes = new List<XmlNode>();

                // The root's children are detached and re-appended in reverse. Each help panel is
                // docked to the top, and the last one added lands topmost, so this makes the
                // panels display in the file's order.
                while (root.FirstChild != null)
                    listNodes.Add(root.RemoveChild(root.FirstChild));

                for (int i = (listNodes.Count - 1); i >= 0; i--)
                    root.AppendChild(listNodes[i]);


                foreach (XmlNode node in root.ChildNodes)
                {
                    string strHeaderText = "";
                    string strUrl = "";
                    // Only used when the fourth element has text; otherwise the height stays 0.
                    string strIsExpandable = "100";
                    string strIsVisible = "True";
                    int intPanelHeight = 0;

                    // Item returns null when an entry has fewer than four child elements. The
                    // following ChildNodes access then throws, and the outer catch stops the loop
                    // after the panels already added.
                    if (node.ChildNodes.Item(0).ChildNodes.Item(0) != null)
                        strHeaderText = node.ChildNodes.Item(0).ChildNodes.Item(0).Value;
                    if (node.ChildNodes.Item(1).ChildNodes.Item(0) != null)
                        strUrl = node.ChildNodes.Item(1).InnerText;
                    if (node.ChildNodes.Item(2).ChildNodes.Item(0) != null)
                        strIsVisible = node.ChildNodes.Item(2).ChildNodes.Item(0).Value;
                    if (node.ChildNodes.Item(3).ChildNodes.Item(0) != null)
                    {
                        strIsExpandable = node.ChildNodes.Item(3).ChildNodes.Item(0).Value;
                        // The value is a percentage of this control's current height. For example,
                        // "50" with a Height of 513 gives (int)(513 * 0.5) = 256. Non-numeric text
                        // throws a FormatException, which is reported by the catch below.
                        intPanelHeight = int.Parse(strIsExpandable);
                        intPanelHeight = (int)(Height * ((intPanelHeight / 100f)));
                    }
                    AddHelppanel(strHeaderText, strUrl, strIsVisible, intPanelHeight);
                }//end_of_foreach
            }
            catch (Exception exc)
            {
                Util.ShowAlert("CheetSheetControl->buildCollapsablePanel", exc.Message + exc.StackTrace);
            }
        }//end_of_buildCollapsablePanel()


        private void AddHelppanel(string strHeaderText, string strUrl, string strIsVisible, int intPanelHeight)
        {
            helpPanel = new CollapsiblePanels.CollapsiblePanel();
            helpPanel.SetAnimationStep(7);
            helpPanel.SetContentPanel(null);
            helpPanel.Dock = System.Windows.Forms.DockStyle.Top;
            // Verdana 12pt bold, with GDI charset 0.
            helpPanel.Font = new System.Drawing.Font("Verdana", 12.00f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            helpPanel.Location = new System.Drawing.Point(0, 0);
            helpPanel.Name = "helpPanel";
            helpPanel.Size = new System.Drawing.Size(10, 10);
            helpPanel.SetHeaderText(strHeaderText);
            // The expanded offset is the pixel height computed from the entry's percentage.
            helpPanel.SetExpandedOffset(intPanelHeight);
            // The comparison ignores case, so "false" or "False" hides the expand toggle and moves
            // the header label into its place.
            if (strIsVisible.ToUpper() == "FALSE")
            {
                helpPanel.plusMinusPicture.Hide();
                helpPanel.headerLabel.Location = helpPanel.plusMinusPicture.Location;
            }
            WebBrowser br = new WebBrowser();
            strUrl = strUrl.Trim();
            try
            {
                // The URL is appended directly to the startup folder, so it must begin with a path
                // separator, as in the support page path.
                br.Navigate(Application.StartupPath + strUrl);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + exc.StackTrace);
            }
            br.Dock = DockStyle.Fill;

            helpPanel.contentPanel.Controls.Add(br);

            helpPanel.contentPanel.Dock = DockStyle.Fill;
            pnl_Help.Controls.Add(helpPanel);
            Refresh();
        }//End of AddHelppanel()

        /// <summary>
        /// Builds the fixed support panel in the lower row. It points at a bundled page, uses a
        /// 200-pixel expanded offset and has no visible toggle.
        /// </summary>
        private void buildSupportPanel()
        {
            supportPanel = new CollapsiblePanels.CollapsiblePanel();
            supportPanel.SetAnimationStep(7);
            supportPanel.SetContentPanel(null);
            supportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            supportPanel.Font = new System.Drawing.Font("Verdana", 12.00f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            supportPanel.Location = new System.Drawing.Point(0, 0);
            supportPanel.Name = "suppportPanel";
            supportPanel.Size = new System.Drawing.Size(10, 10);
            supportPanel.SetHeaderText("24X7 Online Support");
            supportPanel.SetExpandedOffset(200);

            supportPanel.plusMinusPicture.Hide();
            supportPanel.headerLabel.Location = supportPanel.plusMinusPicture.Location;

            WebBrowser br = new WebBrowser();
            br.Location = new System.Drawing.Point(0, 0);
            br.Margin = new System.Windows.Forms.Padding(0);
            try
            {
                br.Navigate(Application.StartupPath + @"\HtmlPages\supportHtml.html");
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + exc.StackTrace);
            }
            br.Dock = DockStyle.Fill;
            // Scrolling is turned off on the browser and on both panel levels, so the page is
            // clipped to the row's height.
            br.ScrollBarsEnabled = false;
            supportPanel.contentPanel.AutoScroll = false;
            supportPanel.AutoScroll = false;


            supportPanel.contentPanel.Dock = DockStyle.Fill;
            supportPanel.contentPanel.Controls.Add(br);
            pnl_support.Controls.Add(supportPanel);
            Refresh();

        }//End of buildSupportPanel

        /// <summary>
        /// Takes either XML text or a path. It replaces the browser inside helpPanel with one
        /// navigating to each entry's URL in turn.
        /// </summary>
        public void UpdateHelpPanel(string contentsXml)
        {
            try
            {
                // Kept across iterations, so an entry with an empty URL element reuses the
                // previous entry's URL, or "body" for the first entry.
                string strUrl = "body";
                string strIsExpandable = "100";
                int intPanelHeight = 0;

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                try
                {
                    // Parsing the argument as markup is tried first. If that throws, the same
                    // string is treated as a file path or URI.
                    xmlDoc.LoadXml(contentsXml);
                }
                catch (Exception)
                {
                    xmlDoc.Load(contentsXml);
                }
                XmlElement root = xmlDoc.DocumentElement;

                foreach (XmlNode node in root.ChildNodes)
                {
                    if (node.ChildNodes.Item(0).ChildNodes.Item(0) != null)
                        _ = node.ChildNodes.Item(0).ChildNodes.Item(0).Value;
                    if (node.ChildNodes.Item(1).ChildNodes.Item(0) != null)
                        strUrl = node.ChildNodes.Item(1).InnerText;
                    if (node.ChildNodes.Item(2).ChildNodes.Item(0) != null)
                        _ = node.ChildNodes.Item(2).ChildNodes.Item(0).Value;
                    if (node.ChildNodes.Item(3).ChildNodes.Item(0) != null)
                    {
                        strIsExpandable = node.ChildNodes.Item(3).ChildNodes.Item(0).Value;
                        intPanelHeight = int.Parse(strIsExpandable);
                        intPanelHeight = (int)(Height * ((intPanelHeight / 100f)));
                    }

                    WebBrowser br = new WebBrowser();
                    strUrl = strUrl.Trim();
                    try
                    {
                        br.Navigate(Application.StartupPath + strUrl);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message + exc.StackTrace);
                    }
                    br.Dock = DockStyle.Fill;
                    br.ScrollBarsEnabled = false;

                    // Every iteration clears and refills the same content panel, so only the last
                    // entry's page remains visible.
                    while (helpPanel.contentPanel.Controls.Count > 0)
                        helpPanel.contentPanel.Controls[0].Dispose();
                    helpPanel.contentPanel.Controls.Add(br);
                }//end_of_foreach
            }
            catch (Exception exc)
            {
                Util.ShowAlert("CheetSheetControl->UpdateHelpPanel", exc.Message + exc.StackTrace);
            }
        }//End of updateHelpPanel

    } //End of class

} //End of namespace PrinoVex.Gadgets

namespace AppIdentifiers
{
    /// <summary>
    /// Groups product, suite and cloud identifiers as compile-time string constants.
    /// </summary>
    internal class Identifiers
    {
        public const string ProductId = "QUARENOR";
        public const string SuiteId = "PRINOVEX";
        public const string CloudId = "SYNOMEX";
    }

   
}
