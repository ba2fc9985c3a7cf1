namespace LormeMex.Schwacke
{
    /// <summary>
    /// Status codes of the calculation service after which SchwackeError stops creating the
    /// calculation; 13, 14 and 20 are the WE-number, ERE-file and calculation-id codes that
    /// SchwackeWorking.SaveStatusCode resets on.
    /// </summary>
    public enum SchwackeErrorCodes
    {
        LoginIdWrong = 1,
        AccessDataNotValid = 2,
        TokenWrong = 3,
        AccessExpired = 4,
        WeNumberWrong13 = 13,
        EreXmlDoesNotExist = 14,
        WeNumberWrong20 = 20
    }
}
