/*
 * Record whose constructor marks Gu_id as unset with Int32.MinValue and stamps Datum with the
 * local time of creation.
 */
using System;

namespace DorleRix.Data
{
  public class GutachtenNotizenData
  {
    public int Gu_id { get; set; }

    public DateTime Datum { get; set; }

    public string Name { get; set; }

    public string Ltext { get; set; }

    public DateTime? ModifiedFromExternalSystem { get; set; }

    public GutachtenNotizenData()
    {
      Gu_id = Int32.MinValue;
      Datum = DateTime.Now;
    }
  }
}
