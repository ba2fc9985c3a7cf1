/*
 * Holds two number strings and two integer Ids. The constructor sets them to empty strings and 0,
 * which Validate treats as not initialized.
 */
using System;

// ReSharper disable InconsistentNaming

namespace DorleRix.Data
{
  public class ObrilixEgubBueronummernData
  {
    #region Konstruktor

    public ObrilixEgubBueronummernData()
    {
      Bueronr = string.Empty;
      Unterbueronr = string.Empty;
      Firma_id = 0;
      Filiale_id = 0;
    }

    #endregion

    #region Initialisierung

    public string Bueronr { get; set; }

    public string Unterbueronr { get; set; }

    public int Firma_id { get; set; }

    public int Filiale_id { get; set; }

    #endregion

    #region public methods

    /// <summary>
    /// Adds one message line for each unset field instead of stopping at the first, and returns
    /// true only when no message was added. Example: an empty Unterbueronr and a Filiale_id of 0
    /// give two lines and false. A null Bueronr counts as unset too.
    /// </summary>
    public bool Validate(out string errorText)
    {
      errorText = string.Empty;
      if (string.IsNullOrEmpty(Bueronr))
      {
        errorText = $"{errorText}Bueronr nicht initialisiert {Environment.NewLine}";
      }

      if (string.IsNullOrEmpty(Unterbueronr))
      {
        errorText = $"{errorText}Unterbueronr nicht initialisiert {Environment.NewLine}";
      }

      if (Firma_id.Equals(0))
      {
        errorText = $"{errorText}Firma_id nicht initialisiert{Environment.NewLine}";
      }

      if (Filiale_id.Equals(0))
      {
        errorText = $"{errorText}Filiale_id nicht initialisiert{Environment.NewLine}";
      }

      return string.IsNullOrEmpty(errorText);
    }

    #endregion
  }
}
