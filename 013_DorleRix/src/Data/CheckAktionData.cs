/*
 * Records one action as an integer Id, with an Anmelder string and a time set at creation.
 */
using System;
using DorleRix.Enums;
using CombiPlusCore;

// ReSharper disable InconsistentNaming

namespace DorleRix.Data
{
  public class CheckAktionData
  {
    public int Id { get; set; }

    public CheckAktionEnum AktionId
    {
      // AktionId casts Id both ways, so the two always agree. An Id with no matching member still
      // casts without error.
      get { return (CheckAktionEnum)Id; }
      set { Id = (int)value; }
    }

    public string Aktivitaet
    {
      get { return AktionId.ToDescription();}
    }

    public string Anmelder { get; set; }

    public DateTime Zeit { get; set; } = DateTime.Now;
  }
}
