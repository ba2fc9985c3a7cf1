/*
 * Drags out a selection rectangle. The press point is kept in control pixels, and each move
 * rebuilds the rectangle from that point to the mouse and stores it unmapped. Release publishes
 * the result through the event arguments and switches to a RectangleSelectedEventHandler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Jalvivik.Foto.Handlers
{
	/// <summary>
	/// Zusammenfassung für RectangleDragEventHandler.
	/// </summary>
	public class RectangleDragEventHandler : RectangleEventHandler
	{

		public RectangleDragEventHandler(IInputEventHandlerFactory Factory)
			: base(Factory)
		{
			
		}

		#region Event Handling
		public override InputEventHandler	OnMouseDown(MouseEventArgs e, InputEventArgs a)
		{
			SelectionStart = new Point(e.X, e.Y);
			a.Redraw = true;

			return this;
		}
		public override InputEventHandler	OnMouseMove(MouseEventArgs e, InputEventArgs a)
		{
			Rectangle	r = RectangleEventHandler.Round(a.Mapping.Map(SelectedRectangle));

			int			Left = SelectionStart.X,
						Top = SelectionStart.Y;

		
			Int32		Width = e.X - Left;
			Int32		Height = e.Y - Top;

			// Only a drag down and to the right produces a selection, e.g. a start of (10,20) and
			// a mouse at (50,60) give a rectangle of 40×40 at (10,20), while a mouse at (5,60)
			// gives width −5 and an empty selection.
			if (Width > 0 && Height > 0)
			{
				r = new Rectangle(Left, Top, Width, Height);
				SelectedRectangle = a.Mapping.Unmap(r);
			}
			else
				SelectedRectangle = RectangleF.Empty;

			a.Redraw = true;
			
			return this;
		}
		public override InputEventHandler	OnMouseUp(MouseEventArgs e, InputEventArgs a)
		{
			// The flag and rectangle are set on every release, even when the selection is empty.
			a.RectangleSelected = true;
			a.Rectangle = SelectedRectangle;

			return new RectangleSelectedEventHandler(Factory, SelectedRectangle);
		}
		#endregion
	}
}
