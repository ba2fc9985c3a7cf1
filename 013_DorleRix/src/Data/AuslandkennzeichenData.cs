/*
 * Plain data holder with three string fields and an optional integer field.
 */
namespace DorleRix.Data
{
  public class AuslandkennzeichenData
  {
    public string Akz { get; set; }

    public string Aland { get; set; }

    public string Akziso { get; set; }

    public int? Awomid { get; set; }
  }
}
