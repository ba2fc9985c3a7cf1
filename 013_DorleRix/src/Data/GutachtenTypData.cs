/*
 * Plain record holding an Id, a name, a second integer Typ_id and two text fields.
 */
namespace DorleRix.Data
{
  // ReSharper disable once InconsistentNaming
  public class GutachtenTypData
  {
    public int Id { get; set; }

    public string Name { get; set; }

    public int Typ_id { get; set; }

    public string Guber { get; set; }

    public string Betreff { get; set; }
  }
}
