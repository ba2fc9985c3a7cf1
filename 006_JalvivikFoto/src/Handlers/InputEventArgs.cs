/*
 * Carries one input event's context into a handler and its results back out. The caller fills the
 * cursor, mapping, parent control and drawing defaults; handlers set the cursor and the Redraw,
 * Dirty and rectangle-selection fields to report what changed.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Controls;
using Jalvivik.Foto.Utils;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für InputEventArgs.
	/// </summary>
	public class InputEventArgs
	{
		public Cursor				Cursor;
		public ImageMapper			Mapping;
		public PaintControl			Parent;
		public ImageDefaults		Defaults;

		public bool					Redraw;
		public bool					Dirty;
		public bool					HandlerChanged;

		public bool					RectangleSelected;
		public RectangleF			Rectangle;

		public InputEventArgs()
		{
			
		}

		public GraphicsObject FindObject(MouseEventArgs e)
		{
			// Delegates the hit test to the parent control, so Parent must be set before this is
			// called.
			return Parent.FindObject(e);
		}
	}
}
