/*
 * Moves a selected object by dragging it. Each press creates a Translator for the object and
 * starts it at the unmapped press point, and each move feeds it the new point and asks for a
 * redraw. Release or the end of the animation hands control back to the object's own handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalvivik.Foto.Model;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für ObjectMoveEventHandler.
	/// </summary>
	public class ObjectMoveEventHandler : ObjectSelectedEventHandler
	{
		private MoveHandler	Modifier;

		public ObjectMoveEventHandler(IInputEventHandlerFactory Factory, GraphicsObject Object)
			: base(Factory, Object)
		{
		}

		#region Event Handling
		/// <summary>
		/// Overrides the selected-state drawing so that only the object is shown, without modifier
		/// handles, while it is being moved.
		/// </summary>
		public override void Draw(Graphics g, ImageMapper Mapping)
		{
			GraphicsState	g_save = g.Save();
			g.MultiplyTransform(Mapping);

			Object.Draw(g);

			g.Restore(g_save);
		}


		public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a)
		{
			PointF	p = a.Mapping.Unmap(new PointF(e.X, e.Y));

			// A new Translator is created on each press, so every drag is measured from its own
			// starting point.
			Modifier = new Translator(Object);
			Modifier.BeginMove(p);
			a.Cursor = Cursors.Hand;

			return this;
		}
		public override InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a)
		{
			PointF	p = a.Mapping.Unmap(new PointF(e.X, e.Y));

			Modifier.Move(p);
			a.Redraw = true;
			// The hand cursor is set again on each move so it stays in place throughout the drag.
			a.Cursor = Cursors.Hand;
			return this;
		}
		public override InputEventHandler OnMouseUp(MouseEventArgs e, InputEventArgs a)
		{
			return Object.CreateHandler(Factory);
		}
		public override InputEventHandler OnStopAnimation(InputEventArgs a)
		{
			return Object.CreateHandler(Factory);
		}
		public override bool IsAnimated
		{
			get { return true; }
		}
		#endregion
	}
}
