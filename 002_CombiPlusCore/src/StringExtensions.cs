namespace CombiPlusCore;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

public static class StringExtensions
{
    /// <summary>
    ///     Konvertiert den Inhalt des String in int.
    /// </summary>
    /// <param name="input">Der Inhalt als String.</param>
    /// <returns>Null als Fehler, oder das aus der Konvertierung hervorgegangene int.</returns>
    public static int? TryGetInt(this string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return null;
        }

        if (input.Contains(".") || input.Contains(","))
        {
            decimal? tryGetDecimal = input.TryGetDecimal();
            if (tryGetDecimal == null)
            {
                return null;
            }

            return (int?)tryGetDecimal;
        }

        // Uses the current culture. Surrounding whitespace is accepted.
        if (int.TryParse(input, out int result))
        {
            return result;
        }

        return null;
    }


    public static int? TryGetIntRound(this string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return null;
        }

        if (input.Contains(".") || input.Contains(","))
        {
            decimal? tryGetDecimal = input.TryGetDecimal();
            // Math.Round rounds halves to even: "2.5" gives 2, "3.5" gives 4.
            return tryGetDecimal == null ? (int?)null : (int)Math.Round((double)tryGetDecimal.Value, 0);
        }

        return input.TryGetInt();
    }

    public static int GetIntOrDefault(this string input)
    {
        // Null, empty and unparsable input all give 0, indistinguishable from "0".
        return input.TryGetInt() ?? default(int);
    }

    /// <summary>
    ///     Konvertiert den decimal in int.
    /// </summary>
    /// <param name="input">Der Wert als decimal.</param>
    /// <returns>Das aus der Konvertierung hervorgegangene int.</returns>
    public static int? TryGetInt(this decimal input)
    {
        // Truncates toward zero and never returns null. Values outside the int range throw
        // OverflowException.
        return (int?)input;
    }


    /// <summary>
    ///     Konvertiert den Inhalt des String in decimal.
    /// </summary>
    /// <param name="input">Der Inhalt als String.</param>
    /// <returns>Null als Fehler, oder das aus der Konvertierung hervorgegangene decimal.</returns>
    public static decimal? TryGetDecimal(this string input)
    {
        // '.' is turned into ',' before parsing with the current culture. Where ',' is the decimal
        // separator, "1.5" and "1,5" both give 1.5.
        if (!string.IsNullOrEmpty(input) && decimal.TryParse(input.Replace('.', ','), out decimal result))
        {
            return result;
        }

        return null;
    }

    public static DateTime? TryGetDate(this string input)
    {
        return ParseExtension.ToDateTimeNullable(input);
    }

    public static bool? TryGetBool(this string input)
    {
        if (input == null)
        {
            return null;
        }

        // Case-insensitive. Anything else, including empty text, gives null.
        input = input.ToLowerInvariant();

        if (input == "true" || input == "wahr" || input == "1")
        {
            return true;
        }

        if (input == "false" || input == "falsche" || input == "0")
        {
            return false;
        }

        return null;
    }

    public static byte[] ToByteArray(this string input)
    {
        // Null input throws.
        return Encoding.UTF8.GetBytes(input);
    }

    public static string ConvertHtmlSpecialCharacters(this string input)
    {
        if (input == null)
        {
            return null;
        }

        // Only Latin-1 letters, the listed currency signs and a lone non-breaking space between
        // tags are replaced. &, < and > stay as they are, so existing markup passes through.
        return input.Replace("€", "&euro;")
                    .Replace("¢", "&cent;")
                    .Replace("£", "&pound;")
                    .Replace("¥", "&yen;")
                    .Replace(">\u00A0</", ">&nbsp;</")
                    .Replace("À", "&Agrave;")
                    .Replace("Á", "&Aacute;")
                    .Replace("Â", "&Acirc;")
                    .Replace("Ã", "&Atilde;")
                    .Replace("Ä", "&Auml;")
                    .Replace("Å", "&Aring;")
                    .Replace("Æ", "&AElig;")
                    .Replace("Ç", "&Ccedil;")
                    .Replace("È", "&Egrave;")
                    .Replace("É", "&Eacute;")
                    .Replace("Ê", "&Ecirc;")
                    .Replace("Ë", "&Euml;")
                    .Replace("Ì", "&Igrave;")
                    .Replace("Í", "&Iacute;")
                    .Replace("Î", "&Icirc;")
                    .Replace("Ï", "&Iuml;")
                    .Replace("Ð", "&ETH;")
                    .Replace("Ñ", "&Ntilde;")
                    .Replace("Ò", "&Ograve;")
                    .Replace("Ó", "&Oacute;")
                    .Replace("Ô", "&Ocirc;")
                    .Replace("Õ", "&Otilde;")
                    .Replace("Ö", "&Ouml;")
                    .Replace("×", "&times;")
                    .Replace("Ø", "&Oslash;")
                    .Replace("Ù", "&Ugrave;")
                    .Replace("Ú", "&Uacute;")
                    .Replace("Û", "&Ucirc;")
                    .Replace("Ü", "&Uuml;")
                    .Replace("Ý", "&Yacute;")
                    .Replace("ß", "&szlig;")
                    .Replace("à", "&agrave;")
                    .Replace("á", "&aacute;")
                    .Replace("â", "&acirc;")
                    .Replace("ã", "&atilde;")
                    .Replace("ä", "&auml;")
                    .Replace("å", "&aring;")
                    .Replace("æ", "&aelig;")
                    .Replace("ç", "&ccedil;")
                    .Replace("è", "&egrave;")
                    .Replace("é", "&eacute;")
                    .Replace("ê", "&ecirc;")
                    .Replace("ë", "&euml;")
                    .Replace("ì", "&igrave;")
                    .Replace("í", "&iacute;")
                    .Replace("î", "&icirc;")
                    .Replace("ï", "&iuml;")
                    .Replace("ð", "&eth;")
                    .Replace("ñ", "&ntilde;")
                    .Replace("ò", "&ograve;")
                    .Replace("ó", "&oacute;")
                    .Replace("ô", "&ocirc;")
                    .Replace("õ", "&otilde;")
                    .Replace("ö", "&ouml;")
                    .Replace("÷", "&divide;")
                    .Replace("ø", "&oslash;")
                    .Replace("ù", "&ugrave;")
                    .Replace("ú", "&uacute;")
                    .Replace("û", "&ucirc;")
                    .Replace("ü", "&uuml;")
                    .Replace("ý", "&yacute;")
                    .Replace("þ", "&thorn;")
                    .Replace("ÿ", "&yuml;");
    }

    /// <summary>
    ///     Encodiert den Suchwert für die Datenbank, damit alle Möglichkeiten (Grossschreibung, Umlaute auf / ab)
    ///     durchsucht werden.
    /// </summary>
    /// <param name="input">Der Suchtext aus dem Frontend.</param>
    /// <param name="columnName">Die Datenbankspalte die durchsucht werden soll.</param>
    public static string ToSqlBaseSearchString(this string input, string columnName)
    {
        if (string.IsNullOrEmpty(columnName))
        {
            return string.Empty;
        }

        if (string.IsNullOrEmpty(input))
        {
            return " ( @UPPER ( " + columnName + " ) like '%' ) ";
        }

        // Doubling single quotes keeps the value inside the SQL literal: O'Neil becomes O''Neil.
        input = input.Replace("'", "''");

        string r1 = input.ToUpper();
        string r2 = input.ToUpper();
        r2 = r2.Replace("Ä", "ä");
        r2 = r2.Replace("Ö", "ö");
        r2 = r2.Replace("Ü", "ü");

        // "Müller" gives MÜLLER and MüLLER, and both are searched. Input without umlauts yields a
        // single condition.
        if (r1 != r2)
        {
            return "( @UPPER ( " + columnName + " ) LIKE '%" + r1 + "%' "
                   + "Or @UPPER ( " + columnName + " ) LIKE '%" + r2 + "%' )";
        }

        return "( @UPPER ( " + columnName + " ) LIKE '%" + r1 + "%' )";
    }

    /// <summary>
    ///     Ersetzt einen String an angegebener Position.
    /// </summary>
    /// <param name="input">Der Text der ersetzt werden soll.</param>
    /// <param name="startIndex">Position im Text, ab wo eine Ersatzung beginnen soll.</param>
    /// <param name="count">Anzahl der Zeichen die Ersetzt werden sollen.</param>
    /// <param name="value">
    ///     Der Wert der eingefügt werden soll.
    ///     Kann auch ein String gleicher Länge sein wie in count angegeben, oder auch ein String kürzer oder länger.
    /// </param>
    /// <returns>Der Input mit Ersatz.</returns>
    public static string Replace(this string input, int startIndex, int count, string value)
    {
        if (string.IsNullOrEmpty(input))
        {
            return string.Empty;
        }

        if (startIndex < 0)
        {
            return input;
        }

        if (count <= 0)
        {
            return input;
        }

        if (string.IsNullOrEmpty(value))
        {
            return input;
        }

        if (startIndex >= input.Length)
        {
            return input;
        }

        // Count is clipped at the end: "abcdef".Replace(4, 10, "X") gives "abcdX". An empty value
        // leaves the input unchanged instead of deleting.
        return input.Remove(startIndex, Math.Min(count, input.Length - startIndex)).Insert(startIndex, value);
    }

    /// <summary>
    ///     Prüft ob der Suchbegriff in der angegebenen Zeichenfolge auftritt.
    ///     Ignoriert die Textgröße. 
    /// </summary>
    /// <param name="input">Die zu überprüfende Zeichenfolge.</param>
    /// <param name="value">Der zu suchende string.</param>
    /// <returns>
    ///     true:   Wenn die Überprüfung erfolgreich ist.
    ///     false:  Wenn die Überprüfung nicht erfolgreich ist.
    /// </returns>
    public static bool ContainsIgnoreCase(this string input, string value)
    {
        if (string.IsNullOrEmpty(input))
        {
            return false;
        }

        if (string.IsNullOrEmpty(value))
        {
            return false;
        }

        // ToLower uses the current culture. An empty value gives false, unlike string.Contains.
        return input.ToLower().Contains(value.ToLower());
    }

    /// <param name="searchPattern">Ein regulärer Ausdruck</param>
    public static bool ContainsIsMatch(this string input, string searchPattern)
    {
        if (string.IsNullOrEmpty(input))
        {
            return false;
        }

        if (string.IsNullOrEmpty(searchPattern))
        {
            return false;
        }

        // The pattern is built on every call. An invalid pattern throws ArgumentException.
        Regex r = new Regex(searchPattern, RegexOptions.IgnoreCase);

        return r.IsMatch(input);
    }

    public static string ToCrypt(this string input)
    {
        return CryptorHelper.CryptRijndael(input);
    }

    public static string ToDecrypt(this string input)
    {
        return CryptorHelper.DecryptRijndael(input);
    }

    public static string ToBase64(this string input)
    {
        return input != null
                   ? Convert.ToBase64String(Encoding.UTF8.GetBytes(input))
                   : null;
    }

    /// <summary>
    /// Null, empty, or text that decodes to nothing gives null. Invalid Base64 throws
    /// FormatException.
    /// </summary>
    public static string FromBase64(this string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return null;
        }

        string output = Encoding.UTF8.GetString(Convert.FromBase64String(input));

        if (string.IsNullOrEmpty(output))
        {
            return null;
        }

        // U+FFFD marks bytes that are not valid UTF-8. Under Windows-1252 a lone 0xE4 reads as
        // 'ä'. On .NET Core, code page 1252 requires CodePagesEncodingProvider to be registered.
        if (output.Contains("�"))
        {
            // Kein gültiges UTF-8, daher erneut mit Codepage 1252 decodieren.
            output = Encoding.GetEncoding(1252).GetString(Convert.FromBase64String(input));
            output = output.ToBase64().FromBase64();
        }

        return output;
    }


    /// <summary>
    ///     Prüft ob der String mit dem Suchwert endet.
    ///     Ignoriert Großschreibung.
    /// </summary>
    /// <param name="input">Der zu prüfende String.</param>
    /// <param name="value">Der zu suchende Parameter.</param>
    /// <returns>
    ///     true:   Wenn der zu überprüfende String mit dem Suchwert endet.
    ///     false:  Sonst
    /// </returns>
    public static bool EndsWithIgnoreCase(this string input, string value)
    {
        if (string.IsNullOrEmpty(input))
        {
            return false;
        }

        if (string.IsNullOrEmpty(value))
        {
            return false;
        }

        // Invariant culture, unlike ContainsIgnoreCase, which lowercases with the current culture.
        return input.EndsWith(value, StringComparison.InvariantCultureIgnoreCase);
    }
}
