/*
 * Carries one record of numbers, dates and codes keyed by Gu_id, as plain auto-properties with no
 * logic of its own. Almost every member is a nullable decimal, DateTime or int, or a string, so an
 * absent figure stays null instead of becoming zero.
 */
using System;

namespace DorleRix.Data
{
    public class DatBewertung
    {
        /// <summary>
        /// This is the only non-nullable member, so an unassigned instance reports 0 here while
        /// every other member is null.
        /// </summary>
        public int Gu_id { get; set; }
        /// <summary>
        /// The Nwert, Ewert, Vwert and Wwert groups each come as three separate properties with the
        /// suffixes b, n and m. The class does not keep the three values consistent with each
        /// other.
        /// </summary>
        public decimal? Nwertb { get; set; }

        public decimal? Nwertn { get; set; }

        public decimal? Nwertm { get; set; }

        public decimal? Ewertb { get; set; }

        public decimal? Ewertn { get; set; }

        public decimal? Ewertm { get; set; }

        public decimal? Vwertb { get; set; }

        public decimal? Vwertn { get; set; }

        public decimal? Vwertm { get; set; }

        public decimal? Wwertb { get; set; }

        public decimal? Wwertn { get; set; }

        public decimal? Wwertm { get; set; }

        public string Wtext { get; set; }

        public DateTime? Bdatum { get; set; }

        public decimal? Diffstproz { get; set; }

        public decimal? Mwstproz { get; set; }

        public string Verbrauch { get; set; }

        public decimal? Anzachsen { get; set; }

        public DateTime? Lbewdatum { get; set; }

        public string Kakt_haendl_nr { get; set; }

        public DateTime? Kaib_zp_erst { get; set; }

        public DateTime? Kaib_zp_lae { get; set; }

        public int? Kaib_anz_bew { get; set; }

        /// <summary>
        /// Kaib_jahr_cd, Kaib_monat_cd and Kaib_lnr_im_mon are strings, so they keep whatever text
        /// is assigned, including leading zeros, and nothing here checks their range.
        /// </summary>
        public string Kaib_jahr_cd { get; set; }

        public string Kaib_monat_cd { get; set; }

        public string Kaib_lnr_im_mon { get; set; }

        public string Kafh_skl_alt { get; set; }

        public string Kafz_kz_rahmen { get; set; }

        public decimal? Kafz_unf_we { get; set; }

        public decimal? Kafz_lnp { get; set; }

        public decimal? Kafz_sond_we { get; set; }

        public decimal? Kafz_grundwert { get; set; }

        public decimal? Kafz_rwe_serie { get; set; }

        public decimal? Kafz_ab_km_be_d { get; set; }

        public decimal? Kafz_ezl_be_d { get; set; }

        public decimal? Kafz_ab_km_be_b { get; set; }

        public decimal? Kafz_ezl_be_b { get; set; }

        public decimal? Kafz_fu_so_we { get; set; }

        public decimal? Kafz_wert_erh { get; set; }

        public decimal? Kafz_wert_mind { get; set; }

        public decimal? Kafz_rwe_gesamt { get; set; }

        public decimal? Kafz_kor_fak { get; set; }

        public decimal? Kafz_fz_zustand { get; set; }

        public decimal? Kafz_ins_we_s { get; set; }

        public decimal? Kafz_garantie { get; set; }

        public decimal? Vwdat { get; set; }

        public decimal? Fgwert { get; set; }

        public decimal? Kfleasing { get; set; }

        public decimal? Kfanzahlb { get; set; }

        public decimal? Hvkwert { get; set; }

        public decimal? Gerundetehvkwert { get; set; }
    }
}
