/*
 * Builds a four-sided polygon from four mouse clicks. Each click adds an unmapped vertex and asks
 * for a redraw, and Draw marks every vertex placed so far with its own numbered image. On the
 * fourth click the handler creates a Polygon with the current defaults, marks the document dirty
 * and switches to selecting the new shape.
 */
using System;
using System.Drawing;
using Jalvivik.Foto.Objects;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Jalvivik.Foto.Properties;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für QuadrilateralEventHandler.
	/// </summary>
	public class QuadrilateralEventHandler : InputEventHandler
	{
		public List<PointF> Vertices;
		/// <summary>
		/// Marker images indexed by vertex number, so the first vertex shows Quad1 and the fourth
		/// shows Quad4.
		/// </summary>
		private readonly Image[] Images;

		public QuadrilateralEventHandler(IInputEventHandlerFactory Factory)
			: base(Factory)
		{
			Vertices = new List<PointF>();
			Images = new Image[4];
			Images[0] = Resources.Quad1;
			Images[1] = Resources.Quad2;
			Images[2] = Resources.Quad3;
			Images[3] = Resources.Quad4;
		}

		#region Drawing
		public override void Draw(Graphics g, Utils.ImageMapper Mapping)
		{
			for (int x = 0; x < Vertices.Count; x++)
			{
				// Each vertex is mapped point by point instead of transforming the graphics, so
				// the marker images keep their pixel size at any zoom; each marker is drawn 8
				// pixels to the left of and above the mapped point.
				PointF p = Mapping * Vertices[x];
				Point p_img = new Point((int)p.X - 8, (int)p.Y - 8);

				g.DrawImage(
					Images[x],
					new Rectangle(p_img, Images[x].Size),
					new Rectangle(new Point(0, 0), Images[x].Size),
					GraphicsUnit.Pixel);  
				
			}
		}
		#endregion
		#region Event Handling
		/// <summary>
		/// Vertices are collected on clicks rather than on button presses.
		/// </summary>
		public override InputEventHandler OnMouseClick(MouseEventArgs e, InputEventArgs a)
		{
			PointF p = a.Mapping.Unmap(e.X, e.Y);

			Vertices.Add(p);

			if (Vertices.Count < 4)
			{
				a.Redraw = true;
				return this;
			}
			else
			{
				// The polygon receives a copy of the vertex list taken at this moment.
				Polygon o = new Polygon(Vertices.ToArray());
				o.Linewidth = a.Defaults.Linewidth * a.Defaults.PointSize;
				o.ForeColor = a.Defaults.Color;
				o.BackColor = a.Defaults.Background;
				a.Dirty = true;

				return new ObjectSelectedEventHandler(Factory, o);
			}
		}
		#endregion
	}
}
