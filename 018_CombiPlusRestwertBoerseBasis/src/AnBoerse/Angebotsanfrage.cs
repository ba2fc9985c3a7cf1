/*
 * Request for offers that carries only the order number.
 */
namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    public class Angebotsanfrage
    {
        public string Auftragsnummer { get; set; }
    }
}
