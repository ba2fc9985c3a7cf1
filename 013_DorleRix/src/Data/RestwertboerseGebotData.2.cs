namespace DorleRix.Data
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Implementiert die Datenklasse für die Resrwertbörse.
    /// </summary>
    public class RestwertboerseGebotData
    {
        /// <summary>
        /// Holt oder setzt die Gutachtenid.
        /// </summary>
        public int Gu_Id { get; set; }

        /// <summary>
        /// Holt oder setzt die Gutachtennummer.
        /// </summary>
        public string Gkz { get; set; }

        /// <summary>
        /// Holt oder setzt die LocalId.
        /// </summary>
        public string LocalId { get; set; }

        /// <summary>
        /// Holt oder setzt die BoerseId.
        /// </summary>
        public string BoerseId { get; set; }

        /// <summary>
        /// Holt oder setzt die GebotId.
        /// </summary>
        public string GebotId { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotWert.
        /// </summary>
        public decimal? GebotWert { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotName1.
        /// </summary>
        public string GebotName1 { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotName2.
        /// </summary>
        public string GebotName2 { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotName3.
        /// </summary>
        public string GebotName3 { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotStrasse.
        /// </summary>
        public string GebotStrasse { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotLand.
        /// </summary>
        public string GebotLand { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotPlz.
        /// </summary>
        public string GebotPlz { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotOrt.
        /// </summary>
        public string GebotOrt { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotTel1.
        /// </summary>
        public string GebotTel1 { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotTel2.
        /// </summary>
        public string GebotTel2 { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotFax.
        /// </summary>
        public string GebotFax { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotEmail.
        /// </summary>
        public string GebotEmail { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotKontakt.
        /// </summary>
        public string GebotKontakt { get; set; }

        /// <summary>
        /// Holt oder setzt den GebotDepart.
        /// </summary>
        public string GebotDepart { get; set; }

        /// <summary>
        /// Holt oder setzt das Bindedatum.
        /// </summary>
        public DateTime? Bindedatum { get; set; }

        /// <summary>
        /// Holt oder setzt das GebotDatum.
        /// </summary>
        public DateTime? GebotDatum { get; set; }

        /// <summary>
        /// Holt oder setzt die GebotMobil1.
        /// </summary>
        public string GebotMobil1 { get; set; }

        /// <summary>
        /// Holt oder setzt die GebotMobil2.
        /// </summary>
        public string GebotMobil2 { get; set; }

        /// <summary>
        /// Holt oder setzt den Selekt.
        /// </summary>
        public string Selekt { get; set; }

        /// <summary>
        /// Holt oder setzt Blatt.
        /// </summary>
        public int? Blatt { get; set; }

        /// <summary>
        /// Liefert den BieterName aus GebotName1 und GebotName2 zusammengebaut.
        /// </summary>
        [XmlIgnore]
        public string BieterName
        {
            // Joins the two name parts with a single space only when both are non-empty, so a
            // missing part never leaves a stray space. Example: "Auto" and "Handel" give "Auto
            // Handel", and null with "Handel" gives "Handel".
            get
            {
                if (!string.IsNullOrEmpty(GebotName1) && !string.IsNullOrEmpty(GebotName2))
                    return GebotName1 + " " + GebotName2;
                else if (!string.IsNullOrEmpty(GebotName1))
                    return GebotName1;
                else if (!string.IsNullOrEmpty(GebotName2))
                    return GebotName2;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Initialisiert eine Instanz von <see cref="RestwertboerseGebotData"/>.
        /// </summary>
        public RestwertboerseGebotData()
            : base()
        {
            // int.MinValue marks Gu_Id as unset so that Validate can report it.
            Gu_Id = int.MinValue;
        }

        /// <summary>
        /// Validiert das Datenobjekt auf gueltige Inhalte.
        /// </summary>
        /// <param name="errorText">Gefundener(n) Fehlertext(e).</param>
        /// <returns>True bei fehlerfrei, False bei Fehler aufgetreten.</returns>
        public bool Validate(out string errorText)
        {
            // Unlike the single-check validators, this one collects every failure, one per line,
            // and returns true only when nothing was added.
            errorText = string.Empty;

            if (Gu_Id.Equals(int.MinValue))
            {
                errorText += "Gu_Id nicht initialisiert." + Environment.NewLine;
            }

            // string.IsNullOrEmpty treats null and "" alike as missing. A string of only spaces
            // passes.
            if (string.IsNullOrEmpty(Gkz))
            {
                errorText += "Gkz nicht initialisiert." + Environment.NewLine;
            }

            if (string.IsNullOrEmpty(BoerseId))
            {
                errorText += "BoerseId nicht initialisiert." + Environment.NewLine;
            }

            if (string.IsNullOrEmpty(LocalId))
            {
                errorText += "LocalId nicht initialisiert." + Environment.NewLine;
            }

            if (string.IsNullOrEmpty(GebotId))
            {
                errorText += "GebotId nicht initialisiert." + Environment.NewLine;
            }

            return string.IsNullOrEmpty(errorText);
        }

        /// <summary>
        /// Vergleicht die GebotWert-Eigenschaft mit dem angegebenen GebotWert.
        /// </summary>
        /// <param name="gebotWertToCompare">Wert der verglichen werden soll.</param>
        /// <returns>A signed number indicating the relative values of the GebotWert property and the gebotWertToCompare argument; a missing value is treated as zero.</returns>
        public int GebotWertCompareTo(decimal? gebotWertToCompare)
        {
            // A missing value counts as zero. Example: GebotWert null against 100 gives -1, and
            // both null give 0. So an absent bid sorts with zero bids rather than throwing.
            if (GebotWert.HasValue && gebotWertToCompare.HasValue)
                return GebotWert.Value.CompareTo(gebotWertToCompare.Value);
            else if (GebotWert.HasValue)
                return GebotWert.Value.CompareTo(decimal.Zero);
            else if (gebotWertToCompare.HasValue)
                return decimal.Zero.CompareTo(gebotWertToCompare.Value);
            else
                return 0;
        }
    }
}
