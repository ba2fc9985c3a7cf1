/*
 * Holds one snapshot of vehicle and damage data for a Gu_Id and Rw_Id pair, mostly as strings and
 * int? values. The constructor marks both ids unset and sets Transferdatum to DateTime.MinValue.
 * Validate rejects unset ids and, once they pass, replaces that MinValue with the current time, so
 * calling it changes the object.
 */
using System;
using CombiPlusCore;

namespace DorleRix.Data
{
    public class VermarktungChronikData
    {
        public int Gu_Id { get; set; }
        public int Rw_Id { get; set; }
        public DateTime? Transferdatum { get; set; }
        public int? Fahrbereit { get; set; }
        public int? Rollfaehig { get; set; }
        public int? Airbag { get; set; }
        public int? Brandschaden { get; set; }
        public int? Wasserschaden { get; set; }
        public int? Dachschaden { get; set; }
        public int? Getriebeschaden { get; set; }
        public int? Diebstahl { get; set; }
        public int? Hagelschaden { get; set; }
        public int? Motorschaden { get; set; }
        public int Wiederbeschaffunguebertragen { get; set; }
        public string Lkz { get; set; }
        public string Plz { get; set; }
        public int? Rwfzbrief { get; set; }
        public string Ersatz { get; set; }
        public string Lohn { get; set; }
        public string Lack { get; set; }
        public string Neben { get; set; }
        public string Repkob { get; set; }
        public string Wwertb { get; set; }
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
        public string Tacho2 { get; set; }
        public string Tacho3 { get; set; }
        public string Motor { get; set; }
        public string Hubraum { get; set; }
        public string Leistung1 { get; set; }
        public string Leistung3 { get; set; }
        public string Tueren { get; set; }
        /// <summary>
        /// Baujahr, Ezulass, Hu and Au are strings here, while SshBereit1Data keeps the matching
        /// dates as DateTime?, so any transfer between the two needs parsing or formatting.
        /// </summary>
        public string Baujahr { get; set; }
        public string Ezulass { get; set; }
        public string Vorbesitzer { get; set; }
        public string Hu { get; set; }
        public string Au { get; set; }
        public string Bilder { get; set; }
        public string Flkz { get; set; }
        public string Vunr { get; set; }
        public string Schadnr { get; set; }
        public int? MwstAusweisbar { get; set; }
        /// <summary>
        /// MwstProz and DiffStProz are strings, whereas SshBereit1Data.Mwstproz is a decimal?.
        /// </summary>
        public string MwstProz { get; set; }
        public string DiffStProz { get; set; }
        public string WiederbeschaffungText { get; set; }
        public int? Getrieberisiko { get; set; }
        public int? Motorrisiko { get; set; }
        public int? Elektronikschaden { get; set; }
        public int? Reimport { get; set; }

        public VermarktungChronikData()
        {
            Gu_Id = int.MinValue;
            Rw_Id = int.MinValue;
            // Transferdatum is a DateTime? but starts as MinValue, not null; only that MinValue is
            // later stamped by Validate.
            Transferdatum = DateTime.MinValue;
            Wiederbeschaffunguebertragen = 0;
        }

        /// <summary>
        /// Checks Gu_Id first and then Rw_Id, returning at the first failure, so with both unset
        /// only "GU_ID nicht initialisiert." is reported.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            if (Gu_Id.Equals(int.MinValue))
            {
                errorText = "GU_ID nicht initialisiert.";
                return false;
            }

            if (Rw_Id.Equals(int.MinValue))
            {
                errorText = "RW_ID nicht initialisiert.";
                return false;
            }

            // A null Transferdatum stays null, because Nullable<DateTime>.Equals returns false for
            // a missing value compared with MinValue. A new object with both ids set gets the call
            // time here, and a second call keeps that time.
            if (Transferdatum.Equals(DateTime.MinValue))
                Transferdatum = DateTime.Now;
            return true;
        }
    }
}
