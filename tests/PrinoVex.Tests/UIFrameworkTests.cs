/*
 * Checks the welcome screen, its QuickLinks panel, CornerLessPanel and FATabStrip, reading private
 * fields with Ui.Field and raising click and mouse-up events directly. WelCome's link properties
 * are shown to pass through to the QuickLinks it contains, and its link events carry the clicked
 * link's LinkData. The tab strip test drives selection and closing through mouse-up points
 * computed from GetTabBounds.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FarsiLibrary.Win;
using PrinoVex.UIFramework;
using Xunit;

namespace PrinoVex.Tests
{
    public class UIFrameworkTests
    {
        [Fact]
        public void WelcomeOpensOnTheStartPageWithItsQuickLinks()
        {
            WelCome welcome = new WelCome();
            FATabStrip strip = Ui.Field<FATabStrip>(welcome, "WelcomePanel");
            // A new WelCome has its start page selected and visible without the welcome control
            // being displayed.
            Assert.Equal("Start Page", strip.SelectedItem.Title);
            Assert.True(strip.SelectedItem.Visible);

            QuickLinks links = Ui.Field<QuickLinks>(welcome, "quickLinks");
            Assert.Equal("Knowledge Base", links.ThirdLink);
            // Values set on WelCome are read back from its QuickLinks, so these properties pass
            // through.
            welcome.FirstLink = "Scan PST";
            welcome.FifthLinkText = "Chat with us.";
            Assert.Equal("Scan PST", links.FirstLink);
            Assert.Equal("Chat with us.", links.FifthLinkText);
            links.HeaderText = "Links";
            Assert.Equal("Links", links.Header.Text);
        }

        [Fact]
        public void ResizingLaysTheUpdatesPanelOutBesideTheLinks()
        {
            WelCome welcome = new WelCome();
            // Setting Size triggers the layout. The updates panel then starts 30 pixels right of
            // the links, and its width is the body width minus the links width minus 90.
            welcome.Size = new Size(1200, 500);
            Panel body = Ui.Field<Panel>(welcome, "bodyPanel");
            QuickLinks links = Ui.Field<QuickLinks>(welcome, "quickLinks");
            ShapedPanel updates = Ui.Field<ShapedPanel>(welcome, "updatePanel");
            Assert.Equal(links.Right + 30, updates.Left);
            Assert.Equal(body.Width - links.Width - 90, updates.Width);
        }

        [Fact]
        public void EachCornerLessPanelKeepsItsOwnBorderColour()
        {
            // Both panels are created before either is read, showing that each instance keeps its
            // own colour.
            CornerLessPanel red = new CornerLessPanel { BorderColor = Color.Red };
            CornerLessPanel green = new CornerLessPanel { BorderColor = Color.Green };
            Assert.Equal(Color.Red, red.BorderColor);
            Assert.Equal(Color.Green, green.BorderColor);
        }

        [Fact]
        public void QuickLinkClicksRaiseTheMatchingEvent()
        {
            WelCome welcome = new WelCome();
            List<string> raised = new List<string>();
            welcome.SendProductLinkEvent += (sender, e) => raised.Add("product " + e.Link.LinkData);
            welcome.SendHelpLinkEvent += (sender, e) => raised.Add("help " + e.Link.LinkData);
            QuickLinks links = Ui.Field<QuickLinks>(welcome, "quickLinks");
            // m_links holds the link labels in order: index 0 raises the product event and index 3
            // the help event, each carrying its label's LinkData.
            LinkLabel[] labels = Ui.Field<LinkLabel[]>(links, "m_links");

            Ui.Click(labels[0]);
            Ui.Click(labels[3]);
            Assert.Equal(new[] { "product Scan OST", "help Report Issue" }, raised);
        }

        [Fact]
        public void TabStripSelectsAndClosesItems()
        {
            FATabStrip strip = new FATabStrip { Size = new Size(400, 300) };
            FATabStripItem first = new FATabStripItem { Title = "First", CanClose = false };
            FATabStripItem second = new FATabStripItem { Title = "Second" };
            strip.Items.AddRange(new[] { first, second });
            List<string> events = new List<string>();
            strip.TabStripItemSelectionChanged += e => events.Add(e.ChangeType + " " + e.Item.Title);
            bool cancel = true;
            // The handler reads cancel when it runs, so setting it to false later lets the second
            // close attempt go through.
            strip.TabStripItemClosing += e => { events.Add("closing " + e.Item.Title); e.Cancel = cancel; };
            Assert.Same(first, strip.SelectedItem);

            Rectangle tab = strip.GetTabBounds(1);
            // A point just inside the tab's top-left corner selects the tab without reaching its
            // close glyph.
            Ui.MouseUp(strip, new Point(tab.Left + 4, tab.Top + 4));
            Assert.Same(second, strip.SelectedItem);
            Assert.True(second.Visible && !first.Visible);

            // The first item can't close, so where its glyph would be a click selects it.
            Rectangle firstTab = strip.GetTabBounds(0);
            Ui.MouseUp(strip, new Point(firstTab.Right - 12, firstTab.Top + firstTab.Height / 2));
            Assert.Same(first, strip.SelectedItem);

            // Mid height, 12 pixels in from the second tab's right edge, as measured before any
            // selection change; the same point is used for both close attempts.
            Point glyph = new Point(tab.Right - 12, tab.Top + tab.Height / 2);
            Ui.MouseUp(strip, glyph);
            // The first attempt is cancelled by the handler, so both items remain.
            Assert.Equal(2, strip.Items.Count);
            cancel = false;
            Ui.MouseUp(strip, glyph);
            Assert.Equal(new[] { first }, strip.Items);
            // Clicking the second tab's glyph while first is selected closes it without selecting
            // it, and no selection event is raised. The closing event is raised once per attempt.
            Assert.Equal(new[] { "SelectionChanged Second", "SelectionChanged First", "closing Second", "closing Second" }, events);
        }
    }
}
