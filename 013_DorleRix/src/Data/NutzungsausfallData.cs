/*
 * Pairs a Gruppe string with an optional Betr amount, without logic.
 */
namespace DorleRix.Data
{
    public class NutzungsausfallData
    {
        public string Gruppe { get; set; }

        public decimal? Betr { get; set; }
    }
}
