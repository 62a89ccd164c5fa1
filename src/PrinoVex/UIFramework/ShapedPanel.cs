/*
 * Clips a Panel to a rounded rectangle, inset from its left, top, right and bottom sides by
 * LeftRR, TopRR, RightRR and BottomRR, whose corners are rounded with radius Edge, then outlines
 * it with a 2-pixel border, the same way CornerLessPanel draws its cut corners.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// Every shape and colour setter calls Invalidate, so the next paint rebuilds both the clip
    /// region and the outline from the new values.
    /// </summary>
    public class ShapedPanel : Panel
    {
        private Color m_borderColor = Color.Black;
        /// <summary>
        /// All insets and Edge start at zero, so by default the shape is a plain rectangle over the
        /// whole panel.
        /// </summary>
        private int m_edge, m_topRR, m_bottomRR, m_leftRR, m_rightRR;

        /// <summary>
        /// Browsable(true) lists the property in the designer's property grid.
        /// </summary>
        [Browsable(true)]
        public Color BorderColor
        {
            get { return m_borderColor; }
            set { m_borderColor = value; Invalidate(); }
        }

        [Browsable(true)]
        public int Edge
        {
            get { return m_edge; }
            set { m_edge = value; Invalidate(); }
        }

        [Browsable(true)]
        public int TopRR
        {
            get { return m_topRR; }
            set { m_topRR = value; Invalidate(); }
        }

        [Browsable(true)]
        public int BottomRR
        {
            get { return m_bottomRR; }
            set { m_bottomRR = value; Invalidate(); }
        }

        [Browsable(true)]
        public int LeftRR
        {
            get { return m_leftRR; }
            set { m_leftRR = value; Invalidate(); }
        }

        [Browsable(true)]
        public int RightRR
        {
            get { return m_rightRR; }
            set { m_rightRR = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The 1 is subtracted so the right and bottom edges fall inside the client area. For
            // example, a 200×100 panel with every inset at 10 gives (10, 10, 179, 79).
            Rectangle bounds = new Rectangle(LeftRR, TopRR, Width - LeftRR - RightRR - 1, Height - TopRR - BottomRR - 1);
            using (GraphicsPath path = new GraphicsPath())
            using (Pen pen = new Pen(BorderColor, 2))
            {
                int diameter = 2 * Edge;
                // The corner arcs need a diameter no bigger than either side. With Edge 50 and
                // bounds 179×79, the diameter of 100 exceeds 79, so a plain rectangle is used.
                if (diameter <= 0 || diameter > bounds.Width || diameter > bounds.Height)
                {
                    path.AddRectangle(bounds);
                }
                else
                {
                    // Four quarter arcs run clockwise from the top-left corner, starting at 180°.
                    // CloseFigure then joins the last arc back to the first.
                    path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180, 90);
                    path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 90);
                    path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
                    path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90, 90);
                    path.CloseFigure();
                }
                // The region is replaced on every paint, so the clip follows the current size and
                // property values.
                this.Region = new Region(path);
                e.Graphics.DrawPath(pen, path);
            }
        }
    }
}
