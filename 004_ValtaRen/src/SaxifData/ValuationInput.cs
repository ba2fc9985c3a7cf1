/*
 * Holds a Schwacke key and three name strings as plain values, with no logic.
 */
namespace ValtaRen.SaxifData
{
    public class ValuationInput
    {
        public string SchwackeKey { get; set; }
        public string JMakeName { get; set; }
        public string JModelName { get; set; }
        public string JVersionName { get; set; }
    }
}
