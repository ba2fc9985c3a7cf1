/*
 * Maps a numeric error code from the calculation service onto SchwackeErrorCodes and decides
 * whether creating a calculation may go on; only the listed access, token, number and missing-file
 * codes stop it.
 */
namespace LormeMex.Schwacke;

public class SchwackeError
{
    /// <returns>false == Abbruch beim Erstellen, true == Erstellung fortsetzen</returns>
    public static bool BreakErrorCreateCalculation(int errorCode)
    {
        // The cast never fails, so any code not listed below, including unknown numbers, falls
        // through to true.
        SchwackeErrorCodes ecode = (SchwackeErrorCodes)errorCode;
        switch (ecode)
        {
            case SchwackeErrorCodes.LoginIdWrong:
            case SchwackeErrorCodes.AccessDataNotValid:
            case SchwackeErrorCodes.TokenWrong:
            case SchwackeErrorCodes.WeNumberWrong13:
            case SchwackeErrorCodes.WeNumberWrong20:
            case SchwackeErrorCodes.AccessExpired:
            case SchwackeErrorCodes.EreXmlDoesNotExist:
                return false;
        }
        return true;
    }
}
