/*
 * Holds the values of a repair invoice check for one report, identified by Gu_id, as nullable
 * amounts, dates and strings with no calculation of its own. Abzugsum is stored next to the
 * individual deduction fields rather than computed from them, so nothing here ties it to their
 * sum. The constructor marks Gu_id unset, and Validate checks only that.
 */
using System;

namespace DorleRix.Data
{
    public class ReparaturRechnungspruefungData
    {
        #region Properties
        public int Gu_id { get; set; }

        public string Nrg { get; set; }

        public string Nrr { get; set; }

        public DateTime? Datumg { get; set; }

        public DateTime? Datumr { get; set; }

        public decimal? Repkog { get; set; }

        public decimal? Repkor { get; set; }

        public int? Schaden1 { get; set; }

        public DateTime? Schaden2 { get; set; }

        public string Schaden3 { get; set; }

        public decimal? Lohn { get; set; }

        public decimal? Lack { get; set; }

        public decimal? Ersatz { get; set; }

        /// <summary>
        /// The deduction fields form groups numbered 1 to 3 per prefix (Abzugl, Abzuge, Abzugn,
        /// Abzugwl, Abzugwe). Each is nullable, so an empty cell is null rather than 0.
        /// </summary>
        public decimal? Abzugl1 { get; set; }

        public decimal? Abzugl2 { get; set; }

        public decimal? Abzugl3 { get; set; }

        public decimal? Abzuge1 { get; set; }

        public decimal? Abzuge2 { get; set; }

        public decimal? Abzuge3 { get; set; }

        public decimal? Abzugn1 { get; set; }

        public decimal? Abzugn2 { get; set; }

        public decimal? Abzugn3 { get; set; }

        public decimal? Abzugwl1 { get; set; }

        public decimal? Abzugwl2 { get; set; }

        public decimal? Abzugwl3 { get; set; }

        public decimal? Abzugwe1 { get; set; }

        public decimal? Abzugwe2 { get; set; }

        public decimal? Abzugwe3 { get; set; }

        public decimal? Sonst { get; set; }

        public decimal? Abzugsum { get; set; }

        public decimal? Ersatz1 { get; set; }

        public decimal? Ersatz2 { get; set; }

        public decimal? Mwstproz { get; set; }

        public string Gunr { get; set; }

        #endregion

        #region constructor
        public ReparaturRechnungspruefungData()
        {
            Gu_id = int.MinValue;
        }
        #endregion

        #region public API
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Gu_id.Equals(int.MinValue))
            {
                // ToUpper turns the message into 'GU_ID nicht initialisiert.', so the field name
                // appears in upper case, unlike the messages of the other types.
                errorText = "Gu_id".ToUpper() + " nicht initialisiert.";
                return false;
            }

            return true;
        }

        #endregion

    }
}
