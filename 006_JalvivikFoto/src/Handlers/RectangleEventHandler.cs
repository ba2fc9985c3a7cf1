/*
 * Base for rectangle selection handlers. It builds a black-and-white textured pen, classifies a
 * control point against a rectangle as a corner, an edge, the inside or outside, and maps each
 * class to a resize or move cursor. SelectedRectangle is held in unmapped coordinates and
 * SelectionStart in control pixels; Draw maps the rectangle back and strokes it. Static Round
 * helpers convert float geometry to whole pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Jalvivik.Foto.Model;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für RectangleEventHandler.
	/// </summary>
	public class RectangleEventHandler : InputEventHandler
	{
		#region Selection
		public enum		SelMode {	None, Move, Drag, 
									Left, Top, Right, Bottom,
									LeftTop, RightTop, LeftBottom, RightBottom };
		/// <summary>
		/// Width in pixels of the band around each edge that counts as a hit on that edge.
		/// </summary>
		const			Int32 SelDist = 4;
		#endregion
		#region Brewsh and stuff
		Pen				SelectionPen;
		Brush			SelectionBrush;
		Bitmap			SelectionTexture;		// Texture of the Selection Pen
		#endregion

		#region Rectangles
		protected RectangleF SelectedRectangle;
		#endregion
		#region Start
		protected Point SelectionStart;
		#endregion

		protected RectangleEventHandler(IInputEventHandlerFactory Factory)
			: base(Factory)
		{
			// An 8×8 checkerboard: the top-left and bottom-right 4×4 quadrants are black and the
			// other two are white, so the tiled pen draws an outline of alternating black and
			// white.
			SelectionTexture = new Bitmap(8, 8, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
			using (Graphics g = Graphics.FromImage(SelectionTexture))
			{
				g.FillRectangle(Brushes.Black, 0, 0, 4, 4);
				g.FillRectangle(Brushes.White, 0, 4, 4, 4);
				g.FillRectangle(Brushes.White, 4, 0, 4, 4);
				g.FillRectangle(Brushes.Black, 4, 4, 4, 4);
			}
			SelectionBrush = new TextureBrush(SelectionTexture);
			SelectionPen = new Pen(SelectionBrush);
		}

		#region Rectangle
		public override bool IsRectangle
		{
			get { return true; }
		}
		#endregion
		#region Selection
		protected SelMode GetSelMode(Rectangle WorkingRectangle, int x, int y)
		{
			SelMode	m = SelMode.None;

			Rectangle r = WorkingRectangle;				
			// The inflated rectangle grows by 4 pixels on each side; Rectangle.Contains excludes
			// its right and bottom borders, so a point exactly 4 pixels beyond the right or bottom
			// edge counts as outside.
			r.Inflate(SelDist, SelDist);

			if (r.Contains(x, y))
			{
				bool	BL = (WorkingRectangle.Left - SelDist <= x) && (x <= WorkingRectangle.Left + SelDist),
						BR = (WorkingRectangle.Right - SelDist <= x) && (x <= WorkingRectangle.Right + SelDist),
						BT = (WorkingRectangle.Top - SelDist <= y) && (y <= WorkingRectangle.Top + SelDist),
						BB = (WorkingRectangle.Bottom - SelDist <= y) && (y <= WorkingRectangle.Bottom + SelDist);

				// Corners are tested before edges, and the order settles overlapping bands on
				// small rectangles, e.g. when the width is 8 or less both BL and BR hold and
				// LeftTop wins over RightTop. With a rectangle of (10,10,100,50), the point
				// (112,58) lies in the right and bottom bands and gives RightBottom, while (60,30)
				// gives Move.
				if (BL && BT)
					m = SelMode.LeftTop;
				else if (BR && BB)
					m = SelMode.RightBottom;
				else if (BL && BB)
					m = SelMode.LeftBottom;
				else if (BR && BT)
					m = SelMode.RightTop;
				else if (BL)
					m = SelMode.Left;
				else if (BR)
					m = SelMode.Right;
				else if (BT)
					m = SelMode.Top;
				else if (BB)
					m = SelMode.Bottom;
				else
					m = SelMode.Move;
			}
			else
				m = SelMode.None;
			return m;
		}
		protected Cursor GetSelCursor(SelMode s)
		{
			Cursor	c;
			switch (s)
			{
				case SelMode.Top:
				case SelMode.Bottom:
					c = Cursors.SizeNS;
					break;
				case SelMode.Left:
				case SelMode.Right:
					c = Cursors.SizeWE;
					break;
				case SelMode.LeftTop:
				case SelMode.RightBottom:
					c = Cursors.SizeNWSE;
					break;
				case SelMode.RightTop:
				case SelMode.LeftBottom:
					c = Cursors.SizeNESW;
					break;
				case SelMode.Move:
					c = Cursors.Hand;
					break;
				// None and Drag both fall back to the cross cursor.
				default:
					c = Cursors.Cross;
					break;
			}
			return c;
		}
		#endregion

		#region Utility
		public static Point Round(PointF p)
		{
			// Adds 0.5 and truncates, which rounds half up for non-negative values, e.g. 2.5 gives
			// 3 and 2.4 gives 2; for negative values truncation goes toward zero, so −1.7 gives
			// −1.
			return new Point((int)(p.X + 0.5f), (int)(p.Y + 0.5f));
		}
		public static Size Round(SizeF s)
		{
			return new Size((int) (s.Width + 0.5f), (int) (s.Height + 0.5f));
		}
		public static Rectangle Round(RectangleF r)
		{
			// Location and size are rounded separately, so the right edge can differ from rounding
			// it directly, e.g. X 0.4 and width 0.4 give 0 and 0 although the right edge 0.8 would
			// round to 1.
			return new Rectangle(Round(r.Location), Round(r.Size));
		}
		#endregion
		#region Drawing
		public override void Draw(Graphics g, ImageMapper Mapping)
		{
			if (!SelectedRectangle.IsEmpty)
			{
				// The rectangle is mapped to control pixels here instead of transforming the
				// graphics, so the one-pixel pen stays the same width at any zoom.
				Rectangle r = RectangleEventHandler.Round(Mapping.Map(SelectedRectangle));
				g.DrawRectangle(SelectionPen, r);
			}
		}
		#endregion

		
	}
}
