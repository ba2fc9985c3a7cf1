/*
 * Holds one row of rate settings as auto-properties with no logic. The nullable decimals can stay
 * empty, while the int members default to 0 in a new instance. Nothing in this class checks or
 * relates the values, so any consistency between them depends on the code that fills and reads the
 * object.
 */
using System;

namespace DorleRix.Data
{
    public class LohnfaktorenStdSatzData
    {
        public int Id { get; set; }

        public int Gu_id { get; set; }

        public string Name { get; set; }

        public int Lfa { get; set; }

        public int Lfd { get; set; }

        /// <summary>
        /// Mechanik_1 through Lack_1h are nullable decimals, so a missing rate reads as null rather
        /// than 0.
        /// </summary>
        public decimal? Mechanik_1 { get; set; }

        public decimal? Kaross_1 { get; set; }

        public decimal? Elek_1 { get; set; }

        public decimal? Lack_1 { get; set; }

        public decimal? Lack_2 { get; set; }

        public decimal? Lack_1h { get; set; }

        public int? Kopier { get; set; }

        /// <summary>
        /// A plain int, so a new instance holds 0. Its name matches the class
        /// LohnfaktorenSchwackeData, but nothing here links the two.
        /// </summary>
        public int LohnfaktorSchwacke { get; set; }

        /// <summary>
        /// Six strings Auda_rf_1 to Auda_rf_6 sit beside six nullable decimals Auda_rfc_1 to
        /// Auda_rfc_6 that use the same suffixes.
        /// </summary>
        public string Auda_rf_1 { get; set; }

        public string Auda_rf_2 { get; set; }

        public string Auda_rf_3 { get; set; }

        public string Auda_rf_4 { get; set; }

        public string Auda_rf_5 { get; set; }

        public string Auda_rf_6 { get; set; }

        public decimal? Auda_rfc_1 { get; set; }

        public decimal? Auda_rfc_2 { get; set; }

        public decimal? Auda_rfc_3 { get; set; }

        public decimal? Auda_rfc_4 { get; set; }

        public decimal? Auda_rfc_5 { get; set; }

        public decimal? Auda_rfc_6 { get; set; }

        public DateTime? Erstellt_am { get; set; }

        /// <summary>
        /// The Schw_ properties end like Sattler, Neben and the four Rabatt_ properties of
        /// LohnfaktorenSchwackeData.
        /// </summary>
        public decimal? Schw_sattler { get; set; }

        public decimal? Schw_neben { get; set; }

        public decimal? Schw_rabatt_teile_material { get; set; }

        public decimal? Schw_rabatt_teile_lohn { get; set; }

        public decimal? Schw_rabatt_lack_material { get; set; }

        public decimal? Schw_rabatt_lack_lohn { get; set; }

        public decimal? Dat_mechanik_2 { get; set; }

        public decimal? Dat_mechanik_3 { get; set; }

        public decimal? Dat_kaross_2 { get; set; }

        public decimal? Dat_kaross_3 { get; set; }

        public decimal? Dat_elek_2 { get; set; }

        public decimal? Dat_elek_3 { get; set; }

        public decimal? Dat_lack_azt { get; set; }

        public decimal? Dat_lack_auf { get; set; }

        public decimal? Dat_klein_auf { get; set; }

        public decimal? Dat_upe_auf { get; set; }

        /// <summary>
        /// Unlike the Dat_ decimals around it, Dat_lack_inkl is a non-nullable int, so it can never
        /// be null.
        /// </summary>
        public int Dat_lack_inkl { get; set; }

        public decimal? Dat_lack_euro { get; set; }

        public int LohnfaktorGtmotive { get; set; }
    }
}
