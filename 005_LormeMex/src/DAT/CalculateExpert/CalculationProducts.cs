/*
 * Calculation product names whose members take numeric values from zero upward in declaration
 * order, so reordering them changes their values.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusTXTextControl;

namespace LormeMex.DAT.CalculateExpert
{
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
