/*
 * Id and name pair whose Id begins at int.MinValue. Validate returns false with a message until Id
 * holds any other value, 0 included.
 */
namespace DorleRix.Data
{
  // ReSharper disable once InconsistentNaming
  public class EinstellungManKalkArtData
  {
    public int Id { get; set; }

    public string Name { get; set; }

    public EinstellungManKalkArtData()
    {
      Id = int.MinValue;
    }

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
  }
}
