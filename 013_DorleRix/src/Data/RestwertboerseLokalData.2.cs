namespace DorleRix.Data
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Implementiert die Datenklasse für die Resrwertbörse.
    /// </summary>
    public class RestwertboerseLokalData
    {
        /// <summary>
        /// Holt oder setzt die Gutachtenid.
        /// </summary>
        public int Gu_Id { get; set; }

        /// <summary>
        /// Holt oder setzt die Kommunikationsid.
        /// </summary>
        public int? Com_Id { get; set; }

        /// <summary>
        /// Holt oder setzt die Adresseid.
        /// </summary>
        public int? Adr_Id { get; set; }

        /// <summary>
        /// Holt oder setzt den Betrag.
        /// </summary>
        public decimal? Betrag { get; set; }

        /// <summary>
        /// Holt oder setzt Sel.
        /// </summary>
        public int? Sel { get; set; }

        /// <summary>
        /// Holt oder setzt das Bindedatum.
        /// </summary>
        public DateTime? Bindedatum { get; set; }

        /// <summary>
        /// Holt oder setzt das Blatt.
        /// </summary>
        public int? Blatt { get; set; }

        /// <summary>
        /// Holt oder setzt das Datum.
        /// </summary>
        public DateTime? Datum { get; set; }

        /// <summary>
        /// Holt oder setzt die Callcenter.
        /// </summary>
        public string Cc { get; set; }

        /// <summary>
        /// Holt oder setzt das Geburtsdatum.
        /// </summary>
        public DateTime? Gebdatum { get; set; }

        /// <summary>
        /// Holt oder setzt die Nr.
        /// </summary>
        public int Nr { get; set; }

        /// <summary>
        /// Holt oder setzt die Anrede.
        /// </summary>
        public string Anrede { get; set; }

        /// <summary>
        /// Holt oder setzt den Titel.
        /// </summary>
        public string Titel { get; set; }

        /// <summary>
        /// Holt oder setzt den Name 1.
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// Holt oder setzt den Name 2.
        /// </summary>
        public string Name2 { get; set; }

        /// <summary>
        /// Holt oder setzt den Name 3.
        /// </summary>
        public string Name3 { get; set; }

        /// <summary>
        /// Holt oder setzt die Strasse.
        /// </summary>
        public string Strasse { get; set; }

        /// <summary>
        /// Holt oder setzt die PLZ.
        /// </summary>
        public string Plz { get; set; }

        /// <summary>
        /// Holt oder setzt die Amtl.Gemeindeschluessel.
        /// </summary>
        public string Akz { get; set; }

        /// <summary>
        /// Holt oder setzt den Ort.
        /// </summary>
        public string Ort { get; set; }

        /// <summary>
        /// Holt oder setzt den Ansprechpartner.
        /// </summary>
        public string Ansprech { get; set; }

        /// <summary>
        /// Holt oder setzt die Telefonnummer.
        /// </summary>
        public string Telefon { get; set; }

        /// <summary>
        /// Holt oder setzt die Faxnummer.
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Holt oder setzt die Mobilfunknummer1.
        /// </summary>
        public string Mobil1 { get; set; }

        /// <summary>
        /// Holt oder setzt die Mobilfunknummer2.
        /// </summary>
        public string Mobil2 { get; set; }

        /// <summary>
        /// Holt oder setzt die E-Mail-Adresse.
        /// </summary>
        public string Mail { get; set; }

        /// <summary>
        /// Initialisiert eine Instanz von <see cref="RestwertboerseLokalData"/>.
        /// </summary>
        public RestwertboerseLokalData() : base()
        {
            // int.MinValue marks Gu_Id as unset. Nr is not initialised and stays at 0.
            Gu_Id = int.MinValue;
        }

        /// <summary>
        /// Validiert das Datenobjekt auf gueltige Inhalte.
        /// </summary>
        /// <param name="errorText">Gefundener(n) Fehlertext(e).</param>
        /// <returns>True bei fehlerfrei, False bei Fehler aufgetreten.</returns>
        public bool Validate(out string errorText)
        {
            // Only Gu_Id is checked. Messages are appended line by line, in the same style as the
            // bid validator.
            errorText = string.Empty;

            if (Gu_Id.Equals(int.MinValue))
            {
                errorText += "Gu_Id nicht initialisiert." + Environment.NewLine;
            }

            return string.IsNullOrEmpty(errorText);
        }

        /// <summary>
        /// Vergleicht die Betrag-Eigenschaft mit dem angegebenen Betrag.
        /// </summary>
        /// <param name="betragToCompare">Betrag der verglichen werden soll.</param>
        /// <returns>A signed number indicating the relative values of the Betrag property and the betragToCompare argument; a missing value is treated as zero.</returns>
        public int BetragCompareToDescending(decimal? betragToCompare)
        {
            // Despite the name, this compares in ascending order, exactly like GebotWertCompareTo.
            // A caller wanting descending order has to negate the result or swap the operands. A
            // missing amount counts as zero, so null against 50 gives -1.
            if (this.Betrag.HasValue && betragToCompare.HasValue)
                return this.Betrag.Value.CompareTo(betragToCompare.Value);
            else if (this.Betrag.HasValue)
                return Betrag.Value.CompareTo(decimal.Zero);
            else if (betragToCompare.HasValue)
                return decimal.Zero.CompareTo(betragToCompare.Value);
            else
                return 0;
        }
    }
}
