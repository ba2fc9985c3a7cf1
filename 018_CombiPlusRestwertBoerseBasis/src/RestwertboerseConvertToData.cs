/*
 * Static helpers that turn a response string from the exchange into typed objects. Each one first
 * looks for the type name anywhere in the text and only then deserializes through
 * XmlTransformation; otherwise it returns a new empty object rather than null.
 */
using CombiPlusRestwertBoerseBasis.AnBoerse;
using CombiPlusRestwertBoerseBasis.VonBoerse;
using CombiPlusCore.XmlManipulation;

namespace CombiPlusRestwertBoerseBasis
{
    public class RestwertboerseConvertToData
    {
        public static Auftragsbestaetigung ToAuftragsbestaetigung(string input)
        {
            Auftragsbestaetigung auftragsbestaetigung = new Auftragsbestaetigung();
            // A plain case-sensitive substring test on the whole text; a null input throws here
            // before any parsing.
            if (input.Contains("Auftragsbestaetigung"))
            {
                auftragsbestaetigung = XmlTransformation.TransformationToObject<Auftragsbestaetigung>(input);
            }

            return auftragsbestaetigung;
        }

        public static Fehlermeldung ToFehlermeldung(string input)
        {
            // When this fallback is returned, Code is 0 and both texts are null, so
            // Fehlermeldung.ToString gives an empty string.
            Fehlermeldung fehlermeldung = new Fehlermeldung();
            if (input.Contains("Fehlermeldung"))
            {
                fehlermeldung = XmlTransformation.TransformationToObject<Fehlermeldung>(input);
            }

            return fehlermeldung;
        }

        public static Auftragsstornobestaetingung ToAuftragsstornobestaetingung(string input)
        {
            Auftragsstornobestaetingung auftragsstornobestaetingung = new Auftragsstornobestaetingung();
            if (input.Contains("Auftragsstornobestaetingung"))
            {
                auftragsstornobestaetingung = XmlTransformation.TransformationToObject<Auftragsstornobestaetingung>(input);
            }

            return auftragsstornobestaetingung;
        }
    }
}
