/*
 * Carries one record with many fields: integer Ids, nullable dates and counts, and text fields.
 * The Km_ and Lohnf_ values are stored as strings rather than numbers. There is no constructor or
 * validation, so every int starts at 0 and every nullable field and string starts at null.
 */
using System;

namespace DorleRix.Data
{
  // ReSharper disable InconsistentNaming
  public class MobileData
  {
    public int Cm_id { get; set; }

    /// <summary>
    /// Gu_id is nullable here, unlike Cm_id and the other integer Id fields, so a record may have
    /// no Gu_id at all.
    /// </summary>
    public int? Gu_id { get; set; }

    public int Sv_id { get; set; }

    public int Bperson_id { get; set; }

    public DateTime? Bdatum { get; set; }

    public DateTime? Scdatum { get; set; }

    public string Schadnr { get; set; }

    public string Versnr { get; set; }

    public string Fkz { get; set; }

    public string Ffabrikat { get; set; }

    public string Ftyp { get; set; }

    public string Bort { get; set; }

    public string Funtertyp { get; set; }

    public string Fkba { get; set; }

    public string Fnr { get; set; }

    public string
      Fart { get; set; }

    public string Faufbau { get; set; }

    public string Farbe { get; set; }

    public string Lack { get; set; }

    /// <summary>
    /// The four Km_ fields are strings, so any numeric use needs parsing by the caller.
    /// </summary>
    public string Km_eh { get; set; }

    public string Km_abgelesen { get; set; }

    public string Km_geschaetzt { get; set; }

    public string Km_angegeben { get; set; }

    public string Fzustand { get; set; }

    public string Azustand { get; set; }

    public string Kzustand { get; set; }

    public string Lzustand { get; set; }

    public string Anstoss { get; set; }

    public string Motor { get; set; }

    public string Schadstoff { get; set; }

    public string Hubraum { get; set; }

    public string Leistung { get; set; }

    public string Tueren { get; set; }

    public string Vorbesitzer { get; set; }

    public string Getriebe { get; set; }

    public string Beisein { get; set; }

    public DateTime? Baujahr { get; set; }

    public DateTime? Ezulass { get; set; }

    public DateTime? Lzulass { get; set; }

    public DateTime? Hu { get; set; }

    public string Scart { get; set; }

    public DateTime? Adatum { get; set; }

    /// <summary>
    /// The five Lohnf_ fields likewise hold text, not numbers.
    /// </summary>
    public string Lohnf_me { get; set; }

    public string Lohnf_el { get; set; }

    public string Lohnf_ka { get; set; }

    public string Lohnf_la { get; set; }

    public string Lohnf_si { get; set; }

    /// <summary>
    /// Zahlpic, Zahlsig and Zahlfile are int? and stay null, not 0, when no count is given.
    /// </summary>
    public int? Zahlpic { get; set; }

    public int? Zahlsig { get; set; }

    public int? Zahlfile { get; set; }

    public DateTime? Gdatum { get; set; }

    public string Onlinenr { get; set; }

    public DateTime? B2datum { get; set; }

    public int B2person_id { get; set; }

    public string Beisein2 { get; set; }

    public string Guber { get; set; }

    public string Gbetreff { get; set; }

    public string Kalkulation { get; set; }

    /// <summary>
    /// Kalkulation_id and Bewertung_id are strings, unlike the integer _id fields of this class.
    /// </summary>
    public string Kalkulation_id { get; set; }

    public string Bewertung { get; set; }

    public string Bewertung_id { get; set; }

    public int Sb_id { get; set; }

    public string Aweg { get; set; }

    public string Aerteiler { get; set; }

    public int Cm_neuvorgang { get; set; }

    public int Status_id { get; set; }

    public int Cm_quelle_id { get; set; }
  }
}
