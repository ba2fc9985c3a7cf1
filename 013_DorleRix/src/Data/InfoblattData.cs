/*
 * Holds a wide set of mostly optional fields keyed by Gu_id: free-text strings, nullable amounts,
 * dates and durations, plus three integer fields. The constructor sets Gu_id to int.MinValue, and
 * Validate reports that marker as not initialized. No other field is checked, so every optional
 * value may stay null.
 */
using System;

namespace DorleRix.Data
{
  public class InfoblattData
  {
    public int Gu_id { get; set; }

    public string Provfzda { get; set; }

    public string Provfzzu { get; set; }

    public string Provfahr { get; set; }

    public string Provschi { get; set; }

    public string Provplau { get; set; }

    public string Provrepa { get; set; }

    public string Provpws { get; set; }

    public DateTime? Datum { get; set; }

    public string Provsand { get; set; }

    public string Provkalk { get; set; }

    public string Provupe { get; set; }

    public string Provrws { get; set; }

    public string Provvb { get; set; }

    public DateTime? Provscdatum { get; set; }

    /// <summary>
    /// Amounts use decimal?, so a missing amount stays null rather than 0.
    /// </summary>
    public decimal? Provscbetr { get; set; }

    public string Provscvn { get; set; }

    public string Provscas { get; set; }

    public string Provsctext { get; set; }
    public string Provmtext { get; set; }

    public decimal? Provmwert { get; set; }
    public string Provwtext { get; set; }

    public decimal? Provwwertn { get; set; }
    public decimal? Provwwertm { get; set; }
    public decimal? Provwwertb { get; set; }
    public string Provrtext { get; set; }

    public decimal? Provrwertb { get; set; }

    public string Provrgesch { get; set; }

    /// <summary>
    /// The four duration fields are int?, so null means no value was given.
    /// </summary>
    public int? Provwdauer1 { get; set; }

    public int? Provwdauer2 { get; set; }

    public int? Provrdauer1 { get; set; }

    public int? Provrdauer2 { get; set; }

    public string Provauftrag { get; set; }

    public string Provrest { get; set; }

    public string Provvn { get; set; }

    public string Provas { get; set; }

    public string Provra { get; set; }

    public string Provwe { get; set; }

    public string Provgl { get; set; }

    public string Provsandvn { get; set; }

    public string Provsandas { get; set; }

    public string Provsandra { get; set; }

    public string Provsandwe { get; set; }

    public string Provsandgl { get; set; }

    /// <summary>
    /// These three ints are not nullable and are 0 when never set.
    /// </summary>
    public int Reparaturdellendruecker { get; set; }

    public int Reparaturwerkstatt { get; set; }

    public int RkueAnWerkstatt { get; set; }
    #region Konstruktor und Parameter

    public InfoblattData()
    {
      Gu_id = int.MinValue;
    }

    /// <summary>
    /// Returns true for any Gu_id other than int.MinValue, including 0 or negative values.
    /// errorText stays empty on success.
    /// </summary>
    public bool Validate(out string errorText)
    {
      errorText = string.Empty;
      if (Gu_id.Equals(Int32.MinValue))
      {
        errorText = "Gu_id nicht initialisiert.";
        return false;
      }

      return true;
    }

    #endregion

  }
}
