/*
 * Holds the web links and error details of a market-value request for one report, and reports
 * whether the report id was ever set.
 */
namespace DorleRix.Data;

public class WinvalueMarktwerteData
{
    public int Gu_Id { get; set; }
    public int? Winvalue_Id { get; set; }
    public string? AutologinUrl { get; set; }
    public string? ResultUrl { get; set; }
    public int? ErrorStatus { get; set; }
    public int? ErrorCode { get; set; }
    public string? ErrorReason { get; set; }
    public string? ErrorMoreInfo { get; set; }


    public WinvalueMarktwerteData()
    {
        // int.MinValue marks an unset id; Validate fails only on this exact value, so 0 passes.
        Gu_Id = int.MinValue;
    }

    public bool Validate(out string errorText)
    {
        errorText = string.Empty;

        if (Gu_Id.Equals(int.MinValue))
        {
            errorText = "GU_ID nicht initialisiert.";
            return false;
        }
        return true;
    }
}
