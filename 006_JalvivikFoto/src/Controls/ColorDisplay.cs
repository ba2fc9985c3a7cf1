/*
 * Paints a small swatch with a one-pixel dark border. Inside the border it shows the current
 * colour, or, when the colour is null, white crossed by a red diagonal. Setting Color repaints it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Jalvivik.Foto.Controls {
  public class ColorDisplay : Control {
    private Color? _background;

    public ColorDisplay() {
      _background = System.Drawing.Color.White;
    }

    public Color? Color {
      set {
        _background = value;
        Invalidate();
      }
      get { return _background; }
    }

    /// <summary>
    /// Left empty so the background is not erased first, since OnPaint covers every pixel of the
    /// client area anyway.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e) {
    }

    protected override void OnPaint(PaintEventArgs e) {
      Rectangle r = ClientRectangle;
      Pen p = SystemPens.ControlDark;
      e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
      // Shrinks the fill area by one pixel per side so it stays inside the border: an 18×18
      // control gets a 16×16 fill at (1,1).
      r.Inflate(-1, -1);
      if (_background != null) {
        e.Graphics.FillRectangle(new SolidBrush((Color)_background), r);
      } else {
        GraphicsState state = e.Graphics.Save();
        e.Graphics.FillRectangle(Brushes.White, r);
        e.Graphics.SetClip(r);
        e.Graphics.DrawLine(new Pen(System.Drawing.Color.Red, 3), new Point(r.Right, r.Y), new Point(r.X, r.Bottom));
        e.Graphics.Restore(state);
      }
    }
  }
}
