/*
 * A panel used as one page of a FATabStrip. It holds the title and close flag that the strip reads
 * when it measures, draws and hit-tests the page's tab. Changing Title repaints the parent, so the
 * tab's width and text update.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarsiLibrary.Win.Design;

namespace FarsiLibrary.Win
{
    // One page of a FATabStrip; the strip draws its Title on a tab and shows it while selected.
    [ToolboxItem(false)]
    public class FATabStripItem : Panel, ICaptionSupport
    {
        private string m_title = string.Empty;
        /// <summary>
        /// Items can be closed by default, so the strip draws and handles a close glyph unless this
        /// is set to false.
        /// </summary>
        private bool m_canClose = true;

        public string Title
        {
            get { return m_title; }
            set
            {
                m_title = value;
                if (Parent != null)
                    Parent.Invalidate();
            }
        }

        /// <summary>
        /// FATabStrip's SelectedItem setter writes this, together with Visible.
        /// </summary>
        public bool Selected { get; set; }

        public bool IsDrawn { get; set; }

        public bool CanClose
        {
            get { return m_canClose; }
            set { m_canClose = value; }
        }

        public Color BackGroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        /// <summary>
        /// Implemented explicitly, so the caption can only be read through ICaptionSupport, and it
        /// is always the Title.
        /// </summary>
        string ICaptionSupport.Caption
        {
            get { return Title; }
        }
    }
}
