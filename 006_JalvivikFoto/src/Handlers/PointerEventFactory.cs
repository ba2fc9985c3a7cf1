/*
 * Supplies the plain pointer tool: an arrow cursor and a new PointerEventHandler for each request.
 */
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für PointerEventFactory.
	/// </summary>
	public class PointerEventFactory : IInputEventHandlerFactory
	{
		public InputEventHandler CreateHandler()
		{
			return new PointerEventHandler(this);
		}

		public Cursor	Cursor
		{
			get { return Cursors.Arrow; }
		}
	}
}
