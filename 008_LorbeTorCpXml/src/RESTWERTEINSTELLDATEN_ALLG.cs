/*
 * Holds general settings made of two strings and three enums for XML. The strings are omitted when
 * null or empty, and each enum is omitted when it equals its ItemUnknown value.
 */
namespace LorbeTor.CpXml
{
    public class RESTWERTEINSTELLDATEN_ALLG
    {
        #region Properties

        public string RWLAND { get; set; }

        public string RWPLZ { get; set; }

        public CpXmlBooleanT RWMWST { get; set; }

        public CpXmlBooleanT RWFZBRIEF { get; set; }

        /// <summary>
        /// LAUFLEISTUNG uses its own enum, CpXmlLaufleistungT, whose ItemUnknown is a different
        /// value from CpXmlBooleanT.ItemUnknown.
        /// </summary>
        public CpXmlLaufleistungT LAUFLEISTUNG { get; set; }

        public bool ShouldSerializeRWLAND()
        {
            if (string.IsNullOrEmpty(RWLAND))
                return false;
            return true;
        }

        public bool ShouldSerializeRWPLZ()
        {
            if (string.IsNullOrEmpty(RWPLZ))
                return false;
            return true;
        }

        /// <summary>
        /// RWMWST = Item0 is written; only ItemUnknown drops the element.
        /// </summary>
        public bool ShouldSerializeRWMWST()
        {
            if (RWMWST == CpXmlBooleanT.ItemUnknown)
                return false;
            return true;
        }

        public bool ShouldSerializeRWFZBRIEF()
        {
            if (RWFZBRIEF == CpXmlBooleanT.ItemUnknown)
                return false;
            return true;
        }

        public bool ShouldSerializeLAUFLEISTUNG()
        {
            if (LAUFLEISTUNG == CpXmlLaufleistungT.ItemUnknown)
                return false;
            return true;
        }

        #endregion
    }
}
