/*
 * Wraps two optional calculation blocks, KALKULATION_AUDATEX and KALKULATION_DAT, under
 * GUKALKULATION. Their strings are written only when non-empty, and a null block writes nothing.
 */
namespace LorbeTor.CpXml
{
    public class GUKALKULATION_DAT
    {
        #region Properties

        /// <summary>
        /// GUKALKULATION_DAT repeats the SZF handling of GUBEWERTUNGBW_DAT but is a separate type,
        /// so changing one does not affect the other.
        /// </summary>
        public string SZF { get; set; }

        public bool ShouldSerializeSZF()
        {
            if (string.IsNullOrEmpty(SZF))
                return false;
            return true;
        }

        #endregion
    }

    public class GUKALKULATION_AUDATEX
    {
        #region Properties

        public string PRINT_OUTPUT { get; set; }

        public string DV90 { get; set; }

        public bool ShouldSerializePRINT_OUTPUT()
        {
            if (string.IsNullOrEmpty(PRINT_OUTPUT))
                return false;
            return true;
        }

        public bool ShouldSerializeDV90()
        {
            if (string.IsNullOrEmpty(DV90))
                return false;
            return true;
        }

        #endregion
    }

    public class GUKALKULATION
    {
        #region Properties

        public GUKALKULATION_AUDATEX KALKULATION_AUDATEX { get; set; }

        public GUKALKULATION_DAT KALKULATION_DAT { get; set; }

        #endregion
    }
}
