/*
 * Id, name and text record with the same unset-Id check. The constructor puts int.MinValue into
 * Id, and Validate fails only on that value.
 */
namespace DorleRix.Data
{
  // ReSharper disable once InconsistentNaming
  public class EinstellungManKalkLackartData
  {
    #region Properties

    public int Id { get; set; }

    public string Name { get; set; }

    public string Text { get; set; }

    #endregion

    #region Konstruktor

    public EinstellungManKalkLackartData()
    {
      Id = int.MinValue;
    }

    /// <summary>
    /// Name and Text are not checked, so null values still pass.
    /// </summary>
    public bool Validate(out string errorText)
    {
      errorText = string.Empty;
      if (Id.Equals(int.MinValue))
      {
        errorText = "Id nicht initialisiert.";
        return false;
      }

      return true;
    }

    #endregion
  }
}
