/*
 * Parses dates and extracts the digits after the decimal point. The date methods report failure
 * through the static ErrorText, which each call clears first and all callers share, so it only
 * describes the most recent call.
 */
namespace CombiPlusCore;

using System;

public static class ParseExtension
{
    public static string ErrorText { get; private set; }

    public static DateTime? ToDateTimeNullable(this string input)
    {
        ErrorText = string.Empty;
        if (string.IsNullOrEmpty(input))
        {
            return null;
        }

        try
        {
            // Text without '.' or '-' is read as compact yyyyMMddHHmmss and rebuilt as yyyy.MM.dd
            // HH:mm:ss. Shorter text throws in Substring and ends in the catch.
            if (!input.Contains(".") && !input.Contains("-"))
            {
                input = input.Substring(0, 4) + "." + input.Substring(4, 2) + "." + input.Substring(6, 2) + " "
                        + input.Substring(8, 2) + ":" + input.Substring(10, 2) + ":" + input.Substring(12, 2);
            }

            return Convert.ToDateTime(input);
        }
        catch (Exception ex)
        {
            ErrorText = ex.ToString();
            return null;
        }
    }

    public static DateTime ToDateTime(string input)
    {
        ErrorText = string.Empty;
        if (string.IsNullOrEmpty(input))
        {
            // DateTime.MinValue stands for empty or unparsable input.
            return DateTime.MinValue;
        }

        try
        {
            return DateTime.Parse(input);
        }
        catch (Exception ex)
        {
            ErrorText = ex.ToString();
            return DateTime.MinValue;
        }
    }

    /// <summary>
    ///     Liefert die Ziffern nach dem Komma als Zahl zurück.
    /// </summary>
    /// <param name="input">Der Wert aus dem die Stellen nach dem Komma ermittelt werden.</param>
    /// <returns>
    ///     null für keine Stelle nach dem Komma.
    /// </returns>
    public static int? PositionsAfterDecimalPoint(this decimal? input)
    {
        if (input == null)
        {
            return null;
        }

        // Worked example: 3.75 floors to 3, leaving 0.75; times 100 gives 75, which is returned.
        // 3.05 gives 5 and 3.999 gives 99, since only two places are kept.
        decimal unterkomma = Math.Floor((decimal)input);

        if (unterkomma == input)
        {
            return null;
        }

        decimal result = (decimal)input - unterkomma;

        int[] intNummerics = ExtractNumerals((int)Math.Truncate(result * 100));

        return string.Join(string.Empty, intNummerics).TryGetInt();
    }

    private static int[] ExtractNumerals(int input)
    {
        // Finds the largest power of ten not above the input, then peels off digits from the most
        // significant one. For example, 75 uses factor 10 and gives [7, 5]; 0 gives [0].
        int factor = 1, size = 0;
        for (; input / factor >= 10; factor *= 10, size++)
        {
            // Nothing to do here really.
        }

        size++;

        int[] numerals = new int[size];
        for (int index = 0; index < size; ++index)
        {
            numerals[index] = input / factor;
            input -= numerals[index] * factor;
            factor /= 10;
        }

        return numerals;
    }
}
