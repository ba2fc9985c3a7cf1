/*
 * Wraps two optional valuation blocks: BW_AUDATEX with PRINT_OUTPUT, and BW_DAT with SZF and
 * BW_PD. Each string is written only when non-empty, and a null block is left out.
 */
namespace LorbeTor.CpXml
{
    public class GUBEWERTUNG
    {
        #region Properties

        public GUBEWERTUNGBW_AUDATEX BW_AUDATEX { get; set; }

        public GUBEWERTUNGBW_DAT BW_DAT { get; set; }

        #endregion
    }

    public class GUBEWERTUNGBW_AUDATEX
    {
        #region Properties

        public string PRINT_OUTPUT { get; set; }

        public bool ShouldSerializePRINT_OUTPUT()
        {
            if (string.IsNullOrEmpty(PRINT_OUTPUT))
                return false;
            return true;
        }

        #endregion
    }

    /// <summary>
    /// SZF and BW_PD are checked separately, so BW_DAT can serialize with either element, both or
    /// neither inside.
    /// </summary>
    public class GUBEWERTUNGBW_DAT
    {
        #region Properties

        public string SZF { get; set; }

        public string BW_PD { get; set; }

        public bool ShouldSerializeSZF()
        {
            if (string.IsNullOrEmpty(SZF))
                return false;
            return true;
        }

        public bool ShouldSerializeBW_PD()
        {
            if (string.IsNullOrEmpty(BW_PD))
                return false;
            return true;
        }

        #endregion
    }
}
