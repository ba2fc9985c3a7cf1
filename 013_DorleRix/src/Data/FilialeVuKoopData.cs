// ReSharper disable CheckNamespace

namespace DorleRix.Data
{
  /// <summary>
  /// Links two required integer Ids with two optional ones. The nullable pair stays null when no
  /// value is given.
  /// </summary>
  public class FilialeVuKoopData
  {
    public int Filiale_id { get; set; }

    public int Vukoop_id { get; set; }

    public int? Snetz_id { get; set; }

    public int? Mail_id { get; set; }
  }
}
