/*
 * Carries one invoice row with dates, amounts, reference ids and flags. The constructor sets Id
 * and Gu_Id to int.MinValue as a marker for "not yet set", and Validate rejects the object while
 * either marker is still in place. All other members are plain auto-properties. The nullable ones
 * can stay null, while the non-nullable decimals and ints are 0 in a new instance.
 */
using System;

namespace DorleRix.Data
{
    public class RechnungData
    {
        /// <summary>
        /// int.MinValue is used as the marker, so a real key of 0 still passes Validate.
        /// </summary>
        public RechnungData()
        {
            this.Id = int.MinValue;
            this.Gu_Id = int.MinValue;
        }

        public int Id { get; set; }

        public int Gu_Id { get; set; }

        public string ReNr { get; set; }

        public DateTime? ReDatum { get; set; }

        public DateTime? LiDatum { get; set; }

        public DateTime? Zahlziel { get; set; }

        public DateTime? ZahlzielM { get; set; }

        public DateTime? DruckDatum { get; set; }

        public int ReArt { get; set; }

        public decimal? ReBetrN { get; set; }

        public decimal? ReBetrM { get; set; }

        public decimal? ReBetrB { get; set; }

        public int SammelRe { get; set; }

        public string SammelId { get; set; }

        public decimal? Schohe { get; set; }

        public decimal? Wbw { get; set; }

        public decimal? Scproz { get; set; }

        public string Memo { get; set; }

        public decimal Mwst { get; set; }

        public decimal Anzahlung { get; set; }

        public int Text_Id { get; set; }

        public int Geb_Id { get; set; }

        public int Mahn_Id { get; set; }

        public int Konto_Id { get; set; }

        public decimal Summe_betr { get; set; }

        public decimal Restbetrag { get; set; }

        public decimal Betrag_gez { get; set; }

        public decimal Mahngebuehr { get; set; }

        public decimal Uneinbringbar { get; set; }

        public decimal Ueberzahlt { get; set; }

        public string Uneinbring_gr { get; set; }

        public int Mahnlevel { get; set; }

        public decimal Gutschrift { get; set; }

        /// <summary>
        /// Typed with the RechnungsStatus enum instead of an int. A new instance holds that enum's
        /// zero value.
        /// </summary>
        public DorleRix.Enums.RechnungsStatus Status { get; set; }

        public int Mc_ende { get; set; }

        public int? Lfdnr { get; set; }

        public DateTime? Letzte { get; set; }

        public int User_Id { get; set; }

        public int Adr_Id { get; set; }

        public int Sam_Id { get; set; }

        public int? Drnetto { get; set; }

        public int? Drbrutto { get; set; }

        public decimal? Frbetr1 { get; set; }

        public decimal? Frbetr2 { get; set; }

        public int? Privatauftrag { get; set; }

        public int Neue_rg { get; set; }

        public int Ein_Id { get; set; }

        public int Ab_Id { get; set; }

        public int? Mwstdruck { get; set; }

        public DateTime? Date_monat { get; set; }

        public DateTime? Date_korr { get; set; }

        public decimal? Brutto_alt { get; set; }

        public string Dd_mandant { get; set; }

        public int Eintreib { get; set; }

        public decimal Fremdk { get; set; }

        public decimal? Umsbs { get; set; }

        public int? Mandant { get; set; }

        public int Gutsch { get; set; }

        public int? Xml_rg { get; set; }

        public int? Ssh_geb_Id { get; set; }

        public DateTime? Gu_buch { get; set; }

        public int? Nichtdr_leer { get; set; }

        public int Layoutdy_Id { get; set; }

        public DateTime? Datevexport { get; set; }

        public DateTime? Datevstorno { get; set; }

        public int Vorsteuerabzug { get; set; }

        public DateTime? Importdatum { get; set; }

        public string LeitwegId { get; set; }

        public string Buchungsreferenz { get; set; }

        public string Lieferantennummer { get; set; }

        public string Bestellnummer { get; set; }

        public DateTime? Bestelldatum { get; set; }

        /// <summary>
        /// Stops at the first failure, so only one message is returned. With both keys unset, only
        /// the GU_ID message appears, because Gu_Id is checked before Id.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Gu_Id.Equals(int.MinValue))
            {
                errorText = "GU_ID nicht initialisiert.";
                return false;
            }
            if (Id.Equals(int.MinValue))
            {
                errorText = "ID nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
