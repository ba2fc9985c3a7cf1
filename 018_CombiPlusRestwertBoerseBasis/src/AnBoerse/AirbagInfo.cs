/*
 * Holds one free-text description of the vehicle's airbags.
 */
namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    public class AirbagInfo
    {
        public string Beschreibung { get; set; }
    }
}
