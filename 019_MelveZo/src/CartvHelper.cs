using System.Globalization;

namespace MelveZo
{
    /// <summary>
    /// Reads the numbers that the CarTv answers carry as text.
    /// </summary>
    public static class CartvHelper
    {
        /// <summary>
        /// The number in the text, with a point or a comma as decimal separator; null when the
        /// text is missing or no number.
        /// </summary>
        public static decimal? GetDecimalValue(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            return decimal.TryParse(value.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var result) ? result : (decimal?)null;
        }
    }
}
