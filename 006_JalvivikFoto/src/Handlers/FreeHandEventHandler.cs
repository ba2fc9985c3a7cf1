/*
 * Records a freehand stroke while the mouse button is held and turns it into a FreeHandObject when
 * the button is released. OnMouseDown takes the pen width and color from the current defaults and
 * stores the unmapped press point. Each OnMouseMove appends one segment from the previous point to
 * the new one and asks for a redraw, and Draw strokes the growing path through the mapping.
 * OnMouseUp hands the path to a new object and switches to selecting it, or returns to a
 * CreateEventHandler when no segment was added. FreeHandFactory supplies the Stift cursor and a
 * fresh handler, so each stroke starts with an empty path.
 */
using System;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Utils;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für FreeHandEventHandler.
	/// </summary>
	public class FreeHandEventHandler : InputEventHandler
	{
		private GraphicsPath	Path;
		private PointF			LastPoint,
								RealLastPoint;
		private float			Linewidth;
		/// <summary>
		/// Stays null until the first OnMouseDown, so Draw skips drawing before a stroke has
		/// started.
		/// </summary>
		private Color?			ForeColor;
		private List<PointF>	Points;

		public FreeHandEventHandler(IInputEventHandlerFactory Factory)
			: base(Factory)
		{
			this.Path = new GraphicsPath();
			this.Points = new List<PointF>();
		}

		public override bool IsAnimated
		{
			get { return true; }
		}

		#region Drawing
		public override void Draw(Graphics g, Utils.ImageMapper m)
		{
			if (!ForeColor.HasValue)
				return;

			GraphicsState state = g.Save();
			// Path is kept in unmapped coordinates, so the mapping is multiplied into the graphics
			// transform to place it on the control; the saved state is restored afterwards so
			// later drawing is unaffected.
			g.MultiplyTransform(m);
	
			using (Pen p = new Pen(this.ForeColor.Value, Linewidth))
			{
				p.StartCap = LineCap.Round;
				p.EndCap = LineCap.Round;
				g.DrawPath(p, Path);
			}

			g.Restore(state);
		}
		#endregion

		#region Event Handling
		public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a)
		{
			// The pen width is the default line width scaled by the point size, e.g. 2 × 1.5 gives
			// a pen 3 units wide.
			Linewidth = a.Defaults.Linewidth * a.Defaults.PointSize;
			ForeColor = a.Defaults.Color;

			this.LastPoint = a.Mapping.Unmap(e.X, e.Y);
			this.RealLastPoint = LastPoint;
			this.Points.Add(RealLastPoint);
			return this;
		}
		public override InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a)
		{
			PointF p = a.Mapping.Unmap(e.X, e.Y);
			
			// LastPoint is updated after each segment, so consecutive moves join into one
			// connected polyline.
			Path.AddLine(LastPoint, p);
			LastPoint = p;

			a.Redraw = true;

			return this;
		}
		public override InputEventHandler OnMouseUp(MouseEventArgs e, InputEventArgs a)
		{
			a.Dirty = true;
			// The object receives the same GraphicsPath instance that this handler built up.
			GraphicsObject Object = new FreeHandObject(this.Path);

			Object.Linewidth = Linewidth;
			Object.ForeColor = ForeColor;

			// A press and release with no mouse move in between leaves the path with zero points,
			// so no object is selected in that case.
			if (Path.PointCount > 0)
				return new ObjectSelectedEventHandler(Factory, Object);
			else
				return new CreateEventHandler(Factory);
		}
		#endregion
	}

	public class FreeHandFactory : IInputEventHandlerFactory
	{
		public InputEventHandler CreateHandler()
		{
			return new FreeHandEventHandler(this);
		}

		public Cursor Cursor
		{
			get { return ImageCursors.Stift; }
		}
	}
}
