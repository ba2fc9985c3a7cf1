/*
 * Shows sixteen fixed colors as a 4×4 grid of square fields and reports the one the user clicks.
 * OnPaint draws every field with a light outer frame, a dark inner frame and the color filled
 * inside. OnMouseMove and OnMouseLeave redraw only the inner frame of the field under the pointer,
 * straight onto the control, using HighLightedRow and HighLightedCol to remember which field to
 * restore. OnMouseDown turns the click position into a field index and raises ColorChanged with
 * that field's color. FieldSize sets the geometry for painting, hit testing and highlighting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvivik.Foto.Controls
{
	public class ColorSwatches : Control
	{
		public ColorSwatches()
		{
			// Four fields of 16 pixels each give the 64×64 size set next, so the grid fills the
			// control exactly.
			FieldSize = new Size(16, 16);
			base.Size = new Size(64, 64);
		}
		[
		System.ComponentModel.DesignerSerializationVisibility(
			System.ComponentModel.DesignerSerializationVisibility.Hidden),
		]
		private new Size Size
		{
			get {return base.Size;}
		}
		public event ColorEventHandler ColorChanged;
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			for (int i = 0; i < 16; i++)
			{
				int w = FieldSize.Width;
				int h = FieldSize.Height;
				// Fields are laid out row by row: i = 6 gives column 2 and row 1, so x = 32 and y
				// = 16 with 16×16 fields.
				int x = (i % 4) * FieldSize.Width;
				int y = (i / 4) * FieldSize.Height;
				g.DrawRectangle(SystemPens.Control, x,y, w-1, h-1);
				g.DrawRectangle(SystemPens.ControlDark, x+1, y+1, w-3, h-3);
				// acolor is read in the same row-major order, so field i shows acolor[i].
				g.FillRectangle(new SolidBrush(acolor[i]), x+2, y+2, w-4, h-4);
			}
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			int x = e.X / FieldSize.Width;
			int y = e.Y / FieldSize.Height;
			// A position past the fourth row or column, for example when the control is larger
			// than 64×64, becomes -1/-1, meaning no field.
			if (y < 0 || y >= 4 || x < 0 || x >= 4)
			{
				y = x = -1;
			}
			// Frames are redrawn only when the pointer enters a different field: the old field
			// gets its dark inner frame back and the new one gets a light frame in the same place.
			if (y != HighLightedRow || x != HighLightedCol)
			{
				Graphics g = CreateGraphics();
				if (HighLightedRow >= 0 && HighLightedCol >= 0)
				{
					g.DrawRectangle(SystemPens.ControlDark,
									HighLightedCol * FieldSize.Width + 1,
									HighLightedRow * FieldSize.Height + 1,
									FieldSize.Width -3 ,
									FieldSize.Height -3 );
				}
				if (y >= 0 && x >= 0)
				{
					g.DrawRectangle(SystemPens.ControlLight,
									x * FieldSize.Width + 1,
									y * FieldSize.Height + 1,
									FieldSize.Width -3 ,
									FieldSize.Height -3 );
				}
				g.Dispose();
				// The new position is stored only after drawing, so the next move knows which
				// frame to restore.
				HighLightedRow = y;
				HighLightedCol = x;
			}
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);
			// Restores the dark frame of the last highlighted field; the stored row and column
			// keep their values.
			if (HighLightedRow >= 0 && HighLightedCol >= 0)
			{
				Graphics g = CreateGraphics();
				if (HighLightedRow >= 0 && HighLightedCol >= 0)
				{
					g.DrawRectangle(SystemPens.ControlDark,
						HighLightedCol * FieldSize.Width + 1,
						HighLightedRow * FieldSize.Height + 1,
						FieldSize.Width -3 ,
						FieldSize.Height -3 );
				}
				g.Dispose();
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);
			// The left and right buttons both pick a color; any other button is ignored.
			if (e.Button == MouseButtons.Left ||
				e.Button == MouseButtons.Right)
			{
				int x = e.X / FieldSize.Width;
				int y = e.Y / FieldSize.Height;
				if (y < 0 || y >= 4 || x < 0 || x >= 4)
				{
					y = x = -1;
				}
				if (y >= 0 && x >= 0 && ColorChanged != null)
				{
					// The index is row × 4 + column, so row 2, column 3 picks acolor[11].
					ColorChanged(
						this, 
						new ColorEventArgs() {Color = acolor[y*4 + x]});
				}
			}
		}

		Size FieldSize;
		int HighLightedRow;
		int HighLightedCol;
		/// <summary>
		/// Sixteen colors in row-major order, one per field.
		/// </summary>
		private Color[] acolor =
			new Color[]
				{
					Color.FromArgb(0,0,0),
					Color.FromArgb(0,0, 128),
					Color.FromArgb(0,128, 0),
					Color.FromArgb(0,128,128),
					Color.FromArgb(128,0,0),
					Color.FromArgb(128,0,128),
					Color.FromArgb(128,128,0),
					Color.FromArgb(128,128,128),
					Color.FromArgb(192,192,192),
					Color.FromArgb(0,0,255),
					Color.FromArgb(0,255,0),
					Color.FromArgb(0,255,255),
					Color.FromArgb(255,0,0),
					Color.FromArgb(255,0,255),
					Color.FromArgb(255,255,0),
					Color.FromArgb(255,255,255)
				};
	}
}
