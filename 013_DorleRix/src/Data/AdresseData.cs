/*
 * Holds one address record as a mutable bag of auto-properties with no behaviour of its own. Every
 * value stays at its type default until something assigns it: null for strings and nullable
 * members, 0 for plain ints.
 */
using System;

namespace DorleRix.Data
{
    public class AdresseData
    {
        public int Id { get; set; }
        public string Suchname { get; set; }

        /// <summary>
        /// These id-like ints are non-nullable, so an unset value reads as 0, and code cannot tell
        /// "never set" apart from an assigned 0.
        /// </summary>
        public int Adr_Art_Id { get; set; }
        public int Adr_Uart_Id { get; set; }

        public int User_Id { get; set; }
        public int RGEin_Id { get; set; }

        public string Art { get; set; }

        /// <summary>
        /// Nullable, so a record without this timestamp holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Erstellt { get; set; }

        public int VUNr_Id { get; set; }

        public string Anrede { get; set; }

        public string Titel { get; set; }

        public string Name1 { get; set; }

        public string Name2 { get; set; }

        public string Name3 { get; set; }

        public string Strasse { get; set; }

        public string Plz { get; set; }

        public string Akz { get; set; }

        public string Ort { get; set; }

        public string Plz_pf { get; set; }

        public string Ort_pf { get; set; }

        public string Postfach { get; set; }

        public int Pf_aktiv { get; set; }

        public string Bemerkung { get; set; }

        public string Bemerk_pop { get; set; }

        public string Ansprech { get; set; }

        public int Mandant { get; set; }

        public int Sammelrg { get; set; }

        public string Telefon { get; set; }

        public string Fax { get; set; }

        public string Mobil1 { get; set; }

        public string Mobil2 { get; set; }

        public string Mail { get; set; }

        public decimal? Mwstproz { get; set; }

        public string Intern { get; set; }

        public int? Mc_regul { get; set; }

        public int Rwa { get; set; }

        public int Ws_qual { get; set; }

        public string Bezeichnung { get; set; }

        public int User_Id_Akt { get; set; }

        public DateTime? Datum_Akt { get; set; }

        public int? Lfdnradr { get; set; }

        public int? Sysnr { get; set; }
        public string Stidentnr { get; set; }

        /// <summary>
        /// E-Rechnung 2025
        /// </summary>
        public string LeitwegId { get; set; }

        /// <summary>
        /// E-Rechnung 2025
        /// </summary>
        public string Buchungsreferenz { get; set; }
        /// <summary>
        /// E-Rechnung 2025
        /// </summary>
        public string Lieferantennummer { get; set; }

        /// <summary>
        /// Because this is a const, its value is compiled into any assembly that references it, so
        /// changing it means rebuilding those assemblies too.
        /// </summary>
        public const int SSH_ZentraleRechnungslegung = -100000;
    }
}
