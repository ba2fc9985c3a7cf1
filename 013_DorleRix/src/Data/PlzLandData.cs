namespace DorleRix.Data
{
    /// <summary>
    /// Pairs a Plz string with a Landeskennzeichen string; nothing here checks either value.
    /// </summary>
    public class PlzLandData
    {
        public string Plz { get; set; }

        public string Landeskennzeichen { get; set; }
    }
}
