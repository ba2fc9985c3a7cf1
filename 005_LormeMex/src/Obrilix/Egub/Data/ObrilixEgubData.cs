namespace LormeMex.Obrilix.Egub.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// -----------------------------------------------------------------------------------
    /// <summary>
    /// Daten für GTÜ Egub-API.
    /// </summary>
    /// -----------------------------------------------------------------------------------
    /// <summary>
    /// Einzelne Belegart mit Datei als Base64
    /// </summary>
    public class Dokument
    {
        /// <summary>
        /// Belegart des Dokuments
        /// </summary>
        public ObrilixEgubBelegartEnum BelegArt { get; set; }

        /// <summary>
        /// Dokument als Base64 codiert
        /// </summary>
        public string Content { get; set; }
    }

    /// <summary>
    /// GTÜ-Daten des Haltes einer Rechnung
    /// </summary>
    public class Halterdaten
    {
        public string RechnungNr { get; set; }
        public string Nummer { get; set; }
        public string Name { get; set; }
        public string Ort { get; set; }
        public string Plz { get; set; }
        public string Strasse { get; set; }
        public string Vorname { get; set; }
        public string Zusatz{ get; set; }
    }

    /// <summary>
    /// GTÜ-Daten des Kunden der Rechnungen
    /// </summary>
    public class Kundendaten
    {
        public string Bueronummer { get; set; }
        public string Kundennummer { get; set; }
        public string UStellenTyp { get; set; }
        public string Firmenbezeichnung1 { get; set; }
        public string Firmenbezeichnung2 { get; set; }
        public string Firmenbezeichnung3 { get; set; }
        public string Strasse { get; set; }
        public string Postleitzahl { get; set; }
        public string Ort { get; set; }
        public string Debitornummer { get; set; }
        public string Bezahlart { get; set; }
        /// <summary>
        /// Created empty so callers can add addresses without a null check.
        /// </summary>
        public List<KundenEmail> EmailAdressen { get; set; }

        public Kundendaten()
        {
            EmailAdressen = new List<KundenEmail>();
        }
    }

    /// <summary>
    /// GTÜ-emailadressen der Kunden der Rechnungen
    /// </summary>
    public class KundenEmail
    {
        public string Email { get; set; }
        public ObrilixEgubKundenEmailArtEnum Art { get; set; }
    }

    /// <summary>
    /// GTÜ-Daten einer oder mehreren Rechnungen
    /// </summary>
    public class Rechnungen
    {
        public string RechnungNr { get; set; }
        public List<Dokument> Dokuments { get; set; }
        public string Fehlertext { get; set; }
        public Rechnungen()
        {
            // Created empty so a response without documents still gives an iteration-safe list.
            Dokuments = new List<Dokument>();
        }
    }

    /// <summary>
    /// De GTÜ-Daten einer Rechnung
    /// </summary>
    public class Rechnungsdaten
    {
        public string RechnungsNr { get; set; }
        /// <summary>
        /// Nullable because a date that cannot be read or is missing must stay distinguishable from
        /// a real date.
        /// </summary>
        public DateTime? Fakturdatum { get; set; }
        public ObrilixEgubBelegartEnum Belegart { get; set; }
        public string Referenz { get; set; }
        public string Referenz2 { get; set; }
        public string Belegempfaenger { get; set; }
        public decimal Nutzungsverguetung { get; set; }
        public decimal Werksatz { get; set; }
        public decimal Entgelt { get; set; }
        public decimal Zeitzuschlag { get; set; }
        public decimal MehrwertSteuersatz { get; set; }
        public decimal Ueberweisung { get; set; }
        public decimal Abbuchung { get; set; }
        public string Unterbuero { get; set; }


        /// <summary>
        /// Tabellenkopf für CSV-Datei
        /// </summary>
        /// <value>String</value>
        public static string CatpureCsvFormat
        {
            get
            {
                // The column order must match ToString, otherwise header and values no longer line
                // up in the CSV file.
                var result = new StringBuilder();
                result.Append("RechnungsNr;");
                result.Append("Fakturdatum;");
                result.Append("Belegart;");
                result.Append("Referenz;");
                result.Append("Referenz2;");
                result.Append("Belegempfaenger;");
                result.Append("Nutzungsverguetung;");
                result.Append("Werksatz;");
                result.Append("Entgelt;");
                result.Append("Zeitzuschlag;");
                result.Append("MehrwertSteuersatz;");
                result.Append("Ueberweisung;");
                result.Append("Abbuchung;");
                // The last column has no trailing separator, just like Unterbuero in ToString.
                result.Append("Unterbuero");
                return result.ToString();
            }
        }

        /// <summary>
        /// CSV-Datensatz für Textdatei
        /// </summary>
        public override string ToString()
        {
            // Values are written with the current culture, e.g. 19.5 becomes "19,5" on a German
            // system, so the semicolon separator keeps the decimal comma from splitting a column.
            var result = new StringBuilder();
            result.Append(RechnungsNr + ";");
            // A null date becomes an empty field, e.g. "R1;;...".
            result.Append($"{Fakturdatum};");
            result.Append($"{Belegart};");
            result.Append(Referenz + ";");
            result.Append(Referenz2 + ";");
            result.Append(Belegempfaenger + ";");
            result.Append($"{Nutzungsverguetung};");
            result.Append($"{Werksatz};");
            result.Append($"{Entgelt};");
            result.Append($"{Zeitzuschlag};");
            result.Append($"{MehrwertSteuersatz};");
            result.Append($"{Ueberweisung};");
            result.Append($"{Abbuchung};");
            // Null becomes empty explicitly; the other strings get the same result through string
            // concatenation.
            result.Append( (Unterbuero ?? "") );

            return result.ToString();
        }
    }

    /// <summary>
    /// Hilfsdaten für API
    /// </summary>
    public class Token
    {

        /// <summary>
        /// Token-Daten nach einem erfolgreichen Login an der Schnittstelle
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Gültigkeitsdauer des Tokens in Sekunden
        /// </summary>
        public int ExpiresIn { get; set; }

        /// <summary>
        /// Tokenart lt. Webservice
        /// </summary>
        public string TokenType { get; set; }

        /// <summary>
        /// DateTime, ab der das Token verfällt.
        /// </summary>
        public DateTime ExpiresTime { 
          get
          {
            // Counted from when this object was created, not from when the server issued the
            // token: with ExpiresIn 3600 and creation at 10:00:00, the result is 11:00:00. So
            // create the object as soon as the response arrives.
            return _currentByCreate.AddSeconds(ExpiresIn);
          }
        }

        #region Constructors (1) 

        public Token()
        {
            // Local time, so compare ExpiresTime against DateTime.Now, not UtcNow.
            _currentByCreate = DateTime.Now;
        }

    #endregion Constructors 

    #region Private Fields (1) 

        private DateTime _currentByCreate; 

    #endregion Private Fields 
    }

    /// <summary>
    /// Anfrage-Datensatz für Login-Anfrage in GTÜ Login-Anfrage muss mit Daten gefüllt werden
    /// Include requirments: Content-Type: application/x-www-form-urlencoded
    /// </summary>
    public class TokenRequest
    {
        /// <summary>
        /// VErlangter WS-Scope (vorgegeben)
        /// </summary>
        public string scope { get; set; } = "dpsApi";

        /// <summary>
        /// Kunden-ID bei Lt. GTÜ (vorgegeben)
        /// </summary>
        public string client_id { get; set; } = "YOUR_CLIENT_ID";

        /// <summary>
        /// Client-Passwort Lt. GTÜ (vorgegeben)
        /// </summary>
        public string client_secret { get; set; } = "YOUR_CLIENT_SECRET";

        /// <summary>
        /// Art des Clientlogins (vorgegeben)
        /// </summary>
        public string grant_type { get; set; } = "password";

        /// <summary>
        /// Benutzernennung in GTÜ-Portal bzw. GTÜ-Pools
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Kennwort zu Benutzernemnung in GTÜ-Portal bzw. GTÜ-Pools
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// GTÜ-Poolnummer
        /// </summary>
        public string bueronr { get; set; }

        /// <summary>
        /// CSV-String für Post-Daten
        /// </summary>
        public override string ToString()
        {
            // Username and Password are percent-encoded so that a "&", "=" or "+" stays inside its
            // field; the other values are appended as they are.
            var result = new StringBuilder();
            result.Append("scope=" + scope + "&" );
            result.Append("client_id=" + client_id + "&");
            result.Append("client_secret=" + client_secret + "&");
            result.Append("grant_type=" + grant_type + "&");
            result.Append("Username=" + Uri.EscapeDataString(Username ?? "") + "&");
            result.Append("Password=" + Uri.EscapeDataString(Password ?? "") + "&");
            // The last pair has no trailing "&".
            result.Append("bueronr=" + bueronr);
            return result.ToString();
        }
    }
}
