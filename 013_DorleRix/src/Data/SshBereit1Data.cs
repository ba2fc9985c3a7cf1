/*
 * Flat record of case fields with no logic. Every property is public get/set, the constructor sets
 * nothing, and every member is a string or a nullable value type, so all start as null. Nothing
 * here validates or derives values; a missing value is null rather than 0 or DateTime.MinValue,
 * unlike the sentinel-based records in this namespace.
 */
using System;
using CombiPlusCore;

namespace DorleRix.Data
{
    /// <summary>
    /// There is no Id sentinel and no Validate here, so Gu_id and the other identifiers may be null
    /// when an instance is used. The public parameterless constructor and public get/set properties
    /// are what reflection-based mappers such as XmlSerializer require.
    /// </summary>
    public class SshBereit1Data
    {
        public string Gnr { get; set; }
        public string Pnr { get; set; }
        public int? Intern { get; set; }
        public string Vunr { get; set; }
        public string Vugsnr { get; set; }
        /// <summary>
        /// Dates here are typed as DateTime?, not strings as in StatusverfolgungData.Statdatum, so
        /// no parsing step sits between this record and its users.
        /// </summary>
        public DateTime? Gdatum { get; set; }
        public string Scart { get; set; }
        public string Ssherw { get; set; }
        public string Ukz { get; set; }
        public string Ukzerw { get; set; }
        public string Versnr { get; set; }
        public string Schadnr { get; set; }
        public string Eurokz { get; set; }
        /// <summary>
        /// Money fields are decimal?, so amounts keep exact decimal digits. Arithmetic on them
        /// follows C# lifted operators: Knetto 100.00m plus a null Klohn gives null, not 100.00.
        /// </summary>
        public decimal? Knetto { get; set; }
        public decimal? Kbrutto { get; set; }
        public decimal? Gnetto { get; set; }
        public decimal? Gbrutto { get; set; }
        public decimal? Mwstproz { get; set; }
        public decimal? Klohn { get; set; }
        public decimal? Klack { get; set; }
        public decimal? Kersatz { get; set; }
        public decimal? Kneben { get; set; }
        public int? Rdauer { get; set; }
        public decimal? Abzug { get; set; }
        public decimal? Mwert { get; set; }
        public decimal? Nwert { get; set; }
        public decimal? Wwert { get; set; }
        public decimal? Rwert { get; set; }
        /// <summary>
        /// Baujahr, Erstzul, Zulass, Hu and Au are DateTime? here, whereas VermarktungChronikData
        /// keeps Baujahr, Hu and Au as strings. Copying between the two needs an explicit
        /// conversion in each direction.
        /// </summary>
        public DateTime? Baujahr { get; set; }
        public DateTime? Erstzul { get; set; }
        public DateTime? Zulass { get; set; }
        public DateTime? Hu { get; set; }
        public DateTime? Au { get; set; }
        public int? Hand { get; set; }
        /// <summary>
        /// Tacho is a string while Tachostand is a separate int?, so the two are set independently.
        /// </summary>
        public string Tacho { get; set; }
        public int? Tachostand { get; set; }
        /// <summary>
        /// Leistung, Leistung1 and Hubraum are int? here but strings in VermarktungChronikData, so
        /// values moved between the two must be parsed or formatted.
        /// </summary>
        public int? Leistung { get; set; }
        public int? Leistung1 { get; set; }
        public int? Hubraum { get; set; }
        public string Fnr { get; set; }
        public string Fkz { get; set; }
        public string Farbe { get; set; }
        /// <summary>
        /// Manrede through Mort form one name-and-address block of Anrede, Titel, name1 to name3,
        /// strasse, plz, akz and ort. The Vn, An, Re and Z blocks below repeat exactly this shape.
        /// </summary>
        public string Manrede { get; set; }
        public string Mtitel { get; set; }
        public string Mname1 { get; set; }
        public string Mname2 { get; set; }
        public string Mname3 { get; set; }
        public string Mstrasse { get; set; }
        public string Mplz { get; set; }
        public string Makz { get; set; }
        public string Mort { get; set; }
        public string Vnanrede { get; set; }
        public string Vntitel { get; set; }
        public string Vnname1 { get; set; }
        public string Vnname2 { get; set; }
        public string Vnname3 { get; set; }
        public string Vnstrasse { get; set; }
        public string Vnplz { get; set; }
        public string Vnakz { get; set; }
        public string Vnort { get; set; }
        public string Ananrede { get; set; }
        public string Antitel { get; set; }
        public string Anname1 { get; set; }
        public string Anname2 { get; set; }
        public string Anname3 { get; set; }
        public string Anstrasse { get; set; }
        public string Anplz { get; set; }
        public string Anakz { get; set; }
        public string Anort { get; set; }
        public string Scort { get; set; }
        public DateTime? Scdatum { get; set; }
        public string Bericht { get; set; }
        public string Uber { get; set; }
        public string Betreff { get; set; }
        public string Katego { get; set; }
        public string Auftragv { get; set; }
        public int? Anzbild { get; set; }
        public string Drive { get; set; }
        public string Intversnr { get; set; }
        public string Intschadnr { get; set; }
        public string Herkunft { get; set; }
        public string Rezeichen { get; set; }
        public DateTime? Redatum { get; set; }
        public string Releistung { get; set; }
        /// <summary>
        /// Renetto, Rebrutto and the Re amounts after them are each stored separately. Nothing here
        /// derives Rebrutto from Renetto or sums the parts.
        /// </summary>
        public decimal? Renetto { get; set; }
        public decimal? Rebrutto { get; set; }
        public decimal? Rebearb { get; set; }
        public decimal? Rekm { get; set; }
        public int? Anzkm { get; set; }
        public decimal? Rebuero { get; set; }
        public decimal? Rebild { get; set; }
        public decimal? Resonst { get; set; }
        public decimal? Reedv { get; set; }
        /// <summary>
        /// The Bs block has only street, plz, akz and ort plus a date, with no name or title fields
        /// like the other address blocks.
        /// </summary>
        public string Bsstrasse { get; set; }
        public string Bsplz { get; set; }
        public string Bsakz { get; set; }
        public string Bsort { get; set; }
        public DateTime? Bsdatum { get; set; }
        public string Rekonto { get; set; }
        public string Reblz { get; set; }
        public string Reanrede { get; set; }
        public string Retitel { get; set; }
        public string Rename1 { get; set; }
        public string Rename2 { get; set; }
        public string Rename3 { get; set; }
        public string Restrasse { get; set; }
        public string Replz { get; set; }
        public string Reakz { get; set; }
        public string Reort { get; set; }
        public string Auftragnr { get; set; }
        public string Auftragsn { get; set; }
        public string Storno { get; set; }
        public DateTime? Adatum { get; set; }
        public string Erledigort { get; set; }
        public decimal? Wnetto { get; set; }
        public string Beurteilung { get; set; }
        public string Auffind { get; set; }
        /// <summary>
        /// In the Scheck group, Scheck, Schecknmr and Scheckcod are strings and Scheckdat is a
        /// DateTime?; the amounts from Scheckbet to Schecksumme are decimal?. Schecksumme is
        /// stored, not computed, so nothing here keeps it equal to the other amounts.
        /// </summary>
        public string Scheck { get; set; }
        public decimal? Kvnetto { get; set; }
        public decimal? Kversatz { get; set; }
        public string Sshgutachtentyp { get; set; }
        public string Kvfeststell { get; set; }
        public string Kvveranlass { get; set; }
        public string Dienstfzg { get; set; }
        public string Schecknmr { get; set; }
        public decimal? Scheckbet { get; set; }
        public DateTime? Scheckdat { get; set; }
        public string Scheckcod { get; set; }
        public decimal? Scheckrepko { get; set; }
        public decimal? Scheckmwert { get; set; }
        public decimal? Scheckwwert { get; set; }
        public decimal? Scheckrwert { get; set; }
        public decimal? Schecknausf { get; set; }
        public decimal? Scheckkpaus { get; set; }
        public decimal? Scheckabsch { get; set; }
        public decimal? Scheckanmel { get; set; }
        public decimal? Scheckvoran { get; set; }
        public decimal? Scheckumbau { get; set; }
        public decimal? Schecksonst { get; set; }
        public decimal? Scheckselbs { get; set; }
        public decimal? Schecksumme { get; set; }
        public int? Wdauer { get; set; }
        public string Gevo { get; set; }
        public int? Auftragart { get; set; }
        public int? Sondergutachten { get; set; }
        public int? Fiktiveabrechnung { get; set; }
        public int? Anzradien { get; set; }
        public int? Anzstunden { get; set; }
        public int? Anzrwb { get; set; }
        public string Lackart { get; set; }
        public string Zanrede { get; set; }
        public string Ztitel { get; set; }
        public string Zname1 { get; set; }
        public string Zname2 { get; set; }
        public string Zname3 { get; set; }
        public string Zstrasse { get; set; }
        public string Zplz { get; set; }
        public string Zakz { get; set; }
        public string Zort { get; set; }
        public string Vuname { get; set; }
        public string Fart { get; set; }
        public decimal? Vuhono { get; set; }
        public decimal? Vukm { get; set; }
        public decimal? Vuzeit { get; set; }
        public decimal? Vufoto { get; set; }
        public decimal? Vucdc { get; set; }
        public decimal? Vusonst { get; set; }
        public decimal? Vuboerse { get; set; }
        /// <summary>
        /// The Rf block has name1 to name3 and the address parts but, unlike the Vn, An, Re and Z
        /// blocks, no Anrede or Titel.
        /// </summary>
        public string Rfname1 { get; set; }
        public string Rfname2 { get; set; }
        public string Rfname3 { get; set; }
        public string Rfstrasse { get; set; }
        public string Rfplz { get; set; }
        public string Rfakz { get; set; }
        public string Rfort { get; set; }
        public string Hsn { get; set; }
        public string Tsn { get; set; }
        public decimal? Refremd { get; set; }
        public decimal? Intschoehe { get; set; }
        public string Intleg { get; set; }
        public string Sshgnr { get; set; }
        public string Softwareversion { get; set; }
        public string Filialnr { get; set; }
        /// <summary>
        /// Communication data for Vn and An is kept as two fixed pairs each, type and number as
        /// separate strings; a third entry has no place in this record.
        /// </summary>
        public string Vnkommtyp1 { get; set; }
        public string Vnkommnummer1 { get; set; }
        public string Vnkommtyp2 { get; set; }
        public string Vnkommnummer2 { get; set; }
        public string Ankommtyp1 { get; set; }
        public string Ankommnummer1 { get; set; }
        public string Ankommtyp2 { get; set; }
        public string Ankommnummer2 { get; set; }
        public string Vorsteuerabzugberechtigt { get; set; }
        public string Schadensparte { get; set; }
        public string Schadenart { get; set; }
        public string Vnkfzlkz { get; set; }
        public string Ankfzlkz { get; set; }
        public string Freigabe { get; set; }
        public string Vollst { get; set; }
        public int? Deckblatt { get; set; }
        /// <summary>
        /// Gu_id is an int? here, while the other records in this namespace use a plain int with
        /// int.MinValue as the unset marker.
        /// </summary>
        public int? Gu_id { get; set; }
        public string Memail { get; set; }
        public int? Aktenlage { get; set; }
        public int? Repauftrag { get; set; }
        public string Markenws { get; set; }
        public string Gaempfemail { get; set; }
        public int? Besteuerungsart { get; set; }
        public string Ffabrikat { get; set; }
        public string Ftyp { get; set; }
        public string Rwbergebnisse { get; set; }
        public int? Werkstattid { get; set; }
        public string Sshleiste { get; set; }
        public int? Anzrwbpdf { get; set; }
        /// <summary>
        /// Anzstundendec is a decimal? beside the int? Anzstunden. They are independent properties,
        /// and nothing here derives one from the other.
        /// </summary>
        public decimal? Anzstundendec { get; set; }
        public DateTime? Rwbeinstelldatum { get; set; }
        public DateTime? Contactdate { get; set; }
        public int? Replacementtimemin { get; set; }
        public int? Repairtimemin { get; set; }
        /// <summary>
        /// Iban and Bic are plain strings; no format or checksum test is applied in this record.
        /// </summary>
        public string Iban { get; set; }
        public string Bic { get; set; }
        public string Reasonofrepaircheck { get; set; }
        /// <summary>
        /// Calculation and Expert hold parallel six-value cost sets: carbody repair, spare parts,
        /// discount, painting, additional and total. Each total is its own stored field, not a sum
        /// computed here.
        /// </summary>
        public string Calculationbillnumber { get; set; }
        public decimal? Calculationcarbodyrepaircosts { get; set; }
        public decimal? Calculationsparepartscosts { get; set; }
        public decimal? Calculationdiscount { get; set; }
        public decimal? Calculationpaintingcosts { get; set; }
        public decimal? Calculationadditionalcosts { get; set; }
        public decimal? Calculationtotalcosts { get; set; }
        public decimal? Expertcarbodyrepaircosts { get; set; }
        public decimal? Expertsparepartscosts { get; set; }
        public decimal? Expertdiscount { get; set; }
        public decimal? Expertpaintingcosts { get; set; }
        public decimal? Expertadditionalcosts { get; set; }
        public decimal? Experttotalcosts { get; set; }
        public DateTime? Repairstartdate { get; set; }
        /// <summary>
        /// Net and gross are stored as separate pairs here and for Modificationcosts. Nothing
        /// applies Mwstproz or any other rate to derive one from the other.
        /// </summary>
        public decimal? Temporaryrepairscostsnet { get; set; }
        public decimal? Temporaryrepairscostsgross { get; set; }
        public decimal? Deductionspareparts { get; set; }
        public decimal? Modificationcostsnet { get; set; }
        public decimal? Modificationcostsgross { get; set; }
        public string Existsdeclarationoftransfer { get; set; }
        public decimal? Replacementvaluevatpercentage { get; set; }
        public string Riskcode { get; set; }
        public decimal? Salvagevaluegross { get; set; }
        public string Regulierung { get; set; }
        public string Trfreigabe { get; set; }
        public SshBereit1Data()
        {
        }
    }
}
