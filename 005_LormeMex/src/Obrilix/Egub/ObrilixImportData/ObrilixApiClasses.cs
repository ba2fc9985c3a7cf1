/*
 * Plain data classes whose lowercase and snake_case property names follow the field names of the
 * API's JSON. They hold no logic. Dates, document types and email kinds stay text here, whereas
 * the matching classes in LormeMex.Obrilix.Egub.Data use DateTime? and enums.
 */
namespace LormeMex.Obrilix.Egub.ObrilixImportData
{
    using System.Collections.Generic;

    /// -----------------------------------------------------------------------------------
    /// <summary>
    /// Daten für GTÜ Egub-API.
    /// </summary>
    /// -----------------------------------------------------------------------------------
    /// <summary>
    /// Einzelne Belegart mit Datei als Base64
    /// </summary>
    public class ObrilixDokument
    {
        /// <summary>
        /// Free text here, while Dokument in the Data namespace holds an ObrilixEgubBelegartEnum.
        /// </summary>
        public string belegart { get; set; }
        public string content { get; set; }
    }

    /// <summary>
    /// GTÜ-Daten des Haltes einer Rechnung
    /// </summary>
    public class ObrilixHalterdaten
    {
        public string rechnungNr { get; set; }
        public string nummer { get; set; }
        public string name { get; set; }
        public string ort { get; set; }
        public string plz { get; set; }
        public string strasse { get; set; }
        public string vorname { get; set; }
        public string zusatz{ get; set; }
    }

    /// <summary>
    /// GTÜ-Daten des Kunden der Rechnungen
    /// </summary>
    public class ObrilixKundendaten
    {
        public string bueronummer { get; set; }
        public string kundennummer { get; set; }
        public string uStellenTyp { get; set; }
        public string firmenbezeichnung1 { get; set; }
        public string firmenbezeichnung2 { get; set; }
        public string firmenbezeichnung3 { get; set; }
        public string strasse { get; set; }
        public string postleitzahl { get; set; }
        public string ort { get; set; }
        public string debitornummer { get; set; }
        public string bezahlart { get; set; }
        public List<ObrilixKundenEmail> emailAdressen { get; set; }

        /// <summary>
        /// Starting with an empty list lets addresses be added to a new object without a null
        /// check.
        /// </summary>
        public ObrilixKundendaten()
        {
          emailAdressen = new List<ObrilixKundenEmail>();
        }
    }

    /// <summary>
    /// GTÜ-emailadressen der Kunden der Rechnungen
    /// </summary>
    public class ObrilixKundenEmail
    {
        public string email { get; set; }
        /// <summary>
        /// Kept as text; KundenEmail uses ObrilixEgubKundenEmailArtEnum for the same field.
        /// </summary>
        public string art { get; set; }
    }

    /// <summary>
    /// GTÜ-Daten einer oder mehrere Rechnungen
    /// </summary>
    public class ObrilixRechnungen
    {
        public string rechnungNr { get; set; }
        public List<ObrilixDokument> dokuments { get; set; }
        public string fehlertext { get; set; }

        /// <summary>
        /// Unlike ObrilixKundendaten, this constructor creates no list, so dokuments stays null
        /// until it is assigned and readers must allow for that.
        /// </summary>
        public ObrilixRechnungen()
        {
        }
    }
 
    /// <summary>
    /// De GTÜ-Daten einer Rechnung
    /// </summary>
    public class ObrilixRechnungsdaten
    {
        public string rechnungsNr { get; set; }
        /// <summary>
        /// The date is kept as text; nothing here parses it.
        /// </summary>
        public string fakturdatum { get; set; }
        public string belegart { get; set; }
        public string referenz { get; set; }
        public string referenz2 { get; set; }
        public string belegempfaenger { get; set; }
        /// <summary>
        /// Amounts and the VAT rate are decimal so values keep exact decimal digits.
        /// </summary>
        public decimal nutzungsverguetung { get; set; }
        public decimal werksatz { get; set; }
        public decimal entgelt { get; set; }
        public decimal zeitzuschlag { get; set; }
        public decimal mehrwertSteuersatz { get; set; }
        public decimal ueberweisung { get; set; }
        public decimal abbuchung { get; set; }
        public string unterbuero { get; set; }
    }

    /// <summary>
    /// Token-Daten nach einem erfolgreichen Login an der Schnittstelle
    /// </summary>
    public class ObrilixToken
    {
        /// <summary>
        /// Names follow the OAuth 2.0 token response. expires_in is a count of seconds, which Token
        /// in the Data namespace adds to its creation time to get ExpiresTime.
        /// </summary>
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
    }
}
