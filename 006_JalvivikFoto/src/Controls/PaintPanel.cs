/*
 * Hosts a PaintControl together with a horizontal and a vertical scrollbar, and lays the three out
 * inside the client area whenever the size changes. The scrollbars are created here but handed to
 * the PaintControl through SetScrollbars, so the PaintControl reacts to them. Nearly every member
 * forwards to the inner control: its image, zoom, tools, colours, font and Apply. The events use
 * custom add and remove accessors, so a handler subscribed here is attached directly to the
 * PaintControl.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Jalvivik.Foto.Controls {

  public class PaintPanel: Control {
    private readonly HScrollBar _horzScrollbar;
    private readonly VScrollBar _vertScrollbar ;
    private PaintControl _imageControl ;

    public PaintPanel() {
      _horzScrollbar = new HScrollBar();
      _vertScrollbar = new VScrollBar();

      // The PaintControl is created and added only outside design mode, and the forwarding members
      // below dereference it.
      if (!DesignMode)
        _imageControl = new PaintControl();

      Controls.Add(_horzScrollbar);
      Controls.Add(_vertScrollbar);

      if (!DesignMode) {
        Controls.Add(_imageControl);
        _imageControl.SetScrollbars(_horzScrollbar, _vertScrollbar);
      }

      // Child positions are set only in Resized, so layout follows each SizeChanged.
      this.SizeChanged += this.Resized;
    }

    internal PaintControl Inner => _imageControl ;

    /// <summary>
    /// The horizontal bar runs along the bottom and the vertical bar along the right, each
    /// shortened by the other's thickness so the bottom-right corner stays empty. With a 400x300
    /// client area and 17-pixel bars, the horizontal bar sits at (0, 283) with width 383 and the
    /// vertical bar at (383, 0) with height 283.
    /// </summary>
    private void SetScrollbars() {
      _horzScrollbar.Location = new Point(0, ClientSize.Height - _horzScrollbar.Height);
      _horzScrollbar.Width = ClientSize.Width - _vertScrollbar.Width;
      _vertScrollbar.Location = new Point(ClientSize.Width - _vertScrollbar.Width, 0);
      _vertScrollbar.Height = ClientSize.Height - _horzScrollbar.Height;
    }

    /// <summary>
    /// The paint area takes the remaining top-left rectangle, 383x283 in the example above.
    /// </summary>
    private void SetImageControl() {
      _imageControl.Location = new Point(0, 0);
      _imageControl.Size = new Size(ClientSize.Width - _vertScrollbar.Width, ClientSize.Height - _horzScrollbar.Height);
    }

    private void Resized(object sender, EventArgs e) {
      SetScrollbars();

      if (!DesignMode) 
        SetImageControl();
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Image Image {
      // Write-only: null clears the picture, and any other image is passed to SetImage with true.
      set {
        if (value == null)
          _imageControl.ClearImage();
        else
          _imageControl.SetImage(value, true);
      }
    }

    public bool IsDirty => _imageControl.IsDirty ;
    internal void SetTool(object sender, ToolEventArgs e) => _imageControl.SetTool(e);
    internal void Command(object sender, CommandEventArgs e) => _imageControl.Command(e);
    internal event RectangleEventHandler RectangleSelected {
         add => _imageControl.RectangleSelected += value; 
      remove => _imageControl.RectangleSelected -= value; 
    }
    internal event DirtyEventHandler Dirty {
         add => _imageControl.Dirty += value;
      remove => _imageControl.Dirty -= value;
    }
    internal event ToolEventHandler ToolChanged {
         add => _imageControl.ToolChanged += value;
      remove => _imageControl.ToolChanged -= value;
    }
    internal event ToolEventHandler ToolEnabled {
         add => _imageControl.ToolEnabled += value;
      remove => _imageControl.ToolEnabled -= value;
    }
    internal event CommandEventHandler CommandEnabled {
         add => _imageControl.CommandEnabled += value;
      remove => _imageControl.CommandEnabled -= value;
    }
    internal event ImageInfoEventHandler ImageInfoChanged {
         add => _imageControl.ImageInfoChanged += value;
      remove => _imageControl.ImageInfoChanged -= value;
    }
    internal void SetForeColor(object sender, ColorEventArgs e) => _imageControl.SetForeColor(sender, e);
    internal void SetForeColor(Color? c) => _imageControl.SetForeColor(c);
    internal void SetBackColor(object sender, ColorEventArgs e) => _imageControl.SetBackColor(sender, e);
    internal void SetBackColor(Color? c) => _imageControl.SetBackColor(c);
    internal void SetLinewidth(object sender, LinewidthEventArgs e) => _imageControl.SetLinewidth(sender, e);
    internal void SetFont(Font f) => _imageControl.SetFont(f);

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public float Zoom {
      set => _imageControl.SetZoom(value);
    }

    /// <summary>
    /// Returns the Bitmap produced by the PaintControl's Apply, passing resetImage through
    /// unchanged.
    /// </summary>
    public Bitmap Apply(bool resetImage) {
      return _imageControl.Apply(resetImage);
    }

  }

  /// <summary>
  /// Pairs a floating-point Rectangle with a Valid flag.
  /// </summary>
  internal class RectangleEventArgs: EventArgs {
    public bool Valid;
    public RectangleF Rectangle;
  }

}
