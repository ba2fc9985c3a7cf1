/*
 * Carries a chosen colour to ColorChanged handlers; null means no colour.
 */
using System;
using System.Drawing;

namespace Jalvivik.Foto.Controls {
  public class ColorEventArgs: EventArgs {
    public Color? Color; 
  }
}
