/*
 * Holds an integer GuId and a token. GuId starts at Int32.MinValue, so Validate can tell whether
 * it was ever set.
 */
using System;

// ReSharper disable InconsistentNaming

namespace DorleRix.Data
{
  public class ClassicDataData
  {
    public int GuId { get; set; }

    public string Token { get; set; }

    public ClassicDataData()
    {
      GuId = Int32.MinValue;
    }

    public bool Validate(out string errorText)
    {
      errorText = string.Empty;
      if (GuId.Equals(Int32.MinValue))
      {
        errorText = "GuId nicht initialisiert.";
        return false;
      }

      return true;
    }
  }
}
