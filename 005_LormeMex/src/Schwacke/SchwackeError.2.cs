/*
 * Decides from a numeric Schwacke error code whether creating the calculation may continue: the
 * seven listed codes give false, every other code gives true.
 */
using RensaFen.Schwacke.Calculation;

namespace LormeMex.Schwacke
{
    public class SchwackeError
    {
        /// <summary>
        /// Schwacke Fehlercode, bei dem der Gutachten nicht erstellt wird.
        /// </summary>
        public static bool BreakErrorCreateCalculation(int errorCode)
        {
            // The int is cast without a range check, so a value with no matching enum member also
            // reaches default and returns true.
            switch ((SchwackeErrorCodes)errorCode)
            {
                case SchwackeErrorCodes.LoginIdWrong:
                case SchwackeErrorCodes.AccessDataNotValid:
                case SchwackeErrorCodes.TokenWrong:
                case SchwackeErrorCodes.WeNumberWrong13:
                case SchwackeErrorCodes.WeNumberWrong20:
                case SchwackeErrorCodes.EreXmlDoesNotExist:
                case SchwackeErrorCodes.AccessExpired:
                    return false;
                default:
                    return true;
            }
        }
    }
}
