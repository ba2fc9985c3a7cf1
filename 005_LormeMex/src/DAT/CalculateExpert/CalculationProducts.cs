using LansaRenBasis.Common;
using LansaRenCore;
using LansaRenExternalServices.CartvExpertCalcByFesWorkflow;
using LansaRenExternalServices.CartvExpertCalcByFesWorkflow.MessageObjects;
using LansaRenTXTextControl;

namespace LormeMex.DAT.CalculateExpert
{
    /// <summary>
    /// Member names are kept exactly, including the mixed case, because they are the product
    /// identifiers as written.
    /// </summary>
    public enum CalculationProducts
    {
        VRO_CALC_RESULT,
        BLANKET_CALC_RESULT,
        common,
        optimized,
        glass,
        italyCommon,
        italyOptimized,
        italyGlass,
        customerRanking,
        commonSerialSUTC,
        spo
    }
}
