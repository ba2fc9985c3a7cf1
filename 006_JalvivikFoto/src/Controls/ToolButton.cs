/*
 * Draws a 22x22 tool button: the icon at (3, 3), greyed while the button is disabled, over a
 * background chosen by its state. Mouse down or the Selected property shows the pressed image,
 * hovering shows the hover image, and otherwise the back colour is filled. Each state flag
 * triggers a repaint only when it actually changes. ToolEventArgs describes a tool, optionally
 * with an object type and an image.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace Jalvivik.Foto.Controls {

  public class ToolButton: Control {

    private Image ButtonImage ;
    private Bitmap DisabledImage;
    private Color FrameColor = Color.Blue ;
    private bool Hovering = false ;
    private Color HoverColor1 = Color.FromArgb(0xB1, 0xE1, 0xFF);
    private Color HoverColor2 = Color.FromArgb(0xF3, 0xF3, 0xF3);
    private Color SelectedColor1 = Color.FromArgb(0x3F, 0xB7, 0xFF);
    private Color SelectedColor2 = Color.FromArgb(0xE8, 0xE8, 0xE8);
    private Brush HoverBrush ;
    private Brush SelectedBrush ;
    private Bitmap HoverImage ;
    private Bitmap SelectedImage ;
    private bool MouseIsDown = false ;
    private bool IsSelected = false ;

    public bool Selected {
      get => IsSelected ;
      // Repaints only when the value actually changes.
      set { 
        bool diff = this.IsSelected != value ;
        this.IsSelected = value ;
        if (diff) 
          this.Invalidate();
      } 
    }

    static ToolButton() {
      // The first three rows weigh the red, green and blue inputs by the Rec. 601 luma factors
      // 0.299, 0.587 and 0.114 into all three outputs, turning colours to grey. The fourth row
      // halves alpha, so the disabled icon is a half-transparent grey.
      DisabledMatrix = new[] {
        new[] {0.299f, 0.299f, 0.299f, 0.0f, 0.0f},
        new[] {0.587f, 0.587f, 0.587f, 0.0f, 0.0f},
        new[] {0.114f, 0.114f, 0.114f, 0.0f, 0.0f},
        new[] {0.0f, 0.0f, 0.0f, 0.5f, 0.0f},
        new[] {0.0f, 0.0f, 0.0f, 0.0f, 1.0f}
      };
    }

    public ToolButton(Image Icon) {
      this.Size = new Size(22, 22);
      this.BackColor = SystemColors.Control ;
      this.ButtonImage = Icon;
      // The disabled copy is rendered once, through the colour matrix, at the icon's own size and
      // in 32-bit ARGB so the halved alpha is kept.
      DisabledImage = new Bitmap(this.ButtonImage.Width, this.ButtonImage.Height, PixelFormat.Format32bppArgb);
      
      using (Graphics g = Graphics.FromImage(this.DisabledImage)) {
        ImageAttributes attributes = new ImageAttributes();

        attributes.SetColorMatrix(new ColorMatrix(ToolButton.DisabledMatrix));
        g.DrawImage(this.ButtonImage, new Rectangle(0, 0, this.DisabledImage.Width, this.DisabledImage.Height), 0, 0, this.ButtonImage.Width, this.ButtonImage.Height, GraphicsUnit.Pixel, attributes);
      }
      // With StandardDoubleClick off, a quick second click arrives as an ordinary click rather
      // than a double click.
      this.SetStyle(ControlStyles.StandardDoubleClick, false) ;
      this.HoverImage = ToolResources.Hover;
      this.SelectedImage = ToolResources.Select;
      this.HoverBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(this.Width - 1, this.Height - 1), this.HoverColor2, this.HoverColor1) ;
      this.SelectedBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(this.Width - 1, this.Height - 1), this.SelectedColor2, this.SelectedColor1) ;
    }

    protected override void OnPaintBackground(PaintEventArgs e) {
      // The pressed or selected state wins over hovering.
      if (this.MouseIsDown || Selected) {
        e.Graphics.DrawImageUnscaled(this.SelectedImage, new Point(0, 0));
      }
      else if (this.Hovering) {
        e.Graphics.DrawImageUnscaled(this.HoverImage, new Point(0, 0));
      }
      else 
        e.Graphics.FillRectangle(new System.Drawing.SolidBrush(this.BackColor), this.ClientRectangle) ;
    }

    protected override void OnPaint(PaintEventArgs e) {
      // A 16-pixel icon drawn at offset 3 leaves 3 pixels on each side of the 22-pixel button.
      if (this.Enabled)
        e.Graphics.DrawImageUnscaled(this.ButtonImage, new Point(3, 3));
      else
        e.Graphics.DrawImageUnscaled(this.DisabledImage, new Point(3, 3));
    }

    protected override void OnMouseDown(MouseEventArgs e) {
      base.OnMouseDown(e);
      if (!this.MouseIsDown) {
        this.MouseIsDown = true;
        this.Invalidate();
      }
    }

    protected override void OnMouseUp(MouseEventArgs e) {
      base.OnMouseUp(e);
      if (this.MouseIsDown) {
        this.MouseIsDown = false;
        this.Invalidate();
      }
    }

    protected override void OnMouseEnter(EventArgs e) {
      base.OnMouseEnter(e) ;
      if (!this.Hovering) {
         this.Hovering = true ;
         this.Invalidate();
      }
    }

    protected override void OnMouseLeave(EventArgs e) {
      base.OnMouseLeave(e) ;
      if (this.Hovering) {
         this.Hovering = false ;
         this.Invalidate();
      }
    }

    private static float[][] DisabledMatrix;

  }

  internal class ToolEventArgs: EventArgs {
    public ToolEventArgs() {
    }
    public ToolEventArgs(Image i, ObjectType t) {
      this.Image = i;
      // An image-carrying tool always has ToolType.Object, with t naming the object type.
      this.Tool = ToolType.Object ;
      this.Object = t ;
    }
    public ToolEventArgs(ToolType t) {
      this.Tool = t;
      this.Object = ObjectType.None;
    }
    public ToolEventArgs(ToolType t, ObjectType o) {
      this.Tool = t;
      this.Object = o;
    }
    public ToolType Tool;
    public ObjectType Object ;   // only when Tool == Object
    /// <summary>
    /// Every constructor leaves this false.
    /// </summary>
    public bool Enabled ;
    public Image Image ;
  }

}
