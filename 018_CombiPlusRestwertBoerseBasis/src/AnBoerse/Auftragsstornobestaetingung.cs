/*
 * Cancellation confirmation with an order number, a success flag and an information text; Erfolg
 * is left out of the XML while it is null.
 */
using System.Xml.Serialization;


namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    public class Auftragsstornobestaetingung
    {
        public string Auftragsnummer { get; set; }
        public bool? Erfolg { get; set; }
        public string Information { get; set; }

        #region ShouldSerialize
        public bool ShouldSerializeErfolg()
        {
            return (Erfolg.HasValue);
        }
        #endregion
    }
}
