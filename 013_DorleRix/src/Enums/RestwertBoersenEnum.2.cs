/*
 * Enumerates residual-value exchanges, with None as the zero default; several members carry a
 * Description attribute whose text differs from the member name.
 */
using CombiPlusCore.Extensions;
using System.ComponentModel;

namespace DorleRix.Enums;
public enum RestwertBoersenEnum
{
    None,
    AutoOnline,
    CarTv,
    CarCasion,
    Wom,
    WinValue,
    Claiton,
    CrashCar24,
    Hueskes,
    [Description("Restwert-24")]
    Restwert24,
    Copart,
    [Description("ecx")]
    Ecx,
    [Description("RW4.0")]
    Rw40,
    [Description("Copart Price Finder")]
    CopartPriceFinder,
    [Description("CARTV check RWP")]
    CartvCheckRestwertprognose
}
