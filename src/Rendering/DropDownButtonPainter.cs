/*
 * Draws a drop-down arrow glyph into a rectangle set through SetBounds, with a highlight
 * background when the selected flag is on. The highlight colour comes from the
 * ToolStripProfessionalRenderer passed to the constructor.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Rendering
{
	internal class DropDownButtonPainter
	{
		private Rectangle bounds;

		private bool selected;

		private ToolStripProfessionalRenderer renderer;

		public bool IsSelected()
		{
			return this.selected;
		}

		public void SetSelected(bool value)
		{
			this.selected = value;
		}

		public Rectangle GetBounds()
		{
			return this.bounds;
		}

		public void SetBounds(Rectangle value)
		{
			this.bounds = value;
		}

		internal DropDownButtonPainter(ToolStripProfessionalRenderer renderer)
		{
			this.bounds = Rectangle.Empty;
			this.selected = false;
			this.renderer = renderer;
		}

		public void Paint(Graphics graphics)
		{
			if (this.selected)
			{
				Color buttonSelectedHighlight = this.renderer.ColorTable.ButtonSelectedHighlight;
				using (SolidBrush brush = new SolidBrush(buttonSelectedHighlight))
				{
					graphics.FillRectangle(brush, this.bounds);
				}
				// DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one keeps the
				// border's right and bottom edges inside bounds.
				Rectangle rectangle = this.bounds;
				rectangle.Width--;
				rectangle.Height--;
				graphics.DrawRectangle(SystemPens.Highlight, rectangle);
			}
			// The caller's smoothing mode is saved here and restored at the end so painting leaves
			// the Graphics as it found it.
			SmoothingMode smoothingMode = graphics.SmoothingMode;
			graphics.SmoothingMode = SmoothingMode.Default;
			using (Pen pen = new Pen(Color.Black))
			{
				pen.Width = 2f;
				// For bounds (0,0,12,16) this bar runs from x=2 to x=8 at y=7; the vertical
				// positions use Height alone, not Top.
				graphics.DrawLine(pen, new Point(this.bounds.Left + this.bounds.Width / 3 - 2, this.bounds.Height / 2 - 1), new Point(this.bounds.Right - this.bounds.Width / 3, this.bounds.Height / 2 - 1));
			}
			// With the same bounds the arrow's corners are (2,10), (8,10) and (5,12).
			graphics.FillPolygon(Brushes.Black, new Point[]
			{
				new Point(this.bounds.Left + this.bounds.Width / 3 - 2, this.bounds.Height / 2 + 2),
				new Point(this.bounds.Right - this.bounds.Width / 3, this.bounds.Height / 2 + 2),
				new Point(this.bounds.Left + this.bounds.Width / 2 - 1, this.bounds.Bottom - 4)
			});
			graphics.SmoothingMode = smoothingMode;
		}
	}
}
