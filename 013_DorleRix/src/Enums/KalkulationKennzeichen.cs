/*
 * Members get implicit values from 0 in listed order, so inserting one shifts all later numbers;
 * the last three alias earlier members.
 */
namespace DorleRix.Enums
{
    public enum KalkulationKennzeichen
    {
        FZBW,
        Kalk,
        Restw,
        VIN,
        VinDat,
        ZUSTANDSWERT,
        Reparaturkalkulation,
        Ersatzteilempfehlung,
        Eigene,
        P,
        Werkstattdaten,
        Fahrzeug_Produktübersicht,
        KalkulationFreitext,
        KalkulationsTexteAZTAssoziiert,
        KalkulationsTexteLocosoftNichtAssoziiert,
        RESTWERT = Restw,
        Kalkulation = Kalk,
        VinAbfrage = VinDat
    }
}
