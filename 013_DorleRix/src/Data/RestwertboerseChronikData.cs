/*
 * Records one transfer of a report's vehicle to a residual value exchange. It holds the report and
 * provider ids, the exchange and local ids, dates, damage and condition flags, cost and value
 * amounts, vehicle details and claim numbers. The constructor sets both ids to int.MinValue and
 * Transferdatum to DateTime.MinValue as unset markers. Validate rejects an unset Gu_Id or Rw_Id,
 * in that order, and otherwise stamps a missing Transferdatum with the current time, so a
 * successful call can change the object.
 */
using System;

namespace DorleRix.Data
{
    public class RestwertboerseChronikData
    {

        #region Properties

        /// <summary>
        /// Id zum übertragenen Gutachten
        /// </summary>
        public int Gu_Id { get; set; }

        /// <summary>
        /// Id vom Dienstleister
        /// </summary>
        public int Rw_Id { get; set; }

        public string BoerseId { get; set; }

        public string LocalId { get; set; }

        /// <summary>
        /// Transferdatum is nullable, but the constructor gives it DateTime.MinValue rather than
        /// null. Validate replaces only DateTime.MinValue, so a null assigned later passes Validate
        /// and stays null.
        /// </summary>
        public DateTime? Transferdatum { get; set; }

        public DateTime? Einstellfrist { get; set; }

        /// <summary>
        /// The damage and condition flags are int? values, so a flag that was never set is null,
        /// which is distinct from 0.
        /// </summary>
        public int? Airbag { get; set; }

        public int? Brandschaden { get; set; }

        public int? Wasserschaden { get; set; }

        public int? Getriebeschaden { get; set; }

        public int? Getrieberisiko { get; set; }

        public int? Hagelschaden { get; set; }

        public int? Motorschaden { get; set; }

        public int? Motorrisiko { get; set; }

        /// <summary>
        /// Wiederbeschaffunguebertragen and Wiederbeschaffungswertregelbesteuert are plain ints,
        /// unlike the nullable flags around them, so they are never null and start at 0.
        /// </summary>
        public int Wiederbeschaffunguebertragen { get; set; }

        public int? Elektronikschaden { get; set; }

        /// <summary>
        /// Regionalradius is a string here, while the property of the same name in
        /// RestwertboerseEinstelldatenData is an int?, so copying between the two needs a
        /// conversion.
        /// </summary>
        public string Regionalradius { get; set; }

        public int? Reimport { get; set; }

        public string Lkz { get; set; }

        public string Plz { get; set; }

        public int? RwFzBrief { get; set; }

        public decimal? Ersatz { get; set; }

        public decimal? Lohn { get; set; }

        public decimal? Lack { get; set; }

        public decimal? Neben { get; set; }

        public decimal? Repkon { get; set; }

        public decimal? Wwertb { get; set; }

        public int Wiederbeschaffungswertregelbesteuert { get; set; }

        public string Fkba { get; set; }

        public string Fnr { get; set; }

        public string Fart { get; set; }

        public string Faufbau { get; set; }

        public string Ffabrikat { get; set; }

        public string Ftyp { get; set; }

        public string Funtertyp { get; set; }

        public string Farbe { get; set; }

        public string Tacho1 { get; set; }

        public int? Tacho2 { get; set; }

        public string Tacho3 { get; set; }

        public string Motor { get; set; }

        public int? Hubraum { get; set; }

        public string Leistung1 { get; set; }

        public string Leistung3 { get; set; }

        public int? Tueren { get; set; }

        public DateTime? Baujahr { get; set; }

        public DateTime? Ezulass { get; set; }

        public int? Vorbesitzer { get; set; }

        public DateTime? Hu { get; set; }

        public DateTime? Au { get; set; }

        public string Bilder { get; set; }

        public string Flkz { get; set; }

        public string Vunr { get; set; }

        public string Schadnr { get; set; }

        public decimal? Mwstproz { get; set; }

        public int? MwstAusweisbar { get; set; }

        public int? Fahrzeugteile { get; set; }

        public int? Fahrbereit { get; set; }

        public int? Rollfaehig { get; set; }

        public int? Fahrzeugbriefentwertet { get; set; }

        public int? Rechtslenker { get; set; }

        public int? Diebstahlruecklaeufer { get; set; }

        public int? Nurfahrerhaus { get; set; }

        #endregion

        #region Constructor
        public RestwertboerseChronikData()
        {
            Gu_Id = int.MinValue;
            Rw_Id = int.MinValue;
            Transferdatum = DateTime.MinValue;
            Wiederbeschaffunguebertragen = 0;
        }
        #endregion

        #region public API
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Gu_Id.Equals(int.MinValue))
            {
                errorText = "Gu_Id nicht initialisiert.";
                return false;
            }

            if (Rw_Id.Equals(int.MinValue))
            {
                errorText = "Rw_Id nicht initialisiert.";
                return false;
            }

            // Runs only after both ids have passed, so an instance rejected for a missing id keeps
            // DateTime.MinValue. Example: a new object with Gu_Id and Rw_Id set returns true and
            // now carries the time of this call.
            if (Transferdatum.Equals(DateTime.MinValue))
            {
                Transferdatum = DateTime.Now;
            }
            return true;
        }
        #endregion

    }
}
