/*
 * Plain data holder with an integer Id, a name and two text fields.
 */
namespace DorleRix.Data
{
  public class BesKontaktData
  {
    public int Id { get; set; }

    public string Name { get; set; }

    public string Text1 { get; set; }

    public string Text2 { get; set; }
  }
}
