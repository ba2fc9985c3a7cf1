/*
 * Describes one report type as flat properties: a name and text fields, plus many integer
 * references and flags. The empty constructor sets nothing, so each int starts at 0 and each
 * string at null. Unlike the other data classes here, it has no int.MinValue marker and no
 * Validate method.
 */
namespace DorleRix.Data {
    public class GutachtenArtData {

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The *_id properties are non-nullable ints, so a missing reference can only show up as 0.
        /// </summary>
        public int Scart_id { get; set; }
        public int Gtyp_id { get; set; }
        public string Ueber { get; set; }
        public string Betreff { get; set; }
        public int Druck_id { get; set; }
        public int Deckbl_id { get; set; }
        public int Tt1_id { get; set; }
        public int Tt2_id { get; set; }
        public int Foto_id { get; set; }
        public int Rg_id { get; set; }
        public int Tt3_id { get; set; }
        public int Fahrzeug_id { get; set; }
        public string Kurz { get; set; }
        public int Datev { get; set; }
        public int Fzbw_id { get; set; }
        public string Erteiler { get; set; }
        public int Fz2 { get; set; }
        public int Dyergebnis_id { get; set; }
        public int Repr { get; set; }
        public int Repr_erg { get; set; }
        public int Adr_id { get; set; }
        public int Tt1kat_id { get; set; }
        public int Tt2kat_id { get; set; }
        public int Tt3kat_id { get; set; }
        public string Inhaltsv { get; set; }
        public int Idk1 { get; set; }
        public int Idk2 { get; set; }
        public int Hagel { get; set; }
        public int Scart_devk_id { get; set; }
        public int Grunddedit { get; set; }
        public int Bvsk { get; set; }
        public int Usfr { get; set; }
        public int Fremdkosten { get; set; }
        public int Cmsperre { get; set; }
        public int Obrilix { get; set; }
        public int Aktenlage { get; set; }
        public int Schadenapp { get; set; }
        public int Gkategorie { get; set; }
        public int Abrechnung { get; set; }
        public int Ergebnis_ohne_pflichtfeld { get; set; }
        public int Andruck_bewertung { get; set; }
        /// <summary>
        /// Inaktiv is an int rather than a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public int Inaktiv { get; set; }
        
        public GutachtenArtData() {
        }
    }
}
