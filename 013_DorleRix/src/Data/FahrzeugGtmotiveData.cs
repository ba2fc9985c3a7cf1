/*
 * Carries the state of one vehicle calculation linked to a GuId: a calculation id, a browser URL
 * and a status code with its message. The constructor sets GuId to int.MinValue as an unset
 * marker. Validate rejects that marker, so GuId must be assigned before the object passes.
 */
namespace DorleRix.Data
{
    public class FahrzeugGtmotiveData
    {
        #region Properties
        public int GuId { get; set; }
        public int Gkz { get; set; }
        public string CalculationId { get; set; }
        public string Browserurl { get; set; }
        public int? Statuscode { get; set; }
        public string Statusmessage { get; set; }
        #endregion

        #region constructor
        public FahrzeugGtmotiveData()
        {
            GuId = int.MinValue;
        }
        #endregion

        #region public API
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (GuId.Equals(int.MinValue))
            {
                errorText = "GuId nicht initialisiert.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every field is an int, int? or string, so setting
        /// properties on the copy leaves the original unchanged.
        /// </summary>
        public FahrzeugGtmotiveData Clone()
        {
            return (FahrzeugGtmotiveData)this.MemberwiseClone();
        }
        #endregion

    }
}
