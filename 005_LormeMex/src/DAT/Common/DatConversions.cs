/*
 * Packs a date into one integer, 120 units per year since 1970, 10 per month and one per third of
 * a month, and unpacks it to the bucket's first day.
 */
using System;
using System.Linq;

namespace LormeMex.DAT.Common
{
    public class DatConversions
    {
        #region Oeffentliche Methoden

        public static int ConvertToConstructionTime(DateTime? dateToConstructionTime)
        {
            if (!dateToConstructionTime.HasValue)
                return 0;

            // Example: 2015-06-20 gives 45*120 + 6*10 + 6 = 5466. A null date gives 0.
            int timeToYear = (dateToConstructionTime.Value.Year - 1970) * 120;
            int timeToMonth = dateToConstructionTime.Value.Month * 10;
            // The cap puts days 28 to 31 all in bucket 9.
            int timeToDay = Math.Min((int)Math.Floor((decimal)(dateToConstructionTime.Value.Day - 1) / 3), 9);

            int constructionTime = timeToYear + timeToMonth + timeToDay;

            return constructionTime;
        }

        public static DateTime? ConvertToDateTime(int? constructionTime)
        {
            if (!constructionTime.HasValue)
                return null;

            int innerConstructionTime = constructionTime.Value;

            // The +110 absorbs month codes 10 to 120. 5466 decodes to 2015-06-19, and 0 decodes to
            // 1969-12-01.
            int year = 1969 + Convert.ToInt32(Math.Floor((decimal)(innerConstructionTime + 110) / 120));
            int month = Convert.ToInt32(Math.Floor((decimal)(innerConstructionTime + 12110) % 120 / 10) + 1);
            int day = Convert.ToInt32(Math.Floor((decimal)(innerConstructionTime + 12000) % 10) * 3 + 1);
            DateTime dateToConstructionTime = new DateTime(year, month, day);

            return dateToConstructionTime;
        }
        #endregion
    }
}
