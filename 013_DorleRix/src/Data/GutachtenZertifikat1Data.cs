/*
 * Plain record keyed by Gu_id. Nullable fields such as Sendaktiv, Gdatum, Qcok and Zertstatus_id
 * stay null when no value exists, while Sperre and Vunr_id default to 0.
 */
using System;

namespace DorleRix.Data
{
  // ReSharper disable InconsistentNaming
  public class GutachtenZertifikat1Data
  {
    public int Gu_id { get; set; }

    public int? Internaktiv { get; set; }

    public DateTime? Sendaktiv { get; set; }

    public int Sperre { get; set; }

    public DateTime? Gdatum { get; set; }

    public int Vunr_id { get; set; }

    public string Fkz { get; set; }

    public string Zertnr { get; set; }

    public string Zertstatus { get; set; }

    public String Zertstatustxt { get; set; }

    public int? Qcok { get; set; }

    public String Renr { get; set; }

    public int? Zertstatus_id { get; set; }
  }
}
