/*
 * Edits a text block in place. It inserts typed characters, moves the caret with the arrow, Home
 * and End keys, blinks the caret on a timer, and lets the block be dragged by a mover image drawn
 * at the start of the text baseline. Init starts the 500 ms timer, and Exit has to run to stop and
 * dispose it, because each tick redraws Parent. Layout lives in TextInfo and placement in
 * Transformation, which takes text space (text top-left at (0,0)) into image coordinates. Return,
 * Escape, lost focus and stopped animation commit non-empty text as a TextObject under
 * TextSelectedEventHandler; empty text goes back to the factory's creation handler.
 */
using Jalvivik.Foto.Controls;
using Jalvivik.Foto.Model;
using Jalvivik.Foto.Objects;
using Jalvivik.Foto.Properties;
using Jalvivik.Foto.Utils;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Jalvivik.Foto.Handlers {
  public class TextCaretEventHandler : InputEventHandler {

    // The text to which this handler applies.
    private TextInfo TextInfo;
    // Transformation applying to this handler.
    private Transformation Transformation;
    // Color set for this text, or null for transparent text.
    private Color? Color;
    // GraphicsObject created when this handler exits.
    private TextObject TextObject;
    // Indicates whether the caret (cursor) is currently visible.
    private bool CaretVisible;
    // Indicates whether the mouse-down event was handled.  This event is initiated on the setting of 
    // this handler and should be ignored.
    private bool HandleMouseDown;
    // Timer used to notify this handle to redraw it's caret periodically.
    private Timer CaretTimer;
    // Origin of a dragging operation.
    private PointF MoveOrigin;
    // Indicates whether the text is currently being moved with the mover.
    private bool MoveMode;
    // Transformation before mover was used.
    private Transformation MoveTransformation;
    // Mover image.
    private static Bitmap Image = Resources.MoveBitmap;
    // Control on which this event handler is currently running.  We need this to get events from the 
    // timer.
    private PaintControl Parent;

    public TextCaretEventHandler(IInputEventHandlerFactory Factory, TextInfo TextInfo, Transformation Transformation, Color? Color) : base(Factory) {
      this.TextInfo = TextInfo;
      this.Transformation = Transformation;
      this.Color = Color;
    }

    public override GraphicsObject GraphicsObject {
      get { return TextObject; }
    }

    public override bool IsAnimated {
      get { return true; }
    }

    public override void Init(InputEventArgs a) {
      base.Init(a);
      Parent = a.Parent;
      this.CaretTimer = new Timer();
      CaretTimer.Interval = 500;
      CaretTimer.Tick += CaretTick;
      CaretTimer.Enabled = true;
      // The caret starts visible and a redraw is requested, so it appears at once.
      this.CaretVisible = true;
      a.Redraw = true;
    }

    public override void Exit(InputEventArgs a) {
      CaretVisible = false;
      // The timer is stopped and disposed before Parent is cleared, so no later tick calls Redraw
      // on null.
      CaretTimer.Enabled = false;
      CaretTimer.Dispose();
      CaretTimer = null;
      Parent = null;
      a.Redraw = true;
      base.Exit(a);
    }

    public override void Draw(Graphics Graphics, ImageMapper Mapping) {
      // Text with no colour draws nothing at all: no text, no caret and no mover.
      if (!Color.HasValue) return;
      PointF Caret = new(0, 0);
      StringFormat Format = new(StringFormat.GenericTypographic);
      // Typographic format that also measures trailing spaces, so a caret after a space moves past
      // it.
      Format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
      Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      if (!string.IsNullOrEmpty(TextInfo.Text)) {
        // Caret X is the width of the text before the caret: with text "abc" and caret 2, "ab" is
        // measured; a caret at or past the end measures the whole text.
        string Before = TextInfo.CaretPosition < TextInfo.Text.Length ? TextInfo.Text.Substring(0, TextInfo.CaretPosition) : TextInfo.Text;
        SizeF Size = Graphics.MeasureString(Before, TextInfo.Font, new PointF(0, 0), Format);
        Caret.X += Size.Width;
      }
      GraphicsState State = Graphics.Save();
      Matrix Matrix = Graphics.Transform;
      // Prepends the mapping-and-placement transform to the current one so text and caret are
      // drawn in text space; Restore undoes it.
      Matrix.Multiply((Matrix)((Transformation)Mapping * Transformation));
      Graphics.Transform = Matrix;
      Brush DrawBrush = new SolidBrush(Color.Value);
      if (!string.IsNullOrEmpty(TextInfo.Text)) {
        Graphics.DrawString(TextInfo.Text, TextInfo.Font, DrawBrush, new PointF(0, 0), Format);
      }
      if (CaretVisible) {
        Pen DrawPen = new(DrawBrush, 0);
        // A pen of width 0 gives a one-pixel line at any scale; the caret is TextInfo.Height tall.
        Graphics.DrawLine(DrawPen, Caret, new(Caret.X, Caret.Y + TextInfo.Height));
      }
      Graphics.Restore(State);
      // The mover is drawn after Restore, in screen pixels, centred on the text-space point (0,
      // Ascent). IsMoverHit repeats this calculation and has to match it.
      PointF Origin = Mapping.Map(Transformation * new PointF(0, TextInfo.Ascent));
      Point MoverCenter = new((int)Origin.X - Image.Width / 2, (int)Origin.Y - Image.Height / 2);
      Graphics.DrawImageUnscaled(Image, MoverCenter);
    }

    private void CaretTick(object sender, EventArgs e) {
      CaretVisible = !CaretVisible;
      Parent.Redraw();
    }

    private void UpdateText(InputEventArgs a) {
      CaretVisible = true;
      // Restarting the timer keeps the caret solid for a full interval after each edit.
      CaretTimer.Stop();
      CaretTimer.Start();
      a.Redraw = true;
      a.Dirty = true;
    }

    public override bool IsInputKey(Keys keyData) {
      // Keys listed here are passed to the control as input instead of being used for dialog
      // navigation.
      return keyData switch {
        Keys.Return or
        Keys.Escape or
        Keys.End or
        Keys.Home or
        Keys.Left or
        Keys.Up or
        Keys.Right or
        Keys.Down or
        Keys.Delete => true,
        _ => false,
      };
    }

    public override bool HandlesKey(KeyEventArgs e) {
      return true;
    }

    public override InputEventHandler OnKeyPress(System.Windows.Forms.KeyPressEventArgs e, InputEventArgs a) {
      // Control characters such as backspace or return are left to OnKeyDown.
      if (!char.IsControl(e.KeyChar)) {
        this.TextInfo.Insert(e.KeyChar);
        this.UpdateText(a);
        e.Handled = true;
      }
      return this;
    }

    public override InputEventHandler OnKeyDown(System.Windows.Forms.KeyEventArgs e, InputEventArgs a) {
      switch (e.KeyCode) {
        case Keys.Back:
          this.TextInfo.Backspace();
          e.Handled = true;
          UpdateText(a);
          break;
        case Keys.Delete:
          this.TextInfo.Delete();
          e.Handled = true;
          UpdateText(a);
          break;
        case Keys.Left:
          this.TextInfo.Left();
          e.Handled = true;
          UpdateText(a);
          break;
        case Keys.Right:
          this.TextInfo.Right();
          e.Handled = true;
          UpdateText(a);
          break;
        case Keys.Home:
          this.TextInfo.Home();
          e.Handled = true;
          UpdateText(a);
          break;
        case Keys.End:
          this.TextInfo.End();
          e.Handled = true;
          UpdateText(a);
          break;
        case Keys.Return:
        case Keys.Escape:
          e.Handled = true;
          // Both keys commit the text. The new handler gets true, so its first mouse-down is acted
          // on at once.
          if (!this.TextInfo.IsEmpty) {
            return new TextSelectedEventHandler(this.Factory, new TextObject(this.TextInfo, this.Transformation, this.Color), true);
          } else {
            return Factory.CreateHandler();
          }
      }
      return this;
    }

    public override InputEventHandler OnMouseMove(MouseEventArgs e, InputEventArgs a) {
      // Moves are computed from the image-space pointer at mouse-down and the transformation saved
      // then, so they don't accumulate: a pointer going from (10,10) to (15,12) combines a
      // translation of (5,2) with MoveTransformation.
      if (MoveMode) {
        PointF MovePoint = a.Mapping.Unmap(e.X, e.Y);
        float Dx = MovePoint.X - MoveOrigin.X;
        float Dy = MovePoint.Y - MoveOrigin.Y;
        Transformation = Transformation.Translation(Dx, Dy) * MoveTransformation;
        a.Redraw = true;
        a.Cursor = System.Windows.Forms.Cursors.Hand;
      } else {
        if (IsMoverHit(e, a)) {
          a.Cursor = Cursors.Hand;
        } else {
          // Off the mover, the pointer is taken back into text space and checked against the
          // text's bounding box to choose the beam cursor.
          PointF LocalPoint = this.Transformation.Inverse() * a.Mapping.Unmap(e.X, e.Y);
          RectangleF TextRectangle = new(new PointF(0, 0), TextInfo.TextSize);
          if (TextRectangle.Contains(LocalPoint)) {
            a.Cursor = ImageCursors.Beam;
          } else {
            a.Cursor = this.Factory.Cursor;
          }
        }
      }
      return this;
    }

    public override InputEventHandler OnMouseDown(MouseEventArgs e, InputEventArgs a) {
      // HandleMouseDown starts false and turns true on the first mouse-up, so the press that
      // created this handler is skipped.
      if (!HandleMouseDown) return this;
      if (IsMoverHit(e, a)) {
        MoveOrigin = a.Mapping.Unmap(e.X, e.Y);
        MoveMode = true;
        MoveTransformation = Transformation;
        a.Cursor = Cursors.Hand;
        return this;
      } else {
        PointF Local = Transformation.Inverse() * a.Mapping.Unmap(e.X, e.Y);
        // When FindCaret accepts the local point, the caret is made visible and redrawn at once.
        if (TextInfo.FindCaret(Local)) {
          CaretVisible = true;
          a.Cursor = ImageCursors.Beam;
          a.Redraw = true;
          return this;
        } else {
          if (!TextInfo.IsEmpty) {
            // A click elsewhere stores the finished text in TextObject, which GraphicsObject
            // exposes, and returns to creation mode; empty text leaves TextObject null.
            TextObject = new TextObject(TextInfo, Transformation, Color);
          }
          return this.Factory.CreateHandler();
        }
      }
    }

    private bool IsMoverHit(MouseEventArgs e, InputEventArgs a) {
      Point HitPoint = new(e.X, e.Y);
      PointF Origin = a.Mapping.Map(Transformation * new PointF(0, TextInfo.Ascent));
      Point MoverCenter = new((int)Origin.X - Image.Width / 2, (int)Origin.Y - Image.Height / 2);
      Rectangle MoverRect = new(MoverCenter, Image.Size);
      return MoverRect.Contains(HitPoint);
    }

    public override InputEventHandler OnMouseUp(MouseEventArgs e, InputEventArgs a) {
      HandleMouseDown = true;
      MoveMode = false;
      return this;
    }

    public override InputEventHandler OnLostFocus(EventArgs e, InputEventArgs a) {
      if (!TextInfo.IsEmpty) {
        return new TextSelectedEventHandler(this.Factory, new TextObject(this.TextInfo, this.Transformation, this.Color), true);
      } else {
        return Factory.CreateHandler();
      }
    }

    public override InputEventHandler OnStopAnimation(InputEventArgs a) {
      if (!TextInfo.IsEmpty) {
        return new TextSelectedEventHandler(this.Factory, new TextObject(this.TextInfo, this.Transformation, this.Color), true);
      } else {
        return Factory.CreateHandler();
      }
    }
  }
}
