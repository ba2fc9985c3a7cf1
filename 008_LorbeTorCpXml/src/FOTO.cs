/*
 * Describes one photo entry inside the GUFOTOS list. String fields are written only when non-empty
 * and the two enum fields only when not ItemUnknown, so an entry with nothing set serializes as an
 * empty FOTO element.
 */
namespace LorbeTor.CpXml
{
    public class FOTO
    {
        #region Properties

        /// <summary>
        /// GKZ and BEARBEITET are value types, so ItemUnknown rather than null signals absence.
        /// </summary>
        public CpXmlGkzT GKZ { get; set; }

        public string PFAD_FOTO { get; set; }

        public string BDATEI { get; set; }

        public string BNR { get; set; }

        public CpXmlBooleanT BEARBEITET { get; set; }

        public string ORIGINAL { get; set; }

        public string BTEXT { get; set; }

        #endregion

        #region ShouldSerialize Methods

        public bool ShouldSerializeGKZ()
        {
            if (GKZ == CpXmlGkzT.ItemUnknown)
                return false;
            return true;
        }

        /// <summary>
        /// PFAD_FOTO, BDATEI, BNR, ORIGINAL and BTEXT are checked independently, so any subset of
        /// them can appear in the output.
        /// </summary>
        public bool ShouldSerializePFAD_FOTO()
        {
            if (string.IsNullOrEmpty(PFAD_FOTO))
                return false;
            return true;
        }

        public bool ShouldSerializeBDATEI()
        {
            if (string.IsNullOrEmpty(BDATEI))
                return false;
            return true;
        }

        public bool ShouldSerializeBNR()
        {
            if (string.IsNullOrEmpty(BNR))
                return false;
            return true;
        }

        /// <summary>
        /// BEARBEITET = Item0 is still written, so a photo explicitly marked as false differs from
        /// one left at ItemUnknown.
        /// </summary>
        public bool ShouldSerializeBEARBEITET()
        {
            if (BEARBEITET == CpXmlBooleanT.ItemUnknown)
                return false;
            return true;
        }

        public bool ShouldSerializeORIGINAL()
        {
            if (string.IsNullOrEmpty(ORIGINAL))
                return false;
            return true;
        }

        public bool ShouldSerializeBTEXT()
        {
            if (string.IsNullOrEmpty(BTEXT))
                return false;
            return true;
        }

        #endregion
    }
}
