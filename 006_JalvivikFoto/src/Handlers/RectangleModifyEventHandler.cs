/*
 * Resizes or moves an existing rectangle selection while the mouse button is held. Mouse-down
 * records the pointer and the rectangle. Each move recomputes the rectangle in screen coordinates
 * from those two values, so deltas never accumulate. Mouse-up reports the result and hands over to
 * RectangleSelectedEventHandler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers {
  public class RectangleModifyEventHandler : RectangleEventHandler {

    private RectangleF SelectionOld;
    private SelMode CurrentSelMode;

    public RectangleModifyEventHandler(IInputEventHandlerFactory Factory, RectangleF Rectangle, SelMode CurrentSelMode) : base(Factory) {
      this.SelectedRectangle = Rectangle;
      this.CurrentSelMode = CurrentSelMode;
    }

    public override bool IsAnimated {
      get { return true; }
    }

    public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a) {
      SelectionStart = new Point(e.X, e.Y);
      SelectionOld = SelectedRectangle;
      return this;
    }

    public override InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a) {
      // Starts from the rectangle saved at mouse-down, mapped to screen and rounded, and then
      // applies the total pointer offset.
      Rectangle r = Round(a.Mapping.Map(SelectionOld));
      int dx = e.X - SelectionStart.X;
      int dy = e.Y - SelectionStart.Y;
      int x = r.X, y = r.Y, ww = r.Width, hh = r.Height;
      if (CurrentSelMode is SelMode.Move) {
        x += dx;
        y += dy;
      }
      if (CurrentSelMode is SelMode.Right or SelMode.RightBottom or SelMode.RightTop) {
        ww += dx;
      }
      if (CurrentSelMode is SelMode.Left or SelMode.LeftBottom or SelMode.LeftTop) {
        x += dx;
        ww -= dx;
      }
      if (CurrentSelMode is SelMode.Bottom or SelMode.LeftBottom or SelMode.RightBottom) {
        hh += dy;
      }
      if (CurrentSelMode is SelMode.Top or SelMode.LeftTop or SelMode.RightTop) {
        y += dy;
        hh -= dy;
      }
      // Dragging an edge past the opposite one flips the rectangle: Right mode with X 10, width 20
      // and dx -30 gives width -10, so X becomes 0 and width becomes 10.
      if (ww < 0) {
        x += ww;
        ww = -ww;
      }
      if (hh < 0) {
        y += hh;
        hh = -hh;
      }
      // A zero width or height leaves an empty selection.
      if (ww > 0 && hh > 0) {
        Rectangle sr = new(x, y, ww, hh);
        SelectedRectangle = a.Mapping.Unmap((RectangleF)sr);
      } else {
        SelectedRectangle = RectangleF.Empty;
      }
      a.Redraw = true;
      return this;
    }

    public override InputEventHandler OnMouseUp(MouseEventArgs e, InputEventArgs a) {
      a.RectangleSelected = true;
      a.Rectangle = SelectedRectangle;
      return new RectangleSelectedEventHandler(Factory, SelectedRectangle);
    }
  }
}
