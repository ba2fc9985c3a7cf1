/*
 * Supplies the rectangle selection tool: a cross cursor and a new RectangleDragEventHandler for
 * each request.
 */
using System.Windows.Forms;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für RectangleEventFactory.
	/// </summary>
	public class RectangleEventFactory : IInputEventHandlerFactory
	{
		public InputEventHandler CreateHandler()
		{
			return new RectangleDragEventHandler(this);
		}

		public Cursor	Cursor
		{
			get { return ImageCursors.Cross; }
		}
	}
}
