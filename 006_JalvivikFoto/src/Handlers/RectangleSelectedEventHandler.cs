/*
 * Holds a finished rectangle selection and waits for the next mouse action. Hovering sets the
 * cursor from the selection mode found under the pointer. Pressing where that mode is not None
 * starts RectangleModifyEventHandler with that mode; pressing elsewhere starts a new
 * RectangleDragEventHandler. RotateFlip moves the rectangle along with the image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers {
  public class RectangleSelectedEventHandler : RectangleEventHandler {
    public RectangleSelectedEventHandler(IInputEventHandlerFactory Factory, RectangleF Rectangle) : base(Factory) {
      SelectedRectangle = Rectangle;
    }

    /// <summary>
    /// Keeps the selection on the same pixels after the image turns; w and h are the image size
    /// after rotation, as PaintControl passes them.
    /// </summary>
    public override void RotateFlip(RotateFlipType t, int w, int h) {
      switch (t) {
        case RotateFlipType.Rotate270FlipNone:
          SelectedRectangle = new RectangleF(
            SelectedRectangle.Top,
            h - SelectedRectangle.Left - SelectedRectangle.Width,
            SelectedRectangle.Height,
            SelectedRectangle.Width);
          break;
        case RotateFlipType.Rotate90FlipNone:
          // Width and height swap, and X comes from the old top: top 10, height 20 and w 100 give
          // X = 100 - 10 - 20 = 70, while Y takes the old left.
          SelectedRectangle = new RectangleF(
            w - SelectedRectangle.Top - SelectedRectangle.Height,
            SelectedRectangle.Left,
            SelectedRectangle.Height,
            SelectedRectangle.Width);
          break;
        case RotateFlipType.Rotate180FlipNone:
          SelectedRectangle = new RectangleF(
            w - SelectedRectangle.Left - SelectedRectangle.Width,
            h - SelectedRectangle.Top - SelectedRectangle.Height,
            SelectedRectangle.Width,
            SelectedRectangle.Height);
          break;
        // Any other rotate or flip type throws NotImplementedException.
        default:
          throw new System.NotImplementedException();
      }
    }

    public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a) {
      // The selection is held in image coordinates, so it is mapped to screen and rounded before
      // it is compared with the pointer.
      Rectangle r = Round(a.Mapping.Map(SelectedRectangle));
      SelMode s = GetSelMode(r, e.X, e.Y);
      a.Cursor = GetSelCursor(s);
      if (s is not SelMode.None) {
        return new RectangleModifyEventHandler(Factory, SelectedRectangle, s);
      } else {
        return new RectangleDragEventHandler(Factory);
      }
    }

    public override InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a) {
      Rectangle r = Round(a.Mapping.Map(SelectedRectangle));
      SelMode s = GetSelMode(r, e.X, e.Y);
      a.Cursor = GetSelCursor(s);
      return this;
    }
  }
}
