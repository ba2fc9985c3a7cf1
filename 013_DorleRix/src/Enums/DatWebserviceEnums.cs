/*
 * Gives nine service kinds the values 0 to 8, plus four German-named aliases.
 */
namespace DorleRix.Enums
{
    public enum DatWebserviceEnums
    {
        CalculateExpert = 0,
        ValuateExpert = 1,
        RentalPrices = 2,
        Authorization = 3,
        Online = 4,
        KalkulationSchwacke = 5,
        Calculation = 6,
        Vehicle = 7,
        CbVehicleIdentification = 8,
        /// <summary>
        /// Each alias equals an earlier member, so ToString() on value 0 may print either name.
        /// </summary>
        DatenbankDateBerechnen = CalculateExpert,
        DatenbankDateBewertung = ValuateExpert,
        DatenbankDateMietwagenpreise = RentalPrices,
        DatenbankDateAuthorisierung = Authorization,
    }
}
