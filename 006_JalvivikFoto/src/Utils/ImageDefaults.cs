/*
 * Plain holder for text and line drawing defaults, with nullable foreground and background colors.
 */
using System.Drawing;

namespace Jalvivik.Foto.Utils
{
    public class ImageDefaults
    {
        public float PointSize;
        public Font Font;
        public Color? Color;
        public Color? Background;
        public float Linewidth;
    }
}
