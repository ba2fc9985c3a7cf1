/*
 * Numeric codes for credential interfaces, where several names are aliases that share another
 * member's value.
 */
namespace DorleRix.Enums
{
	// Liste der Schnittstellen, für die Zugangsdaten gespeichert werden können.
    public enum UserPasswordSchnittstellen { UNBEKANNT = 0, DATonline = 1, Schwacke = 2, AudaPadIII = 3, Cardetektiv = 4, Winvalue_Marktwerte = 5, CarTvCheck = 7, GoyaMobility = 8,
                                             ClassicData = 9, AudaPadWebService = 11, Gtmotive = 13, CopartPriceFinder = 14, Altedex = 15, MaxCheck = 16,
                                             /// <summary>
                                             /// Each alias has the same value as its target, for
                                             /// example DAT equals DATonline (1), so both names
                                             /// compare equal and turning 1 back into a name may
                                             /// give either.
                                             /// </summary>
                                             DAT = DATonline,
                                             SilverdatWebService = Altedex,
                                             SchwackeNet = Schwacke,
                                             Cartv = CarTvCheck,
                                             QapterClaims = AudaPadWebService,
                                             /// <summary>
                                             /// The explicit 17 is needed because without it the
                                             /// value would be QapterClaims (11) plus one, which is
                                             /// 12.
                                             /// </summary>
                                             API_Marktwert = 17}
}
