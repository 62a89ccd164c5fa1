/*
 * Clips a Panel to an eight-sided shape whose corners are cut off diagonally by Edge pixels, then
 * outlines it with a 2-pixel border. Each paint rebuilds the clipping Region from the current
 * Width, Height and Edge before the border is drawn. Setting Edge or BorderColor invalidates the
 * panel, so the next paint picks up the new value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace PrinoVex.UIFramework
{
    public class CornerLessPanel : Panel
    {
        #region DesignerProperties

        // Variables used for designer properties //
        Color borderColor = Color.Black;
        [Browsable(true)]
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
                this.penBorder.Dispose();
                this.penBorder = new Pen(borderColor, borderThickness);
                Invalidate();
            }
        }

        int edge;
        [Browsable(true)]
        public int Edge
        {
            get
            {
                return edge;
            }
            set
            {
                edge = value;
                Invalidate();
            }
        }
        #endregion

        #region DesignerVariables

        static readonly float borderThickness = 2;
        #endregion

        /// <summary>
        /// Pen to draw the border
        /// </summary>
        Pen penBorder;

        #region Constructors

        public CornerLessPanel()
             
        {
            this.penBorder = new Pen(borderColor, borderThickness);
            // Uses whatever Height the panel has at construction time, before the designer sizes
            // it. A later Edge assignment, such as the designer's 2, replaces this value.
            edge = ((this.Height) * 10) / 100; //For reshape panel

        }
        #endregion

        #region Methods

        // On Paint eent
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            //For reshape panel
            this.Reshape(e);

            this.DrawPanel(e.Graphics);
        }

        /// <summary>
        /// To apply panel reshpe
        /// </summary>
        /// <param name="e"></param>
        private void Reshape(PaintEventArgs e)
        {
            Graphics graphic = e.Graphics;

            //For antialiasing
            graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            path.StartFigure();

            path.StartFigure();

            // Together the four lines trace an octagon, because a figure joins each line's end to
            // the next line's start. For example, with Width 375, Height 26 and Edge 2, the
            // corners run (2,0) to (373,0), (375,2) to (375,24), and so on around.
            path.AddLine(Edge, 0, this.Width - Edge, 0);

            path.AddLine(this.Width, Edge, this.Width, this.Height - Edge);

            path.AddLine(this.Width - Edge, this.Height, Edge, this.Height);

            path.AddLine(0, this.Height - Edge, 0, Edge);

            path.CloseFigure();

            this.Region = new Region(path);
            path.Dispose();
        }

        /// <summary>
        /// Drawes rectangle in complete panel
        /// </summary>
        /// <param name="grphics"></param>
        private void DrawBorder(Graphics grphics)
        {
            // Width-1 and Height-1 keep the right and bottom strokes inside the client area; the
            // cut corners of the Region clip the rectangle's own corners.
            grphics.DrawRectangle(penBorder, 0, 0, (Convert.ToSingle(this.Width - 1)), Convert.ToSingle((this.Height - 1)));

        }

        /// <summary>
        /// To draw panel
        /// </summary>
        /// <param name="grphics"></param>
        private void DrawPanel(Graphics grphics)
        {
            this.DrawBorder(grphics);
        }
        #endregion
    }
}
