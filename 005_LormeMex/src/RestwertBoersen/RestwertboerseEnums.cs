using System.ComponentModel;
using DorleRix.Constants;

namespace LormeMex.RestwertBoersen
{
    /// <summary>
    /// Which mileage goes to the exchange (RestwertboerseEinstelldatenData.Laufleistung: 0 read,
    /// 1 estimated, 2 stated); the description is the text stored in the history (Tacho1).
    /// </summary>
    public enum LaufleistungOptionenCombi
    {
        [Description("abgelesen")]
        Abgelesen = 0,
        [Description("geschätzt")]
        Geschaetzt = 1,
        [Description("angegeben")]
        Angegeben = 2
    }
}

namespace LormeMex.RestwertBoersen.Ecx
{
    /// <summary>History entries of the ecx exchange.</summary>
    public enum HistorieAktionenFs
    {
        ANBOERSE_EINGESTELLT = HistorieIdConstants.RestwerteEingestelltEcx,
        ANBOERSE_STORNIERT = HistorieIdConstants.RestwerteStorniertEcx,
        ANBOERSE_ANGEBOTE_PRUEFEN = HistorieIdConstants.RestwerteAbgerufenEcx
    }
}

namespace LormeMex.RestwertBoersen.Restwert24
{
    /// <summary>History entries of the Restwert-24 exchange.</summary>
    public enum StandardHistorieArten
    {
        Boerseneinstieg = HistorieIdConstants.RestwerteEingestelltRestwert24,
        BoersenstatusVeraendert = HistorieIdConstants.RestwerteStorniertRestwert24,
        BoerseninformationenAbrufen = HistorieIdConstants.RestwerteAbgerufenRestwert24
    }
}

namespace LormeMex.RestwertBoersen.Rw40
{
    /// <summary>History entries of the RW4.0 exchange.</summary>
    public enum GutachtenHistorieEmun
    {
        AungebotRestwertboersenAnfrage = HistorieIdConstants.RestwerteEingestelltRW40,
        RestwertboersenStornierung = HistorieIdConstants.RestwerteStorniertRW40,
        RestwertboersenGebotUebertragen = HistorieIdConstants.RestwerteAbgerufenRW40
    }
}

namespace LormeMex.RestwertBoersen.CarTvCon2013
{
    /// <summary>Vehicle kinds sent to car.tv (Con2013 Fahrzeugdaten.Fahrzeugart).</summary>
    public enum Fahrzeugart_enum
    {
        PKWLimousine = 1,
        LKWTruck = 2,
        Zweirder = 3,
        Transporter = 4,
        Auflieger = 5,
        Sattelauflieger = 6,
        Wohnwagenanhaenger = 7,
        Reisemobil = 8,
        Omnibus = 9,
        Sonstige = 99
    }

    /// <summary>Engine kinds sent to car.tv (Con2013 Fahrzeugdaten.Motorart).</summary>
    public enum Motorart_enum
    {
        Otto = 1,
        Diesel = 2,
        Hybrid = 3,
        Zweitakter = 4,
        Gas = 5,
        Elektro = 6,
        Brennstoffzelle = 7,
        Sonstiges = 99
    }
}
