/*
 * Shows a committed text object with a faint frame, its baseline and its modifiers, and routes the
 * next press. With HandleMouseDown set, a hit on a modifier starts ObjectModifyEventHandler, a hit
 * on the text reopens it in TextCaretEventHandler, and anything else returns to creation. Without
 * it, a press inside the object starts a move. A mouse-up turns HandleMouseDown on.
 */
using Jalvivik.Foto.Model;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Utils;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers {
  public class TextSelectedEventHandler : ObjectSelectedEventHandler {

    private TextInfo TextInfo;
    private bool HandleMouseDown;

    protected override Cursor HitCursor {
      get { return ImageCursors.Beam; }
    }

    public TextSelectedEventHandler(IInputEventHandlerFactory Factory, TextObject Object, bool HandleMouseDown) : base(Factory, Object) {
      TextInfo = Object.TextInfo;
      this.HandleMouseDown = HandleMouseDown;
    }

    public override void Draw(Graphics g, ImageMapper Mapping) {
      if (Object != null) {
        GraphicsState State = g.Save();
        // The object is drawn under the mapping only; the frame then adds the object's
        // transformation so it sits in text space.
        g.MultiplyTransform((Matrix)Mapping);
        this.Object.Draw(g);
        g.MultiplyTransform((Matrix)Object.Transformation);
        // Black at alpha 64 and a pen of width 0 give a thin, faint guide.
        Pen DrawPen = new(new SolidBrush(Color.FromArgb(64, Color.Black)), 0);
        g.DrawRectangle(DrawPen, 0, 0, TextInfo.TextSize.Width, TextInfo.TextSize.Height);
        g.DrawLine(DrawPen, new PointF(0, TextInfo.Ascent), new PointF(TextInfo.TextSize.Width, TextInfo.Ascent));
        g.Restore(State);
        // Modifiers are drawn after Restore and get the transformation and mapping to place
        // themselves.
        foreach (Modifier m in Object.GetModifiers()) {
          m.Draw(g, Object.Transformation, Mapping);
        }
      }
    }

    public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a) {
      Point HitPoint = new(e.X, e.Y);
      if (HandleMouseDown) {
        Modifier FoundModifier = null;
        // Test all modifiers to see if one is hit - last match wins.
        foreach (Modifier m in Object.GetModifiers()) {
          if (m.IsHit(HitPoint, Object.Transformation, a.Mapping)) {
            FoundModifier = m;
          }
        }
        // If a modifier was hit, modify it.
        if (FoundModifier != null) {
          return new ObjectModifyEventHandler(Factory, Object, FoundModifier);
        }
        // A modifier wasn't in play or wasn't hit so test to see if user is trying to move the caret.
        PointF LocalPoint = Object.Transformation.Inverse() * a.Mapping.Unmap((PointF) (HitPoint));
        if (TextInfo.FindCaret(LocalPoint)) {
          Transformation tt = Object.Transformation;
          Color? fc = Object.ForeColor;
          // DeleteObject runs before the caret handler takes over with the same transformation and
          // colour, which draw the text live until it is committed again.
          DeleteObject();
          return new TextCaretEventHandler(this.Factory, TextInfo, tt, fc);
        } else {
          // Otherwise return to creation mode.
          return this.Factory.CreateHandler();
        }
      } else {
        if (Object.Contains(a.Mapping.Unmap((PointF) HitPoint))) {
          return new ObjectMoveEventHandler(Factory, Object);
        } else {
          // Mouse-down on blank space - return control to creation mode.
          return Factory.CreateHandler();
        }
      }
    }

    public override InputEventHandler OnMouseUp(MouseEventArgs e, InputEventArgs a) {
      HandleMouseDown = true;
      return this;
    }
  }
}
