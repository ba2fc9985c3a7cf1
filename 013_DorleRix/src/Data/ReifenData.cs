/*
 * Holds one tyre row of a report, keyed by Gu_id and the row number Zeile, with several
 * descriptive strings and a nullable decimal Rprof. The constructor sets both keys to int.MinValue
 * so Validate can reject rows whose keys were never assigned.
 */
namespace DorleRix.Data
{
    public class ReifenData
    {
        #region Properties
        public int Gu_id { get; set; }
        public int Gkz { get; set; }
        public int Zeile { get; set; }
        public string Rpos { get; set; }
        public string Rdim { get; set; }
        public string Rfabr { get; set; }
        public string Rart { get; set; }
        public string Rzustand { get; set; }
        public decimal? Rprof { get; set; }
        #endregion

        #region constructor
        public ReifenData()
        {
            Gu_id = int.MinValue;
            Zeile = int.MinValue;
        }
        #endregion

        #region public API
        public bool Validate(out string errorText)
        {
            // Both checks run without returning early. When both keys are unset, the Zeile message
            // replaces the Gu_id one, so only 'Zeile nicht initialisiert.' is returned.
            errorText = string.Empty;
            if (Gu_id.Equals(int.MinValue))
            {
                errorText = "Gu_id nicht initialisiert.";
            }
            if (Zeile.Equals(int.MinValue))
            {
                errorText = "Zeile nicht initialisiert.";
            }

            return string.IsNullOrEmpty(errorText);
        }

        /// <summary>
        /// MemberwiseClone returns a shallow copy. Every field is an int, string or nullable
        /// decimal, so changing the copy's properties leaves the original unchanged.
        /// </summary>
        public ReifenData Clone()
        {
            return this.MemberwiseClone() as ReifenData;
        }

        #endregion


    }
}
