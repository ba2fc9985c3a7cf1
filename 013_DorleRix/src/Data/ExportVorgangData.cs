/*
 * Carries a flat set of case, invoice and vehicle values as plain properties, with no checks of
 * its own. Only Id gets the int.MinValue unset marker. Every other non-nullable int starts at 0,
 * and nullable fields and strings start at null.
 */
using System;

namespace DorleRix.Data {
    public class ExportVorgangData {

        public int Id { get; set; }
        public int? Gu_id { get; set; }
        public int Export { get; set; }
        public string Gnr { get; set; }
        public DateTime? Adatum { get; set; }
        public string Schadnr { get; set; }
        public string Versnr { get; set; }
        /// <summary>
        /// Firma_id, Filiale_id and Sv_id are non-nullable, so an unassigned one reads as 0 rather
        /// than null, unlike Gu_id.
        /// </summary>
        public int Firma_id { get; set; }
        public int Filiale_id { get; set; }
        public int Sv_id { get; set; }
        public string Vnname { get; set; }
        public string Asname { get; set; }
        public string Verz { get; set; }
        public string Vsname { get; set; }
        public string Rgname { get; set; }
        public DateTime? Redatum { get; set; }
        public decimal? Rebetrb { get; set; }
        public decimal? Rebetrn { get; set; }
        public decimal? Rebetrm { get; set; }
        public string Renr { get; set; }
        public decimal? Betrag_gez { get; set; }
        public DateTime? Gdatum { get; set; }
        public string Fkz { get; set; }
        public string Fnr { get; set; }
        /// <summary>
        /// Many vehicle values come in pairs, where a Dat_ prefixed property has the same type as
        /// its plain counterpart. Examples are Hubraum and Dat_hubraum as int?, and Radstand and
        /// Dat_radstand as string. Each pair can therefore hold two separate values.
        /// </summary>
        public string Motor { get; set; }
        public string Dat_motor { get; set; }
        public string Fart { get; set; }
        public string Dat_art { get; set; }
        public int? Hubraum { get; set; }
        public int? Dat_hubraum { get; set; }
        public DateTime? Ezulass1 { get; set; }
        public int? Nutzlast { get; set; }
        public int? Dat_nutzlast { get; set; }
        public int? Lgewicht { get; set; }
        public int? Dat_lgewicht { get; set; }
        public int? Ggewicht { get; set; }
        public int? Dat_ggewicht { get; set; }
        public string Fkba { get; set; }
        public string Faufbau { get; set; }
        public int? Plaetze { get; set; }
        public int? Dat_plaetze { get; set; }
        /// <summary>
        /// Leistung3 is a string while Leistung1 and Leistung2 are int?, so it can hold text the
        /// other two cannot.
        /// </summary>
        public string Leistung3 { get; set; }
        public int? Leistung1 { get; set; }
        public int? Leistung2 { get; set; }
        public string Radstand { get; set; }
        public string Dat_radstand { get; set; }
        public string Farbe { get; set; }
        public DateTime? Baujahr1 { get; set; }
        public string Ffabrikat { get; set; }
        public string Dat_fabrikat { get; set; }
        public string Schw_fabrikat { get; set; }
        public string Ftyp { get; set; }
        public string Dat_typ { get; set; }
        public string Schw_typ { get; set; }
        public string Funtertyp { get; set; }
        public string Dat_untertyp { get; set; }
        public int? Tueren { get; set; }
        public int? Dat_tueren { get; set; }
        public string Schadstoff { get; set; }
        public int Feinstaub { get; set; }
        public string Aufbau { get; set; }
        public int Versch { get; set; }
        public string Fkz_s { get; set; }
        public string Mups_bild { get; set; }
        public int? Sshmod { get; set; }
        public int Sysnr { get; set; }
        public int Lfdnr { get; set; }
        public int Lfdnrvg { get; set; }

        /// <summary>
        /// There is no Validate here, so callers must test for the int.MinValue marker on Id
        /// themselves.
        /// </summary>
        public ExportVorgangData() {

            this.Id = int.MinValue;
        }
    }
}
