using System.Drawing;

namespace CombiPlusGui.Properties
{
    /// <summary>
    /// Toolbar images of the screens. The art is not shipped: each one is a blank 48 x 48 placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap SucheStarten => Blank();
        internal static Bitmap icon_gutachten_importieren_48 => Blank();
        internal static Bitmap icon_neuer_vorgang_48 => Blank();
        internal static Bitmap icon_aktualisieren_48 => Blank();
        internal static Bitmap icon_export_combiplus_hybrid => Blank();

        private static Bitmap Blank() => new Bitmap(48, 48);
    }
}
