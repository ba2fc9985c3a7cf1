using System;
using System.Text;

namespace PRBilderAusEmailEntfernen
{
    /// <summary>
    /// Counts the pictures in an RTF text and takes them out, keeping the text: the groups {\pict ...},
    /// {\*\shppict ...}, {\nonshppict ...} and {\object ...} are left out whole. A {\nonshppict} group
    /// holds the older copy of a picture that stands in {\*\shppict} beside it, so it is not counted.
    /// </summary>
    public static class RtfTextBildEntfernen
    {
        private static readonly string[] BildGruppen = { "pict", "shppict", "nonshppict", "object" };

        public static int GetCountPictures(string rtfText)
        {
            return string.IsNullOrEmpty(rtfText) ? 0 : Lesen(rtfText, null);
        }

        public static string Prozess(string rtfText)
        {
            if (string.IsNullOrEmpty(rtfText))
            {
                return rtfText;
            }

            StringBuilder result = new StringBuilder(rtfText.Length);
            Lesen(rtfText, result);
            return result.ToString();
        }

        private static int Lesen(string rtf, StringBuilder result)
        {
            int anzahl = 0;
            int i = 0;
            while (i < rtf.Length)
            {
                anzahl += LeseGruppe(rtf, ref i, result, out bool geschlossen);
                if (geschlossen)
                {
                    // A '}' without its '{' stays as it is.
                    result?.Append('}');
                }
            }
            return anzahl;
        }

        /// <summary>
        /// Reads from i up to the '}' that closes the current group (or the end of the text), copying
        /// into result unless it is null; returns the pictures found.
        /// </summary>
        private static int LeseGruppe(string rtf, ref int i, StringBuilder result, out bool geschlossen)
        {
            int anzahl = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c == '}')
                {
                    i++;
                    geschlossen = true;
                    return anzahl;
                }

                if (c == '{')
                {
                    string wort = GruppenWort(rtf, i + 1);
                    i++;
                    if (Array.IndexOf(BildGruppen, wort) >= 0)
                    {
                        int innen = LeseGruppe(rtf, ref i, null, out _);
                        anzahl += wort == "pict" ? 1 : wort == "nonshppict" ? 0 : innen;
                    }
                    else
                    {
                        result?.Append('{');
                        anzahl += LeseGruppe(rtf, ref i, result, out bool innenGeschlossen);
                        if (innenGeschlossen)
                        {
                            result?.Append('}');
                        }
                    }
                    continue;
                }

                int start = i;
                i = c == '\\' ? SteuerwortEnde(rtf, i) : i + 1;
                result?.Append(rtf, start, i - start);
            }

            geschlossen = false;
            return anzahl;
        }

        /// <summary>
        /// The first control word of a group starting at i, after an optional \*; empty if there is none.
        /// </summary>
        private static string GruppenWort(string rtf, int i)
        {
            while (i < rtf.Length && char.IsWhiteSpace(rtf[i])) i++;
            if (i + 1 < rtf.Length && rtf[i] == '\\' && rtf[i + 1] == '*')
            {
                i += 2;
                while (i < rtf.Length && char.IsWhiteSpace(rtf[i])) i++;
            }
            if (i >= rtf.Length || rtf[i] != '\\')
            {
                return string.Empty;
            }

            int start = ++i;
            while (i < rtf.Length && IsAsciiLetter(rtf[i])) i++;
            return rtf.Substring(start, i - start);
        }

        /// <summary>
        /// The index after the control word or symbol at i, with its parameter, its one space and, for
        /// \binN, its N bytes of data.
        /// </summary>
        private static int SteuerwortEnde(string rtf, int i)
        {
            i++;
            if (i >= rtf.Length)
            {
                return i;
            }
            if (rtf[i] == '\'')
            {
                return Math.Min(i + 3, rtf.Length);
            }
            if (!IsAsciiLetter(rtf[i]))
            {
                return i + 1;
            }

            int wortStart = i;
            while (i < rtf.Length && IsAsciiLetter(rtf[i])) i++;
            string wort = rtf.Substring(wortStart, i - wortStart);
            int zahlStart = i;
            if (i < rtf.Length && rtf[i] == '-') i++;
            while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
            string zahl = rtf.Substring(zahlStart, i - zahlStart);
            if (i < rtf.Length && rtf[i] == ' ') i++;

            if (wort == "bin" && int.TryParse(zahl, out int laenge) && laenge > 0)
            {
                i = Math.Min(i + laenge, rtf.Length);
            }
            return i;
        }

        private static bool IsAsciiLetter(char c)
        {
            return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
        }
    }
}
