/*
 * Converts between text names and RestwertBoersenEnum values in both directions, and tells which
 * members count as Vermarkung. Parsing from text normalizes the input first and throws on unknown
 * names. Converting a value back to text returns a fixed string for some members and the member's
 * description for the rest.
 */
using System;
using System.Collections.Generic;
using CombiPlusCore;

namespace DorleRix.Enums
{
  public static class RestwertboerseEnumFactory
  {
    #region Static public methods

    public static RestwertBoersenEnum GetRestwertboerse(string boersenName)
    {
      // Null or empty input maps to None instead of throwing.
      if (string.IsNullOrEmpty(boersenName))
      {
        return RestwertBoersenEnum.None;
      }

      // Dots and spaces are removed and the rest is upper-cased, so "a.b c" becomes "ABC". Only
      // this normalized form is compared from here on.
      boersenName = boersenName.Replace(".", string.Empty);
      boersenName = boersenName.Replace(" ", string.Empty);
      boersenName = boersenName.ToUpper();
      // The first eight checks compare against the upper-cased member name. For example, a member
      // named CarTv matches the input "CARTV", which "car tv" or "Car.Tv" both normalize to.
      if (boersenName == RestwertBoersenEnum.AutoOnline.ToString("G").ToUpper())
      {
        return RestwertBoersenEnum.AutoOnline;
      }

      if (boersenName == RestwertBoersenEnum.CarTv.ToString("G").ToUpper())
      {
        return RestwertBoersenEnum.CarTv;
      }

      if (boersenName == RestwertBoersenEnum.CarCasion.ToString("G").ToUpper())
      {
        return RestwertBoersenEnum.CarCasion;
      }

      if (boersenName == RestwertBoersenEnum.Wom.ToString("G").ToUpper())
      {
        return RestwertBoersenEnum.Wom;
      }

      if (boersenName == RestwertBoersenEnum.WinValue.ToString("G").ToUpper())
      {
        return RestwertBoersenEnum.WinValue;
      }

      if (boersenName == RestwertBoersenEnum.Claiton.ToString("G").ToUpper())
      {
        return RestwertBoersenEnum.Claiton;
      }

      if (boersenName == RestwertBoersenEnum.CrashCar24.ToString("G").ToUpper())
      {
        return RestwertBoersenEnum.CrashCar24;
      }

      if (boersenName == RestwertBoersenEnum.Hueskes.ToString("G").ToUpper())
      {
        return RestwertBoersenEnum.Hueskes;
      }

      // The next members are compared against their descriptions as they stand, not upper-cased. A
      // match here therefore needs a description that already equals the upper-cased input with
      // its dots and spaces removed.
      if (boersenName == RestwertBoersenEnum.Restwert24.ToDescription())
      {
        return RestwertBoersenEnum.Restwert24;
      }

      if (boersenName == RestwertBoersenEnum.Copart.ToDescription())
      {
        return RestwertBoersenEnum.Copart;
      }

      if (boersenName == RestwertBoersenEnum.Ecx.ToDescription())
      {
        return RestwertBoersenEnum.Ecx;
      }

      if (boersenName == RestwertBoersenEnum.Rw40.ToDescription())
      {
        return RestwertBoersenEnum.Rw40;
      }

      if (boersenName == RestwertBoersenEnum.CopartPriceFinder.ToDescription())
      {
        return RestwertBoersenEnum.CopartPriceFinder;
      }

      if (boersenName == RestwertBoersenEnum.CartvCheckRestwertprognose.ToDescription())
      {
        return RestwertBoersenEnum.CartvCheckRestwertprognose;
      }

      // Two fixed aliases follow: one maps to Rw40 and one maps to None.
      if (boersenName == "LastCall".ToUpper())
      {
        return RestwertBoersenEnum.Rw40;
      }

      if (boersenName == "Local".ToUpper())
      {
        return RestwertBoersenEnum.None;
      }

      // Any other non-empty text ends here. The message shows the normalized form, not the
      // caller's original string.
      throw new KeyNotFoundException($"Börsenname {boersenName} nicht bekannt.");
    }

    /// <summary>
    /// Reverse mapping: None gives an empty string, eight members return fixed literals and the
    /// other six return their descriptions. A value outside the listed members, such as a cast
    /// integer, throws ArgumentOutOfRangeException.
    /// </summary>
    public static string GetRestwertboerse(RestwertBoersenEnum rwBoerse)
    {
      switch (rwBoerse)
      {
        case RestwertBoersenEnum.None:
          return string.Empty;
        case RestwertBoersenEnum.AutoOnline:
          return "AUTOonline";
        case RestwertBoersenEnum.CarTv:
          return "car.tv";
        case RestwertBoersenEnum.CarCasion:
          return "car.casion";
        case RestwertBoersenEnum.Wom:
          return "W.O.M.";
        case RestwertBoersenEnum.WinValue:
          return "WinValue";
        case RestwertBoersenEnum.Claiton:
          return "Claiton";
        case RestwertBoersenEnum.CrashCar24:
          return "crashcar24";
        case RestwertBoersenEnum.Hueskes:
          return "hüsges";
        case RestwertBoersenEnum.Restwert24:
          return RestwertBoersenEnum.Restwert24.ToDescription();
        case RestwertBoersenEnum.Copart:
          return RestwertBoersenEnum.Copart.ToDescription();
        case RestwertBoersenEnum.Ecx:
          return RestwertBoersenEnum.Ecx.ToDescription();
        case RestwertBoersenEnum.Rw40:
          return RestwertBoersenEnum.Rw40.ToDescription();
        case RestwertBoersenEnum.CopartPriceFinder:
          return RestwertBoersenEnum.CopartPriceFinder.ToDescription();
        case RestwertBoersenEnum.CartvCheckRestwertprognose:
          return RestwertBoersenEnum.CartvCheckRestwertprognose.ToDescription();
        default:
          throw new ArgumentOutOfRangeException(nameof(rwBoerse), rwBoerse, null);
      }
    }

    /// <summary>
    /// Only RestwertBoersenEnum.Claiton and RestwertBoersenEnum.Copart return true. Every other
    /// listed member returns false, and so does any unlisted value through the default case.
    /// </summary>
    public static bool IstVermarkung(RestwertBoersenEnum rwBoerse)
    {
      switch (rwBoerse)
      {
        case RestwertBoersenEnum.None:
        case RestwertBoersenEnum.AutoOnline:
        case RestwertBoersenEnum.CarTv:
        case RestwertBoersenEnum.CarCasion:
        case RestwertBoersenEnum.Wom:
        case RestwertBoersenEnum.WinValue:
        case RestwertBoersenEnum.CrashCar24:
        case RestwertBoersenEnum.Hueskes:
        case RestwertBoersenEnum.Restwert24:
        case RestwertBoersenEnum.Ecx:
        case RestwertBoersenEnum.Rw40:
        case RestwertBoersenEnum.CopartPriceFinder:
        case RestwertBoersenEnum.CartvCheckRestwertprognose:
          return false;
        case RestwertBoersenEnum.Claiton:
        case RestwertBoersenEnum.Copart:
          return true;
        default:
          return false;
      }
    }

    #endregion
  }
}
