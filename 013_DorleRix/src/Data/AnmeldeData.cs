/*
 * Holds one record with an Id, a time, an Anmelder string and an application value. The value is
 * kept as an enum and read and written as text.
 */
using System;
using CombiPlusCore;
using DorleRix.Enums;

namespace DorleRix.Data
{
  public class AnmeldeData
  {
    public int Id { get; set; } = Int32.MinValue;

    public DateTime Seit { get; set; } = DateTime.Now;

    public string Anwendung
    {
      get { return AnwendungNameEnum.ToDescription(); }
      // Null, empty or unparseable text falls back to AnwendungEnum.Leer. Enum.TryParse here is
      // case-sensitive and also accepts numeric strings such as "3".
      set
      {
        if (string.IsNullOrEmpty(value))
        {
          AnwendungNameEnum = AnwendungEnum.Leer;
        }
        else if (Enum.TryParse(value, out AnwendungEnum enumResult))
        {
          AnwendungNameEnum = enumResult;
        }
        else
        {
          AnwendungNameEnum = AnwendungEnum.Leer;
        }
      }
    }

    public AnwendungEnum AnwendungNameEnum { get; set; }

    public string Anmelder { get; set; }
  }
}
