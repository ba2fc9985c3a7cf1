/*
 * Drives one modifier of an object through a drag. Each mouse position is unmapped and passed to
 * the modifier, which changes the object, and the handler asks for a redraw and takes the
 * modifier's cursor. When the drag ends, control returns to whatever handler the object itself
 * supplies.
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
	/// Zusammenfassung für ObjectModifyEventHandler.
	/// </summary>
	public class ObjectModifyEventHandler : InputEventHandler
	{
		private GraphicsObject	Object;
		private Modifier		CurrentModifier;

		public ObjectModifyEventHandler(IInputEventHandlerFactory Factory, GraphicsObject Object, Modifier Modifier)
			: base(Factory)
		{
			this.Object = Object;
			this.CurrentModifier = Modifier;			
		}

		#region Drawing
		/// <summary>
		/// Only the object is drawn, without its modifier handles, while the drag is in progress.
		/// </summary>
		public override void Draw(Graphics g, ImageMapper Mapping)
		{
			GraphicsState	g_save = g.Save();
			g.MultiplyTransform(Mapping);

			Object.Draw(g);

			g.Restore(g_save);
		}
		#endregion
		#region Date Edit
		public override bool IsAnimated
		{
			get { return true; }
		}
		#endregion

		#region Event Handling
		public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a)
		{
			// Restarts the modifier from a new press point, so a further press continues editing
			// with the same modifier.
			CurrentModifier.BeginMove(a.Mapping.Unmap(e.X, e.Y));
			a.Cursor = CurrentModifier.Cursor;
			
			return this;
		}
		public override InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a)
		{
			CurrentModifier.Move(a.Mapping.Unmap(e.X, e.Y));
			// The cursor is read back from the modifier on every move, so the modifier decides
			// what the pointer looks like at each position.
			a.Cursor = CurrentModifier.Cursor;
			a.Redraw = true;
			
			return this;
		}
		public override InputEventHandler OnMouseUp(MouseEventArgs e, InputEventArgs a)
		{
			return Object.CreateHandler(Factory);
		}
		public override InputEventHandler OnStopAnimation(InputEventArgs a)
		{
			// Ending the animation also leaves the drag, just as a mouse release does.
			return Object.CreateHandler(Factory);
		}
		#endregion

		public override GraphicsObject GraphicsObject
		{
			get { return Object ; }
		}
	}
}
