/*
 * Compares two DateTime values to the minute by formatting each without seconds and parsing it
 * back, so seconds and fractions are ignored.
 */
namespace CombiPlusCore;

using System;

public static class DateTimeExtension
{
    public static bool EqualsWithoutSecond(this DateTime input, DateTime toEquals)
    {
        DateTime checkInput = DateTime.Parse(input.ToString("dd.MM.yyyy HH:mm"));
        DateTime checkToEquals = DateTime.Parse(toEquals.ToString("dd.MM.yyyy HH:mm"));
        return checkInput.Equals(checkToEquals);
    }
}
