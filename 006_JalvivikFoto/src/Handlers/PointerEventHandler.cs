/*
 * Selects objects with the plain pointer. Moving shows a hand cursor over any object the parent
 * control finds, and pressing on one switches to the handler that object supplies. The object is
 * given this handler's factory, so a later Factory.CreateHandler call in the handlers shown here
 * returns to pointer mode.
 */
using System.Windows.Forms;
using Jalvivik.Foto.Objects;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für PointerEventHandler.
	/// </summary>
	public class PointerEventHandler : InputEventHandler
	{
		public PointerEventHandler(IInputEventHandlerFactory Factory)
			:base(Factory)
		{

		}

		/// <summary>
		/// Without an explicit factory, a new PointerEventFactory is created, so fallbacks still
		/// lead back to the pointer tool.
		/// </summary>
		public PointerEventHandler()
			: base(new PointerEventFactory())
		{
			
		}

		#region Event Handling
		public override InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a)
		{
			GraphicsObject	o = a.FindObject(e);
			if (o != null)
				a.Cursor = Cursors.Hand;
			else
				a.Cursor = Cursors.Arrow;
			return this;
		}
		public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a)
		{
			GraphicsObject	o = a.FindObject(e);
			if (o != null)
				return o.CreateHandler(Factory);
			else
				return this;
		}
		#endregion
	}
}
