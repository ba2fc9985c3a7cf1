/*
 * Holds up to four stored strings for one user together with a numeric interface code, and
 * translates that code into a UserPasswordSchnittstellen value through a read-only property.
 */
namespace DorleRix.Data
{
    using DorleRix.Enums;

    public class UserPasswordData
    {
        public int User_id { get; set; }
        public int Schnittstelle { get; set; }
        public string Pw1 { get; set; }
        public string Pw2 { get; set; }
        public string Pw3 { get; set; }
        public string Pw4 { get; set; }

        /// <summary>
        /// The value is computed from Schnittstelle on every read and has no setter, so changing
        /// Schnittstelle alone changes what this returns.
        /// </summary>
        public UserPasswordSchnittstellen SchnittstelleText
        {
            get
            {
                switch (Schnittstelle)
                {
                    case 1:
                        return UserPasswordSchnittstellen.DATonline;
                    case 2:
                        return UserPasswordSchnittstellen.Schwacke;
                    case 3:
                        return UserPasswordSchnittstellen.AudaPadIII;
                    case 4:
                        return UserPasswordSchnittstellen.Cardetektiv;
                    case 5:
                        return UserPasswordSchnittstellen.Winvalue_Marktwerte;
                    case 7:
                        return UserPasswordSchnittstellen.CarTvCheck;
                    case 8:
                        return UserPasswordSchnittstellen.GoyaMobility;
                    case 9:
                        return UserPasswordSchnittstellen.ClassicData;
                    case 11:
                        return UserPasswordSchnittstellen.AudaPadWebService;
                    case 13:
                        return UserPasswordSchnittstellen.Gtmotive;
                    case 14:
                        return UserPasswordSchnittstellen.CopartPriceFinder;
                    case 15:
                        return UserPasswordSchnittstellen.Altedex;

                    // Codes without a case, such as 0, 6, 10, 12 or anything above 15, all map to
                    // UNBEKANNT; e.g. Schnittstelle = 6 yields UNBEKANNT even though 5 and 7 have
                    // members.
                    default:
                        return UserPasswordSchnittstellen.UNBEKANNT;
                }
            }
        }
    }
}
