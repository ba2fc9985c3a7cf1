/*
 * Represents a selected object and decides, from where the pointer is, whether a press edits it
 * through a modifier handle, moves it, or leaves it. Draw shows the object and then its modifiers;
 * OnMouseMove and OnMouseDown run the same hit test, with handles taking priority over the
 * object's body. The handlers it creates keep the same object and factory, so they can return to
 * this state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Model;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für ObjectSelectedEventHandler.
	/// </summary>
	public class ObjectSelectedEventHandler : InputEventHandler
	{
		protected GraphicsObject Object { get; private set; }

		public ObjectSelectedEventHandler(IInputEventHandlerFactory Factory, GraphicsObject o)
			: base(Factory)
		{
			Object = o;
		}

		/// <summary>
		/// Cursor shown when the pointer is over the object's body but not over a handle;
		/// subclasses may replace it.
		/// </summary>
		protected virtual Cursor		HitCursor
		{
			get { return Cursors.Hand; }
		}

		#region Edit Data Access
		public override GraphicsObject	GraphicsObject
		{
			get { return Object; }
		}
		public override void	Init(InputEventArgs a)
		{
			base.Init (a);
			// Requests a redraw as soon as this state starts, so the selection handles appear
			// immediately.
			a.Redraw = true;
		}
		public override void DeleteObject()
		{
			// After this call Draw shows nothing for the object.
			Object = null;
		}
		public override void	RotateFlip(RotateFlipType t, int w, int h)
		{
			switch (t)
			{
				case RotateFlipType.Rotate270FlipNone:
					// Each case prepends a rotation and a translation to the object's current
					// transformation, using the w and h arguments as the offset: (0,h) for 270°,
					// (w,0) for 90° and (w,h) for 180°. Any other RotateFlipType throws
					// NotImplementedException.
					Object.Transformation = Transformation.Translation(0, h) * Transformation.Rotation(0, -1) * Object.Transformation;
					break;
				case RotateFlipType.Rotate90FlipNone:
					Object.Transformation = Transformation.Translation(w, 0) * Transformation.Rotation(0, 1) * Object.Transformation;
					break;
				case RotateFlipType.Rotate180FlipNone:
					Object.Transformation = Transformation.Translation(w, h) * Transformation.Rotation(-1, 0) * Object.Transformation;
					break;
				default:
					throw new NotImplementedException();
			}		
		}
		#endregion
		#region Drawing
		public override void Draw(Graphics g, ImageMapper Mapping)
		{
			if (Object == null)
				return;

			GraphicsState g_save = g.Save();
			g.MultiplyTransform(Mapping);

			Object.Draw(g);

			// The graphics state is restored before the modifiers are drawn, because each modifier
			// receives the object transformation and the mapping and applies them itself.
			g.Restore(g_save);

			Modifier[] modifiers = Object.GetModifiers().ToArray();
			foreach (Modifier m in modifiers)
				m.Draw(g, Object.Transformation, Mapping);
		}
		#endregion

		#region Event Handling
		public override InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a)
		{
			Point p = new Point(e.X, e.Y);
			// Modifiers are hit-tested with the raw control point together with the transformation
			// and mapping, while Contains below is given the unmapped point.
			Modifier[] Modifiers = Object.GetModifiers().ToArray();

			Modifier MouseM = null;
			// When several modifiers are hit, the last one in the list wins because MouseM is
			// overwritten.
			foreach (Modifier m in Modifiers)
				if (m.IsHit(p, Object.Transformation, a.Mapping))
					MouseM = m;

			if (MouseM != null)
			{
				a.Cursor = MouseM.Cursor;
				return this;
			}
			else if (Object.Contains (a.Mapping.Unmap(p)))
				a.Cursor = HitCursor;
			else
				a.Cursor = Factory.Cursor;

			return this;
		}
		public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a)
		{
			Point p = new Point(e.X, e.Y);
			Modifier[] Modifiers = Object.GetModifiers().ToArray();

			Modifier MouseM = null;
			foreach (Modifier m in Modifiers)
				if (m.IsHit(p, Object.Transformation, a.Mapping))
					MouseM = m;

			// A press on a handle edits through that modifier, a press on the body moves the
			// object, and a press elsewhere drops the selection by starting a fresh handler from
			// the factory.
			if (MouseM != null)
				return new ObjectModifyEventHandler(Factory, Object, MouseM);
			else if (Object.Contains(a.Mapping.Unmap(p)))
				return new ObjectMoveEventHandler(Factory, Object);
			else
				return Factory.CreateHandler();
		}
		#endregion
	}
}
