/*
 * Combines a swatch grid, a colour-dialog button, a no-colour button, a small preview and a
 * transparency track bar into one panel laid out in fixed pixels. The chosen colour is kept as an
 * opaque RGB value in _currentColor, with its alpha held apart in _currentAlpha, and the Color
 * getter and Args join the two again. Each user action updates that state and the preview and then
 * raises ColorChanged, while setting Color from code updates the preview and the track bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalvivik.Foto.Controls {
  public delegate void ColorEventHandler(object Sender, ColorEventArgs e);
  public class ColorPanel : Panel {
    readonly ColorSwatches _swatches;
    readonly ToolButton _colorButton;
    readonly ToolButton _opaqueButton;
    readonly TrackBar _alphaTracker;
    readonly Panel _buttonPanel;
    readonly Panel _swatchPanel;
    readonly Panel _alphaPanel;
    readonly ColorDisplay _displayControl;
    internal event ColorEventHandler ColorChanged;
    private Color? _currentColor;
    /// <summary>
    /// Alpha from 0 to 255, kept apart from the colour so the track bar can change it without
    /// touching RGB.
    /// </summary>
    private int _currentAlpha = 255;

    public ColorPanel() {
      _swatchPanel = new();
      _swatchPanel.Location = new(0, 0);
      _swatchPanel.Size = new(70, 70);
      _swatchPanel.BorderStyle = BorderStyle.FixedSingle;
      _swatches = new ColorSwatches();
      _swatches.Location = new(2, 2);
      _swatches.ColorChanged += SwatchClick;
      _buttonPanel = new();
      _buttonPanel.Location = new(72, 0);
      _buttonPanel.Size = new(26, 70);
      _buttonPanel.BorderStyle = BorderStyle.FixedSingle;
      _alphaPanel = new();
      _alphaPanel.Location = new(0, 72);
      _alphaPanel.Size = new(98, 47);
      _alphaPanel.BorderStyle = BorderStyle.FixedSingle;
      _colorButton = new(ToolResources.Color);
      _colorButton.Location = new(1, 2);
      _colorButton.Click += ColorClick;
      _opaqueButton = new(ToolResources.Opaque);
      _opaqueButton.Location = new(1, 24);
      _opaqueButton.Click += OpaqueClick;
      _displayControl = new();
      _displayControl.Location = new(3, 48);
      _displayControl.Size = new(18, 18);
      _alphaTracker = new();
      _alphaTracker.TickStyle = TickStyle.TopLeft;
      _alphaTracker.Minimum = 0;
      // The track bar shows transparency in percent: 0 is opaque and 100 is fully transparent.
      _alphaTracker.Maximum = 100;
      _alphaTracker.TickFrequency = 20;
      _alphaTracker.SmallChange = 5;
      _alphaTracker.Value = 0;
      _alphaTracker.Location = new(1, 1);
      _alphaTracker.Size = new(96, 45);
      _alphaTracker.ValueChanged += AlphaChanged;
      // The height follows the track bar's height after it is sized: with 45 pixels the panel is
      // 70 + 45 + 4 = 119 high.
      base.Size = new(98, 70 + _alphaTracker.Height + 4);
      _swatchPanel.Controls.Add(_swatches);
      Controls.Add(_swatchPanel);
      Controls.Add(_buttonPanel);
      _buttonPanel.Controls.Add(_colorButton);
      _buttonPanel.Controls.Add(_opaqueButton);
      _buttonPanel.Controls.Add(_displayControl);
      _alphaPanel.Controls.Add(_alphaTracker);
      Controls.Add(_alphaPanel);
    }

    public void SetToolTips(ToolTip t, String c, String o, String a, String d) {
      t.SetToolTip(_colorButton, c);
      t.SetToolTip(_opaqueButton, o);
      t.SetToolTip(_alphaTracker, a);
      t.SetToolTip(_displayControl, d);
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color? Color {
      get {
        if (_currentColor != null)
          return System.Drawing.Color.FromArgb(_currentAlpha, (Color)_currentColor);
        return null;
      }
      set {
        if (value != null) {
          // Stores RGB as opaque and moves the incoming alpha to _currentAlpha; a null colour
          // resets alpha to fully opaque.
          _currentColor = System.Drawing.Color.FromArgb(255, (Color)value);
          _currentAlpha = ((Color)value).A;
        } else {
          _currentColor = null;
          _currentAlpha = 255;
        }
        _displayControl.Color = value;
        // Converts alpha to percent transparency with integer division: alpha 255 gives 0, and
        // alpha 128 gives 100 - 12800/255 = 100 - 50 = 50.
        _alphaTracker.Value = 100 - _currentAlpha * 100 / 255;
      }
    }
    private ColorEventArgs Args {
      get {
        ColorEventArgs ce = new();
        if (_currentColor != null) {
          ce.Color = System.Drawing.Color.FromArgb(_currentAlpha, (Color)_currentColor);
        } else {
          ce.Color = null;
        }
        return ce;
      }
    }
    private void ColorClick(object sender, EventArgs e) {
      ColorDialog dialog = new();
      if (dialog.ShowDialog(FindForm()) == DialogResult.OK) {
        _currentColor = dialog.Color;
        _displayControl.Color = dialog.Color;
        // Args applies the panel's current alpha to the dialog's colour.
        ColorChanged?.Invoke(this, Args);
      }
    }

    private void SwatchClick(object sender, ColorEventArgs e) {
      // e.Color may be null, in which case Args also carries null.
      _currentColor = e.Color;
      _displayControl.Color = e.Color;
      ColorChanged?.Invoke(this, Args);
    }

    private void OpaqueClick(object sender, EventArgs e) {
      // The stored colour is cleared to transparent; the alpha stays as it was.
      _currentColor = null;
      _displayControl.Color = null;
      ColorChanged?.Invoke(this, new ColorEventArgs());
    }

    private void AlphaChanged(object sender, EventArgs e) {
      // Maps percent back to alpha: a track value of 50 gives 50 * 255 / 100 = 127.
      _currentAlpha = (100 - _alphaTracker.Value) * 255 / 100;
      ColorChanged?.Invoke(this, Args);
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private new Size Size {
      get { return base.Size; }
    }
  }
}
