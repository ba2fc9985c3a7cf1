/*
 * Holds the settings for listing one report's vehicle on residual value exchanges: location,
 * mileage, condition and damage flags, a listing deadline, regional market options and a group of
 * Sammel_ int fields. OptionenText turns the flags into a comma-separated German summary. It is
 * computed on every read and marked XmlIgnore, so it never appears in the XML. The constructor
 * marks Gu_id unset with int.MinValue, and the class has no Validate method.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DorleRix.Data
{
    public class RestwertboerseEinstelldatenData
    {
        #region Properties
        public int Gu_id { get; set; }
        public string Lkz { get; set; }
        public string Plz { get; set; }
        public int Laufleistung { get; set; }
        public int? Rwmwst { get; set; }
        public int? Rwfzbrief { get; set; }
        public int? Fahrzeugbriefentwertet { get; set; }
        public int? Fahrbereit { get; set; }
        public int? Rollfaehig { get; set; }
        public int? Rechtslenker { get; set; }
        public int? Reimport { get; set; }
        public int? Diebstahlruecklaeufer { get; set; }
        public int? Fahrzeugteile { get; set; }
        public int? Nurfahrerhaus { get; set; }
        public int? Airbag { get; set; }
        public int? Brandschaden { get; set; }
        public int? Hagelschaden { get; set; }
        public int? Elektronikschaden { get; set; }
        public int? Getriebeschaden { get; set; }
        public int? Getrieberisiko { get; set; }
        public int? Motorschaden { get; set; }
        public int? Motorrisiko { get; set; }
        public int? Wasserschaden { get; set; }
        /// <summary>
        /// Einstellfrist is a non-nullable DateTime here but nullable in RestwertboerseChronikData,
        /// so a new instance holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime Einstellfrist { get; set; }
        public int Kalkstatus { get; set; }
        public int Regionalmarkt { get; set; }
        public int? Regionalradius { get; set; }
        public int? Sammel_zentral_id { get; set; }
        public int Sammel_autoonline { get; set; }
        public int Sammel_cartv { get; set; }
        public int Sammel_carcasion { get; set; }
        public int Sammel_wom { get; set; }
        public int Sammel_winvalue { get; set; }
        public int Sammel_crashcar24 { get; set; }
        public int Sammel_restwert24 { get; set; }
        public int Sammel_ecx { get; set; }
        public int Optional_rw40 { get; set; }
        public int? Dachschaden { get; set; }
        public int? Haendlerfahrzeug { get; set; }
        public int WiederbeschaffungUebertragen { get; set; }

        [XmlIgnore]
        public string OptionenText
        {
            get
            {
                // Each flag adds its phrase only when it holds exactly 1. Equals(1) on a null int?
                // returns false, and 0 or any other value such as 2 also adds nothing.
                List<string> optionen = new List<string>();
                // Phrases are added in this fixed order, which differs from the property order:
                // Rwfzbrief and Rwmwst come first and Haendlerfahrzeug last.
                if (Rwfzbrief.Equals(1)) { optionen.Add("Fahrzeugbrief vorhanden"); }
                if (Rwmwst.Equals(1)) { optionen.Add("MwSt ausweisbar"); }
                if (Fahrzeugbriefentwertet.Equals(1)) { optionen.Add("Fahrzeugbrief wurde entwertet"); }
                if (Fahrbereit.Equals(1)) { optionen.Add("fahrbereit"); }
                if (Rollfaehig.Equals(1)) { optionen.Add("rollfähig"); }
                if (Rechtslenker.Equals(1)) { optionen.Add("RHD"); }
                if (Reimport.Equals(1)) { optionen.Add("Re-Import"); }
                if (Diebstahlruecklaeufer.Equals(1)) { optionen.Add("Diebstahlrückläufer"); }
                if (Fahrzeugteile.Equals(1)) { optionen.Add("es werden nur Fahrzeugteile angeboten"); }
                if (Nurfahrerhaus.Equals(1)) { optionen.Add("es wird nur Fahrerhaus angeboten"); }
                if (Airbag.Equals(1)) { optionen.Add("Airbag[s] wurde[n] ausgelöst"); }
                if (Brandschaden.Equals(1)) { optionen.Add("Brandschaden"); }
                if (Hagelschaden.Equals(1)) { optionen.Add("Hagelschaden"); }
                if (Elektronikschaden.Equals(1)) { optionen.Add("Elektronikschaden"); }
                if (Getriebeschaden.Equals(1)) { optionen.Add("Getriebeschaden"); }
                if (Getrieberisiko.Equals(1)) { optionen.Add("Risiko Getriebeschaden"); }
                if (Motorschaden.Equals(1)) { optionen.Add("Motorschaden"); }
                if (Motorrisiko.Equals(1)) { optionen.Add("Risiko Motorschaden"); }
                if (Wasserschaden.Equals(1)) { optionen.Add("Wasserschaden"); }
                // Dachschaden and Optional_rw40 have no phrase here, so setting them to 1 changes
                // nothing in the text.
                if (Haendlerfahrzeug.Equals(1)) { optionen.Add("Händlerfahrzeug"); }
                // Example: Fahrbereit 1, Airbag 1 and Motorschaden null give 'fahrbereit,
                // Airbag[s] wurde[n] ausgelöst'. With no flag at 1 the result is an empty string.
                return string.Join(", ", optionen.ToArray());
            }
        }
        #endregion

        #region constructor
        public RestwertboerseEinstelldatenData()
        {
            Gu_id = int.MinValue;
        }
        #endregion
    }
}
