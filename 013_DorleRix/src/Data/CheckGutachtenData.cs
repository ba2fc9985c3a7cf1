/*
 * Plain record that pairs an integer Gu_id with an Anmelder string and a time set at creation.
 */
using System;

// ReSharper disable InconsistentNaming

namespace DorleRix.Data
{
  public class CheckGutachtenData
  {
    public int Gu_id { get; set; }

    public string Anmelder { get; set; }

    public DateTime Zeit { get; set; } = DateTime.Now;
  }
}
