/*
 * Holds one history entry for an invoice: which invoice, which user, when, and the text. Both ids
 * start at int.MinValue. Validate checks Rg_id before User_id and returns at the first that is
 * still unset, so only one message is reported even when both are missing.
 */
using System;

namespace DorleRix.Data
{
    public class RechnungsHistorieData
    {
        #region Properties
        public int Rg_id { get; set; }
        public int User_id { get; set; }
        public DateTime Zeit { get; set; }
        public string Text { get; set; }

        #endregion

        #region constructor
        public RechnungsHistorieData()
        {
            Rg_id = int.MinValue;
            User_id = int.MinValue;
        }
        #endregion

        #region public API
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Rg_id.Equals(int.MinValue))
            {
                errorText = "Rg_id nicht initialisiert.";
                return false;
            }

            if (User_id.Equals(int.MinValue))
            {
                errorText = "User_id nicht initialisiert.";
                return false;
            }

            return true;
        }

        #endregion


    }
}
