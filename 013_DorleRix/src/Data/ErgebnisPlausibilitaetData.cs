namespace DorleRix.Data
{
    /// <summary>
    /// Plausibility of a report's result (T_GU_ERGEBNIS_PLAUSIBILITAET); Gu_id starts as
    /// int.MinValue so that Validate can tell a value that was never set.
    /// </summary>
    public class ErgebnisPlausibilitaetData
    {
        public ErgebnisPlausibilitaetData()
        {
            this.Gu_id = int.MinValue;
        }

        public int Gu_id { get; set; }

        public int Plausibel_id { get; set; }

        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Gu_id.Equals(int.MinValue))
            {
                errorText = $"{nameof(Gu_id)} nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
