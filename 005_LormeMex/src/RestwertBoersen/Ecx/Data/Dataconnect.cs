/*
 * Plain classes that XML responses can be read into: a failure message, a success message with an
 * auction id, and a bid status that nests one bid, its price, date, status and address.
 */
using System;
using DorleRix.Data;

namespace LormeMex.RestwertBoersen.Ecx.Data
{
    public class Failed
    {
        public string message { get; set; }
    }

    public class Success
    {
        public string Auction_id { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Maps to a root element named "Success". Its constructor and that of GebotEcx pre-create the
    /// nested objects, so new instances never start with a null Gebot or Adresse.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Success")]
    public class SuccessBidStatus
    {
        public string message { get; set; }
        public GebotEcx Gebot { get; set; }

        public SuccessBidStatus()
        {
            Gebot = new GebotEcx();
        }
    }

    public class GebotEcx
    {
        public string Auction_id { get; set; }
        public DateTime? GebotsDatum { get; set; }
        public decimal? Preis { get; set; }
        public string status { get; set; }
        public CombiPlusRestwertBoerseBasis.Adresse Adresse { get; set; }

        public GebotEcx()
        {
            Adresse = new CombiPlusRestwertBoerseBasis.Adresse();
        }
    }
}
