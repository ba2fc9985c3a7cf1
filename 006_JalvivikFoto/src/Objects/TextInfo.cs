/*
 * Keeps an editable string with a caret index and measures it with the current Font. All measuring
 * goes through one shared 1x1 bitmap Graphics, locked because every instance uses it. One shared
 * StringFormat is also used by TextObject for drawing, so measured and drawn widths match. Font
 * must be set before any size, ascent, height or caret lookup, since they all read it.
 */
using System;
using System.Drawing;

namespace Jalvivik.Foto.Objects
{
    public class TextInfo
    {
        public string Text { get; private set; }

        public Font Font;
        public int CaretPosition { get; private set; }

        public static StringFormat StringFormat;

        static  TextInfo()
        {
            MeasureBitmap = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            MeasureGraphics = Graphics.FromImage(MeasureBitmap);
            StringFormat = new StringFormat(StringFormat.GenericTypographic);
            // MeasureTrailingSpaces makes "a " measure wider than "a"; otherwise a caret after
            // trailing spaces would be placed as if the spaces were absent.
            StringFormat.FormatFlags = StringFormat.FormatFlags | StringFormatFlags.MeasureTrailingSpaces;
        }

        public TextInfo()
        {
            Text = String.Empty;
            CaretPosition = 0;
        }

        public TextInfo(string Text)
        {
            this.Text = Text;
            CaretPosition = 0;
        }

        public bool IsEmpty => string.IsNullOrEmpty(Text);
        
        public SizeF TextSize
        {
            get
            {
                lock (MeasureGraphics)
                {
                    return MeasureGraphics.MeasureString(Text, Font, new PointF(0, 0), StringFormat);
                }
            }
        }

        public float Ascent
        {
            get
            {
                float a = Font.FontFamily.GetCellAscent(Font.Style);
                float b = Font.FontFamily.GetEmHeight(Font.Style);
                // Cell ascent in font units, scaled to Font.Size: ascent 1854, em height 2048 and
                // size 20 give about 18.1.
                return Font.Size * a / b;
            }
        }
        public float Height
        {
            get
            {
                float a = Font.FontFamily.GetCellAscent(Font.Style);
                float d = Font.FontFamily.GetCellDescent(Font.Style);
                float b = Font.FontFamily.GetEmHeight(Font.Style);
                // Ascent plus descent, with no line spacing added.
                return Font.Size * (a+d)/ b;
            }
        }

        public float Width => TextSize.Width;

        public bool FindCaret(PointF p)
        {
            // wird der Punkt durch den Text getroffen?
            var R = new RectangleF(new PointF(0, 0), TextSize);
            // The point is expected in text-local coordinates; a miss returns false and leaves the
            // caret unchanged.
            if (R.Contains(p))
            {
                // findet CaretPosition
                int i = 0;
                int pos = 0;
                float w = 0;

                lock (TextInfo.MeasureGraphics)
                {
                    // Each prefix of i characters is measured, and the caret stops before
                    // character i once that character's midpoint (w + w1) / 2 reaches p.X. For
                    // "ab" at 10 units per letter, p.X = 14 breaks at i = 2 with caret 1, while
                    // p.X = 16 finishes the loop with caret 2.
                    for (i = 1; i <= Text.Length; i++)
                    {
                        float w1 = MeasureGraphics.MeasureString(Text.Substring(0, i), Font, new PointF(0, 0), StringFormat).Width;
                        if ((w + w1) / 2 >= p.X)
                            break;
                        w = w1;
                        pos = pos + 1;
                    }
                }
                if (pos < Text.Length)
                    CaretPosition = pos;
                else
                    CaretPosition = Text.Length;
                return true;
            }
            return false;
        }

        public void Backspace()
        {
            if (CaretPosition > 0)
            {
                // Removes the character before the caret: "abc" with caret 2 becomes "ac" with
                // caret 1.
                string s0 = CaretPosition > 1 ? Text.Substring(0, Math.Min(CaretPosition - 1, Text.Length)) : string.Empty;
                string s1 = CaretPosition < Text.Length ? Text.Substring(CaretPosition, Text.Length - CaretPosition) : string.Empty;
                Text = s0 + s1;
                CaretPosition--;
            }
        }

        public void Delete()
        {
            // Removes the character at the caret. At the end of a non-empty text it instead drops
            // the last character and moves the caret back, so "abc" with caret 3 becomes "ab" with
            // caret 2.
            if (CaretPosition < Text.Length)
            {
                string s0 = CaretPosition > 0 ? Text.Substring(0, Math.Min(CaretPosition, Text.Length)) : string.Empty;
                string s1 = CaretPosition < Text.Length - 1 ? Text.Substring(CaretPosition + 1, Text.Length - CaretPosition - 1) : string.Empty;
                Text = s0 + s1;
            }
            else if (Text.Length > 0)
            {
                Text = Text.Substring(0, Text.Length - 1);
                CaretPosition--;

            }
        }

        public void Insert(char c)
        {
            string s0 = CaretPosition > 0 ? Text.Substring(0, Math.Min(CaretPosition, Text.Length)) : string.Empty;
            string s1 = CaretPosition < Text.Length ? Text.Substring(CaretPosition, Text.Length - CaretPosition) : string.Empty;
            Text = s0 + c + s1;
            CaretPosition++;
        }

        public void Left()
        {
            if (CaretPosition > 0)
            {
                CaretPosition--;
            }
        }

        public void Right()
        {
            if (CaretPosition < Text.Length)
            {
                CaretPosition++;
            }
        }

        public void Home()
        {
            CaretPosition = 0;
        }

        public void End()
        {
            CaretPosition = Text.Length;
        }

        private static Bitmap MeasureBitmap;
        private static Graphics MeasureGraphics;


    }
}
