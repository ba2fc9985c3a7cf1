/*
 * On mouse-down, starts a new empty text at the click and hands over to TextCaretEventHandler with
 * the default colour.
 */
using Jalvivik.Foto.Objects;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers {
  public class TextCreateEventHandler : InputEventHandler {
    private TextInfo TextInfo;

    public TextCreateEventHandler(IInputEventHandlerFactory Factory) : base(Factory) { }

    public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a) {
      this.TextInfo = new TextInfo();
      // The size is in pixels: PointSize 2 with a 12-unit default font gives 24.
      TextInfo.Font = new Font(a.Defaults.Font.FontFamily, a.Defaults.PointSize * a.Defaults.Font.Size, GraphicsUnit.Pixel);
      PointF point = a.Mapping.Unmap(new PointF(e.X, e.Y));
      Transformation tt = Transformation.Translation(point);
      // Shifts the text up by its ascent so the click lands on the baseline rather than on the
      // top.
      Transformation t = tt * Transformation.Translation(0, -TextInfo.Ascent);
      return new TextCaretEventHandler(this.Factory, TextInfo, t, a.Defaults.Color);
    }
  }
}
