/*
 * Holds optional and standard equipment text as plain strings for XML serialisation.
 */
namespace ValtaRen.SaxifData
{
    public class Auction
    {
        public string OptionalEquipment { get; set; }
        public string StandardEquipment { get; set; }
    }
}
