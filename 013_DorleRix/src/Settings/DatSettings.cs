/*
 * Web settings with product variants and unit strings, plus a helper that builds time-stamped log
 * file names.
 */
using System;

namespace DorleRix.Settings
{
    public class DatSettings : BasisWebSettings
    {
        public int Vorgangssuche_AnzahlTagenVergangenheit { get; set; }

        public string ProductVariantCalculate { get; set; }

        public string ProductVariantValuate { get; set; }

        public string EinheitLeinstug { get; internal set; }
        public string EinheitTachoAbgelesen { get; internal set; }
        public string EinheitTachoGeschaetzt { get; internal set; }
        public string EinheitTachoAngegeben { get; internal set; }

        public string GetFilenameLogWithDateTime(string additionalName)
        {
            // Uses local time as month and day, a hyphen, then hours, minutes and seconds. There
            // is no year and no extension, so two calls in the same second return the same stamp.
            string filenameTimestamp = DateTime.Now.ToString("MMdd-HHmmss");

            // A null or empty additionalName returns the stamp alone; "calc" gives the stamp
            // followed by "_calc".
            return string.IsNullOrEmpty(additionalName) ? filenameTimestamp : $"{filenameTimestamp}_{additionalName}";
        }
    }
}
