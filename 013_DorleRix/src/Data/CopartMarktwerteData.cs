// ReSharper disable InconsistentNaming

// ReSharper disable CheckNamespace

namespace DorleRix.Data
{
  /// <summary>
  /// Carries an Id, a Vorgang_Id string, three URLs and optional error fields. Gu_Id starts at
  /// int.MinValue as the unset marker.
  /// </summary>
  public class CopartMarktwerteData
  {
    public int Gu_Id { get; set; }

    public string Vorgang_Id { get; set; }

    public string AutologinUrl { get; set; }

    public string ResultUrl { get; set; }

    public string ResultUrlRwPrognose { get; set; }

    public int? ErrorStatus { get; set; } 

    public int? ErrorCode { get; set; }

    public string ErrorReason { get; set; }

    public string ErrorMoreInfo { get; set; }

    #region Konstruktor

    public CopartMarktwerteData()
    {
      Gu_Id = int.MinValue;
    }

    /// <summary>
    /// Checks only that Gu_Id was assigned. URLs and error fields are not inspected, so a record
    /// whose other fields are all null still passes once the Id is set.
    /// </summary>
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

    #endregion
  }
}
