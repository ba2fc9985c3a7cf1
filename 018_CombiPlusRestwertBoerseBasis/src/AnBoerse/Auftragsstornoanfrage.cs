/*
 * Cancellation request that carries only the order number.
 */
namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    public class Auftragsstornoanfrage
    {
        public string Auftragsnummer { get; set; }
    }
}
