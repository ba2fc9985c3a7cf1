/*
 * Plain property bag for one named set of labour rates tied to an address. The rates are grouped
 * into Mechanik, Karosserie, Elektrik, Lackierung and Verkleidung, each with three nullable
 * decimal levels numbered 1 to 3, plus an int Lackiersystem. There is no constructor or
 * validation.
 */
using System;

namespace DorleRix.Data
{
    public class LohnfaktorenGtmotiveData
    {
        #region Properties

        public int Id { get; set; }

        public int Adr_id { get; set; }

        public int? User_id { get; set; }

        public string Name { get; set; }

        public int Standard { get; set; }

        /// <summary>
        /// Erstellt_am is a non-nullable DateTime while User_id is nullable, so an instance that
        /// never sets the date holds DateTime.MinValue.
        /// </summary>
        public DateTime Erstellt_am { get; set; }

        /// <summary>
        /// All rate fields are nullable, so a level that was never filled in reads as null rather
        /// than 0.
        /// </summary>
        public decimal? Mechanik_1 { get; set; }

        public decimal? Mechanik_2 { get; set; }

        public decimal? Mechanik_3 { get; set; }

        public decimal? Karosserie_1 { get; set; }

        public decimal? Karosserie_2 { get; set; }

        public decimal? Karosserie_3 { get; set; }

        public decimal? Elektrik_1 { get; set; }

        public decimal? Elektrik_2 { get; set; }

        public decimal? Elektrik_3 { get; set; }

        /// <summary>
        /// 1 = 2k Wasser, 2 = 1k Wasser, 3 = Lösemittelhaltig
        /// </summary>
        public int Lackiersystem { get; set; }

        public decimal? Lackierung_1 { get; set; }

        public decimal? Lackierung_2 { get; set; }

        public decimal? Lackierung_3 { get; set; }

        public decimal? Verkleidung_1 { get; set; }

        public decimal? Verkleidung_2 { get; set; }

        public decimal? Verkleidung_3 { get; set; }

        #endregion
    }
}
