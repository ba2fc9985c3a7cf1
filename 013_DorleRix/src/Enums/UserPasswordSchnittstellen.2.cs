/*
 * Interface values are numbered explicitly, and the numbering has gaps, so 6, 10 and 12 map to no
 * member.
 */
namespace DorleRix.Enums;

public enum UserPasswordSchnittstellen
{
    UNBEKANNT,
    DATonline = 1,
    Schwacke,
    AudaPadIII,
    Cardetektiv,
    Winvalue_Marktwerte,
    CarTvCheck = 7,
    GoyaMobility = 8,
    ClassicData = 9,
    AudaPadWebService = 11,
    Gtmotive = 13,
    CopartPriceFinder = 14,
    Altedex = 15
}
