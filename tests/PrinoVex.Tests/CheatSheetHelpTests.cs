using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CollapsiblePanels;
using PrinoVex.Gadgets;
using Xunit;

namespace PrinoVex.Tests
{
    public class CheatSheetHelpTests
    {
        private static string Contents(string xml)
        {
            string path = Path.Combine(Path.GetTempPath(), "contents-" + Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void BuildsSupportAndHelpPanelsFromTheContentsXml()
        {
            CheatSheetHelp help = new CheatSheetHelp();
            help.ContentsXMLPath = Contents("<Contents>" +
                "<Panel><Header>Getting started</Header><Page>/HtmlPages/start.html</Page><PlusMinus>False</PlusMinus><Height>60</Height></Panel>" +
                "<Panel><Header>Extracting</Header><Page>/HtmlPages/extract.html</Page><PlusMinus>True</PlusMinus><Height>40</Height></Panel>" +
                "</Contents>");

            CollapsiblePanel support = (CollapsiblePanel)Ui.Field<Panel>(help, "pnl_support").Controls[0];
            Assert.Equal("24X7 Online Support", support.headerLabel.Text);
            Control.ControlCollection panels = Ui.Field<Panel>(help, "pnl_Help").Controls;
            Assert.Equal(2, panels.Count);
            CollapsiblePanel extracting = (CollapsiblePanel)panels[0], started = (CollapsiblePanel)panels[1];
            Assert.Equal("Extracting", extracting.headerLabel.Text);
            Assert.Equal("Getting started", started.headerLabel.Text);
            Assert.False(started.plusMinusPicture.Visible);
            Assert.True(extracting.plusMinusPicture.Visible);
            Assert.IsType<WebBrowser>(extracting.contentPanel.Controls[0]);

            help.UpdateHelpPanel("<Contents><Panel><Header>Other</Header><Page>/HtmlPages/other.html</Page><PlusMinus>True</PlusMinus><Height>50</Height></Panel></Contents>");
            WebBrowser browser = (WebBrowser)started.contentPanel.Controls[0];
            Assert.Single(started.contentPanel.Controls);
            Assert.NotSame(browser, extracting.contentPanel.Controls[0]);
        }

        [Fact]
        public void MissingOrMalformedContentsShowTheAlert()
        {
            CheatSheetHelp help = new CheatSheetHelp();
            string[] alerts = Ui.AnsweringDialogs(() =>
            {
                help.ContentsXMLPath = Path.Combine(Path.GetTempPath(), "no-such-contents.xml");
                help.ContentsXMLPath = Contents("<Contents><Panel><Header>Only a header</Header></Panel></Contents>");
            });
            Assert.Equal(2, alerts.Length);
            Assert.Contains("CheetSheetControl->ContentsXMLPath", alerts[0]);
            Assert.Contains("CheetSheetControl->buildCollapsablePanel", alerts[1]);
        }

        [Fact]
        public void PlusMinusPictureCollapsesAndExpandsThePanel()
        {
            CollapsiblePanel panel = new CollapsiblePanel();
            panel.Height = 148;
            Image expanded = panel.plusMinusPicture.Image;

            Ui.Click(panel.plusMinusPicture);
            Assert.Equal(28, panel.Height);
            Image collapsed = panel.plusMinusPicture.Image;
            Assert.NotSame(expanded, collapsed);

            Ui.Click(panel.plusMinusPicture);
            Assert.Equal(148, panel.Height);
            Assert.NotSame(collapsed, panel.plusMinusPicture.Image);
        }
    }
}
