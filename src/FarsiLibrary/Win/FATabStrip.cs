/*
 * Keeps a set of page panels and draws a clickable row of tabs above the one that is shown. The
 * item collection calls OnItemAdded and OnItemRemoved on every insert and removal, so each page
 * becomes a docked child control and the strip always has a selection while it has items. The
 * SelectedItem setter is the single place that sets Selected and Visible on the pages and raises
 * TabStripItemSelectionChanged. Painting and mouse hit tests both get tab positions from
 * GetTabBounds, so what is drawn and what is clicked always agree.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FarsiLibrary.Win
{
    // A row of tabs, one for each item, above the selected item's page. A click on a tab selects
    // it; a click on the close glyph of an item that CanClose asks TabStripItemClosing, then
    // removes the item.
    public class FATabStrip : Control, ISupportInitialize
    {
        /// <summary>
        /// Height of the tab row in pixels. DisplayRectangle, the page border and the close-glyph
        /// position are all offset by it.
        /// </summary>
        private const int TabHeight = 22;
        /// <summary>
        /// Side length of the square close cross. Each closable tab is GlyphSize + 8 pixels wider
        /// to make room for it.
        /// </summary>
        private const int GlyphSize = 8;
        private readonly FATabStripItemCollection m_items;
        /// <summary>
        /// This is null while the strip has no items.
        /// </summary>
        private FATabStripItem m_selectedItem;

        public event TabStripItemChangedHandler TabStripItemSelectionChanged;

        public event TabStripItemClosingHandler TabStripItemClosing;

        public FATabStrip()
        {
            m_items = new FATabStripItemCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public FATabStripItemCollection Items
        {
            get { return m_items; }
        }

        public Color BackGroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public FATabStripItem SelectedItem
        {
            get { return m_selectedItem; }
            set
            {
                // Setting the item that is already selected returns here, so nothing is repainted
                // and no event is raised.
                if (m_selectedItem == value)
                    return;
                m_selectedItem = value;
                // Every item is updated, not just the old and new selection, so at most one page
                // is visible. When value is null or is not in Items, every page is hidden.
                foreach (FATabStripItem item in m_items)
                {
                    item.Selected = item == value;
                    item.Visible = item.Selected;
                }
                Invalidate();
                // The event is raised only after the state has changed and a repaint is queued, so
                // handlers read the new SelectedItem.
                if (TabStripItemSelectionChanged != null)
                    TabStripItemSelectionChanged(new TabStripItemChangedEventArgs(value, FATabStripItemChangeTypes.SelectionChanged));
            }
        }

        // The pages fill the strip below the tabs.
        public override Rectangle DisplayRectangle
        {
            // This is the area inside the page border drawn by OnPaint. For example, a 300×200
            // strip gives (1, 23, 298, 176).
            get { return new Rectangle(1, TabHeight + 1, Width - 2, Height - TabHeight - 2); }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing, so items take effect as soon as they are added.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Tabs sit side by side and each width is recomputed from the title: text width + 16, plus
        /// 16 more when CanClose is set. For example, closable titles 40 px and 30 px wide give
        /// tabs (0, 72) and (72, 62). The loop has no bound of its own, so index must be below
        /// Items.Count.
        /// </summary>
        internal Rectangle GetTabBounds(int index)
        {
            int left = 0;
            for (int i = 0; ; i++)
            {
                FATabStripItem item = m_items[i];
                int width = TextRenderer.MeasureText(item.Title, Font).Width + 16 + (item.CanClose ? GlyphSize + 8 : 0);
                if (i == index)
                    return new Rectangle(left, 0, width, TabHeight);
                left += width;
            }
        }

        private static Rectangle GetGlyphBounds(Rectangle tab)
        {
            // The glyph sits 8 px from the tab's right edge and is centred vertically at y = (22 -
            // 8) / 2 = 7. For a tab at 0 that is 72 wide, it is the box (56, 7, 8, 8).
            return new Rectangle(tab.Right - GlyphSize - 8, (TabHeight - GlyphSize) / 2, GlyphSize, GlyphSize);
        }

        internal void OnItemAdded(FATabStripItem item)
        {
            // Each page fills the DisplayRectangle and stays hidden until the SelectedItem setter
            // shows it.
            item.Dock = DockStyle.Fill;
            item.Visible = false;
            Controls.Add(item);
            // The first item added becomes selected.
            if (m_selectedItem == null)
                SelectedItem = item;
            Invalidate();
        }

        internal void OnItemRemoved(FATabStripItem item)
        {
            Controls.Remove(item);
            // The collection has already dropped the item, so the fallback is the first item that
            // remains, or null when the strip is empty.
            if (m_selectedItem == item)
                SelectedItem = m_items.Count > 0 ? m_items[0] : null;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Only the first tab that contains the point is handled, and the return after it ends
            // the loop.
            for (int i = 0; i < m_items.Count; i++)
            {
                Rectangle tab = GetTabBounds(i);
                if (!tab.Contains(e.Location))
                    continue;
                FATabStripItem item = m_items[i];
                // A click on the close glyph of a closable tab starts closing. A click anywhere
                // else on a tab, including that area on a tab that cannot close, selects it.
                if (item.CanClose && GetGlyphBounds(tab).Contains(e.Location))
                {
                    TabStripItemClosingEventArgs closing = new TabStripItemClosingEventArgs(item);
                    // If no handler is attached, or no handler sets Cancel, the item is removed.
                    if (TabStripItemClosing != null)
                        TabStripItemClosing(closing);
                    if (!closing.Cancel)
                        m_items.Remove(item);
                }
                else
                {
                    SelectedItem = item;
                }
                return;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            // This is the page border below the tab row, matching DisplayRectangle.
            g.DrawRectangle(SystemPens.ControlDark, 0, TabHeight, Width - 1, Height - TabHeight - 1);
            for (int i = 0; i < m_items.Count; i++)
            {
                FATabStripItem item = m_items[i];
                Rectangle tab = GetTabBounds(i);
                // The selected tab is filled with the window colour and the others with
                // ControlLight.
                g.FillRectangle(item.Selected ? SystemBrushes.Window : SystemBrushes.ControlLight, tab);
                g.DrawRectangle(SystemPens.ControlDark, tab.X, tab.Y, tab.Width - 1, tab.Height);
                TextRenderer.DrawText(g, item.Title, Font, new Rectangle(tab.X + 8, 0, tab.Width - 8, TabHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                if (item.CanClose)
                {
                    Rectangle glyph = GetGlyphBounds(tab);
                    g.DrawLine(SystemPens.ControlText, glyph.Left, glyph.Top, glyph.Right, glyph.Bottom);
                    g.DrawLine(SystemPens.ControlText, glyph.Left, glyph.Bottom, glyph.Right, glyph.Top);
                }
            }
        }
    }

    /// <summary>
    /// Collection&lt;T&gt; sends Add and Insert through InsertItem, and Remove and RemoveAt through
    /// RemoveItem. These overrides keep the owning strip's child controls and selection in step.
    /// </summary>
    public class FATabStripItemCollection : Collection<FATabStripItem>
    {
        private readonly FATabStrip m_owner;

        internal FATabStripItemCollection(FATabStrip owner)
        {
            m_owner = owner;
        }

        public void AddRange(FATabStripItem[] items)
        {
            foreach (FATabStripItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, FATabStripItem item)
        {
            // The base insert runs first because the SelectedItem setter walks the list. The new
            // item must already be in it to be marked Selected and shown.
            base.InsertItem(index, item);
            m_owner.OnItemAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            // The item is read before removal because the index is no longer valid afterwards. It
            // is removed before notifying so the owner picks a fallback from the items that
            // remain.
            FATabStripItem item = this[index];
            base.RemoveItem(index);
            m_owner.OnItemRemoved(item);
        }
    }
}
