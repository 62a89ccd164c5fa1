/*
 * xUnit tests for CheatSheetHelp, which builds a support panel and collapsible help panels from a
 * contents XML file. Most tests write their XML to a temp file, host the control in a right-docked
 * panel, show the form and pump its messages. They then check header order, stacking, heights,
 * plus/minus pictures, browsers and the alerts for bad input. A Resize watchdog on every built
 * panel flags layout still running after a five-second deadline, and Dispose closes each test's
 * form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CollapsiblePanels;
using PrinoVex.Gadgets;
using Xunit;

namespace PrinoVex.Tests
{
    public class CheatSheetHelpTests : IDisposable
    {
        /// <summary>
        /// A random file name keeps tests from sharing or overwriting one contents file.
        /// </summary>
        private static string Contents(string xml)
        {
            string path = Path.Combine(Path.GetTempPath(), "contents-" + Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path, xml);
            return path;
        }

        /// <summary>
        /// Entries in file order: Getting started (height 60, no plus/minus) and Extracting (height
        /// 40, with one). The first test expects Extracting at Controls index 0, drawn directly
        /// below Getting started.
        /// </summary>
        private const string TwoEntries = "<Contents>" +
            "<Panel><Header>Getting started</Header><Page>/HtmlPages/start.html</Page><PlusMinus>False</PlusMinus><Height>60</Height></Panel>" +
            "<Panel><Header>Extracting</Header><Page>/HtmlPages/extract.html</Page><PlusMinus>True</PlusMinus><Height>40</Height></Panel>" +
            "</Contents>";
        private const string OneEntry = "<Contents><Panel><Header>Getting started</Header><Page>/HtmlPages/start.html</Page><PlusMinus>True</PlusMinus><Height>60</Height></Panel></Contents>";

        private Form m_form;
        private DateTime m_deadline;
        private bool m_stuck;

        public void Dispose()
        {
            if (m_form != null)
                m_form.Dispose();
        }

        // Shows the help docked Right in a form, as the example holds it, and pumps its messages.
        private CheatSheetHelp ShowInForm(int height, string contentsXml)
        {
            Form form = m_form = new Form { ClientSize = new Size(1000, height) };
            Panel right = new Panel { Dock = DockStyle.Right, Width = 280 };
            CheatSheetHelp help = new CheatSheetHelp();
            right.Controls.Add(help);
            // Set after the help is placed in its holder but before the form is shown, so the
            // panels exist before the first layout pass.
            help.ContentsXMLPath = Contents(contentsXml);
            form.Controls.Add(right);
            foreach (Panel holder in new[] { Ui.Field<Panel>(help, "pnl_Help"), Ui.Field<Panel>(help, "pnl_support") })
                foreach (Control panel in holder.Controls)
                    panel.Resize += Watchdog;
            Pump(form.Show);
            return help;
        }

        /// <summary>
        /// Sets the deadline before the action runs, then runs five DoEvents passes so the layout
        /// messages it queued are handled before the asserts.
        /// </summary>
        private void Pump(Action action)
        {
            m_deadline = DateTime.Now.AddSeconds(5);
            action();
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        // A panel still resizing after the deadline is caught in a layout loop: undocked, it lets the test end.
        private void Watchdog(object sender, EventArgs e)
        {
            // Resizes before the deadline count as ordinary layout and are ignored.
            if (DateTime.Now < m_deadline)
                return;
            m_stuck = true;
            ((Control)sender).Dock = DockStyle.None;
        }

        [Fact]
        public void BuildsSupportAndHelpPanelsFromTheContentsXml()
        {
            CheatSheetHelp help = ShowInForm(720, TwoEntries);

            Assert.False(m_stuck);
            CollapsiblePanel support = (CollapsiblePanel)Ui.Field<Panel>(help, "pnl_support").Controls[0];
            Assert.Equal("24X7 Online Support", support.headerLabel.Text);
            Control.ControlCollection panels = Ui.Field<Panel>(help, "pnl_Help").Controls;
            Assert.Equal(2, panels.Count);
            CollapsiblePanel extracting = (CollapsiblePanel)panels[0], started = (CollapsiblePanel)panels[1];
            Assert.Equal("Extracting", extracting.headerLabel.Text);
            Assert.Equal("Getting started", started.headerLabel.Text);
            Assert.Equal(started.Bottom, extracting.Top);
            Assert.True(started.Height > extracting.Height);
            Assert.False(started.plusMinusPicture.Visible);
            Assert.True(extracting.plusMinusPicture.Visible);
            Assert.IsType<WebBrowser>(extracting.contentPanel.Controls[0]);

            // The panel references taken before the update are checked again: Getting started
            // still holds one browser, distinct from the one in Extracting.
            help.UpdateHelpPanel("<Contents><Panel><Header>Other</Header><Page>/HtmlPages/other.html</Page><PlusMinus>True</PlusMinus><Height>50</Height></Panel></Contents>");
            WebBrowser browser = (WebBrowser)started.contentPanel.Controls[0];
            Assert.Single(started.contentPanel.Controls);
            Assert.NotSame(browser, extracting.contentPanel.Controls[0]);
        }

        [Fact]
        public void GoesIdleAtAnOddHeight()
        {
            // Only the watchdog is checked: no panel may still be resizing once the deadline has
            // passed.
            ShowInForm(306, OneEntry);

            Assert.False(m_stuck);
        }

        [Fact]
        public void MissingOrMalformedContentsShowTheAlert()
        {
            CheatSheetHelp help = new CheatSheetHelp();
            // No form is shown here. Two alert texts are expected in order: one naming
            // ContentsXMLPath for the missing file, one naming buildCollapsablePanel for an entry
            // with only a Header.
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
        public void PlusMinusPictureCollapsesAndExpandsAHelpPanel()
        {
            CheatSheetHelp help = ShowInForm(720, OneEntry);
            CollapsiblePanel panel = (CollapsiblePanel)Ui.Field<Panel>(help, "pnl_Help").Controls[0];
            int expandedHeight = panel.Height;
            Image expanded = panel.plusMinusPicture.Image;

            Pump(() => Ui.Click(panel.plusMinusPicture));
            Assert.False(m_stuck);
            Assert.Equal(Ui.Field<Button>(panel, "headerButton").Height, panel.Height);
            Image collapsed = panel.plusMinusPicture.Image;
            Assert.NotSame(expanded, collapsed);

            int reopenedHeight = 0;
            // The height is read inside the action, straight after the second click and before the
            // pumped messages run, and must equal the height before collapsing.
            Pump(() => { Ui.Click(panel.plusMinusPicture); reopenedHeight = panel.Height; });
            Assert.Equal(expandedHeight, reopenedHeight);
            Assert.NotSame(collapsed, panel.plusMinusPicture.Image);
        }
    }
}
