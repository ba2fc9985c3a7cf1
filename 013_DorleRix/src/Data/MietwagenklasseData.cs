/*
 * Pairs a Gruppe string with an optional Betr amount, without logic.
 */
namespace DorleRix.Data
{
    public class MietwagenklasseData
    {
        public string Gruppe { get; set; }
        public decimal? Betr { get; set; }
    }
}
