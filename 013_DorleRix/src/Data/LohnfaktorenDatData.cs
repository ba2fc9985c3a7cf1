/*
 * Holds one set of decimal factors keyed by Id and linked to an Adr_id, as plain auto-properties
 * with no logic.
 */
using System;

namespace DorleRix.Data
{
    public class LohnfaktorenDatData
    {
        public int Id { get; set; }
        public int Adr_id { get; set; }
        public string Name { get; set; }
        public decimal? Mechanik_1 { get; set; }
        public decimal? Mechanik_2 { get; set; }
        public decimal? Mechanik_3 { get; set; }
        public decimal? Kaross_1 { get; set; }
        public decimal? Kaross_2 { get; set; }
        public decimal? Kaross_3 { get; set; }
        public decimal? Lack_herst { get; set; }
        public decimal? Elek_1 { get; set; }
        public int User_id { get; set; }
        /// <summary>
        /// Erstellt_am is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Erstellt_am { get; set; }
        public decimal? Elek_2 { get; set; }
        public decimal? Elek_3 { get; set; }
        public decimal? Lackschad { get; set; }
        public int Standard { get; set; }
        public decimal? Lacklohn { get; set; }
        public decimal? Uep { get; set; }
        public decimal? Lack_auf { get; set; }
        public decimal? Klein_auf { get; set; }
        public decimal? Lack_euro { get; set; }
        public decimal? Lack_Azt { get; set; }
        /// <summary>
        /// Lack_Inkl_Material, like Standard, is a plain int that defaults to 0; nothing here
        /// restricts either one to particular values.
        /// </summary>
        public int Lack_Inkl_Material { get; set; }
        public decimal? Verbringungskosten { get; set; }
    }
}
