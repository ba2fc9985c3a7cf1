/*
 * Plain property bag for one named set of labour factors, tied to an address and the user who
 * created it. The factors and the six Rf_code values are nullable decimals, so an unset value
 * stays null instead of 0. The six Rf_code values and six Rf_ strings are numbered 1 to 6. There
 * is no constructor or validation.
 */
using System;

namespace DorleRix.Data
{
    public class LohnfaktorenAudatexData
    {
        #region Properties

        public int Id { get; set; }

        public int Adr_id { get; set; }

        public string Name { get; set; }

        public int User_id { get; set; }

        /// <summary>
        /// Erstellt_am is nullable here, so a new instance carries null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Erstellt_am { get; set; }

        public decimal? Faktor1 { get; set; }

        public decimal? Faktor2 { get; set; }

        public decimal? Faktor3 { get; set; }

        public decimal? Lfaktor_herst { get; set; }

        public decimal? Lfaktor_azt { get; set; }

        public decimal? Faktor_hagel { get; set; }

        public decimal? Rf_code_1 { get; set; }

        public decimal? Rf_code_2 { get; set; }

        public decimal? Rf_code_3 { get; set; }

        public decimal? Rf_code_4 { get; set; }

        public decimal? Rf_code_5 { get; set; }

        public decimal? Rf_code_6 { get; set; }

        public string Rf_1 { get; set; }

        public string Rf_2 { get; set; }

        public string Rf_3 { get; set; }

        public string Rf_4 { get; set; }

        public string Rf_5 { get; set; }

        public string Rf_6 { get; set; }

        public int Pro_aw { get; set; }

        /// <summary>
        /// Standard is an int, not a bool, and nothing here restricts it to 0 or 1.
        /// </summary>
        public int Standard { get; set; }

        #endregion
    }
}
