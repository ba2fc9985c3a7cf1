/*
 * Checks a six-character code whose first four characters depend on the current local date and
 * whose last two must come from a fixed list.
 */
using System;

namespace CombiPlusBasis.Common
{
    public static class InternalFunctions
    {
        public static bool CheckPassword(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return false;
            }

            if (input.Length != 6)
            {
                return false;
            }

            // The prefix is the day of the month followed by twice the month, each two digits.
            // Example: on the 5th of March, "05" + "06" gives "0506".
            DateTime now = DateTime.Now;
            string temp = now.ToString("dd");
            temp += (now.Month * 2).ToString("d2");
            if (input.Substring(0, 4).Equals(temp))
            {
                // The suffix comparison is case-sensitive, so only the exact lower-case tokens
                // listed below are accepted.
                string endToken = input.Substring(4, 2);
                switch (endToken)
                {
                        case "ms":
                        case "sg":
                        case "cs":
                        case "dw":
                        case "rv":
                        case "kp":
                        case "bh":
                            return true;
                        default:
                            // Eingabe nicht zulässig.
                            return false;
                }
            }
            return false;
        }
    }
}
