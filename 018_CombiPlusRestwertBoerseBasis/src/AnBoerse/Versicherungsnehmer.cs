/*
 * Party record used in Auftrag for policyholder, claimant and vehicle holder: address,
 * Ausweisnummer, private flag and two deductibles. The constructor creates an empty Adresse;
 * Private and both deductibles reach the XML only when set.
 */
using System.Xml.Serialization;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    public class Versicherungsnehmer
    {
        public Adresse Adresse { get; set; }

        public string Ausweisnummer { get; set; }
        public bool? Private { get; set; }
        public decimal? Selbstbeteiligung { get; set; }
        public decimal? SelbstbeteiligungTeilkasko { get; set; }

        public Versicherungsnehmer()
        {
            Adresse = new Adresse();
        }

        #region ShouldSerialize

        public bool ShouldSerializeSelbstbeteiligung()
        {
            return (Selbstbeteiligung.HasValue);
        }

        public bool ShouldSerializeSelbstbeteiligungTeilkasko()
        {
            return (SelbstbeteiligungTeilkasko.HasValue);
        }

        public bool ShouldSerializePrivate()
        {
            return (Private.HasValue);
        }
        #endregion

    }
}
