using System.Drawing;

namespace LormeMex.Properties
{
    /// <summary>
    /// Button images of the DAT dialogs. The art is not shipped: each one is a blank 32 x 32 placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap DialogAbbrechen => Blank();
        internal static Bitmap SuchergebnisUebernehmen => Blank();

        private static Bitmap Blank() => new Bitmap(32, 32);
    }
}
