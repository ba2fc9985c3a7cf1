/*
 * Holds up to four password values for one user and one interface number in encrypted form for XML
 * serialization. Each CryptPwN property is what the serializer writes under the element PwN. The
 * matching PwN property is ignored by the serializer and converts through ToCrypt and ToDecrypt on
 * every get and set. SchnittstelleText turns the stored interface number into an enum value.
 */
using System.Xml.Serialization;
using CombiPlusCore;
using DorleRix.Enums;

namespace DorleRix.Data;

public class UserPasswordData
{
    public int User_id { get; set; }
    public int Schnittstelle { get; set; }

    [XmlElement("Pw1")]
    public string CryptPw1 { get; set; } = string.Empty;

    [XmlIgnore]
    public string Pw1
    {
        get => CryptPw1.ToDecrypt();
        // Assigning null stores an empty string instead of calling ToCrypt, so setting Pw1 never
        // leaves null in CryptPw1.
        set => CryptPw1 = value == null ? string.Empty : value.ToCrypt();
    }

    [XmlElement("Pw2")]
    public string CryptPw2 { get; set; } = string.Empty;

    [XmlIgnore]
    public string Pw2
    {
        get => CryptPw2.ToDecrypt();
        set => CryptPw2 = value == null ? string.Empty : value.ToCrypt();
    }

    [XmlElement("Pw3")]
    public string CryptPw3 { get; set; } = string.Empty;

    [XmlIgnore]
    public string Pw3
    {
        get => CryptPw3.ToDecrypt();
        set => CryptPw3 = value == null ? string.Empty : value.ToCrypt();
    }

    [XmlElement("Pw4")]
    public string CryptPw4 { get; set; } = string.Empty;

    [XmlIgnore]
    public string Pw4
    {
        get => CryptPw4.ToDecrypt();
        set => CryptPw4 = value == null ? string.Empty : value.ToCrypt();
    }

    /// <summary>
    /// Numbers without a case, for example 6, 10 or 12, fall through to UNBEKANNT.
    /// </summary>
    public UserPasswordSchnittstellen SchnittstelleText => Schnittstelle switch
    {
        1 => UserPasswordSchnittstellen.DATonline,
        2 => UserPasswordSchnittstellen.Schwacke,
        3 => UserPasswordSchnittstellen.AudaPadIII,
        4 => UserPasswordSchnittstellen.Cardetektiv,
        5 => UserPasswordSchnittstellen.Winvalue_Marktwerte,
        7 => UserPasswordSchnittstellen.CarTvCheck,
        8 => UserPasswordSchnittstellen.GoyaMobility,
        9 => UserPasswordSchnittstellen.ClassicData,

        11 => UserPasswordSchnittstellen.AudaPadWebService,
        13 => UserPasswordSchnittstellen.Gtmotive,
        14 => UserPasswordSchnittstellen.CopartPriceFinder,
        15 => UserPasswordSchnittstellen.Altedex,
        16 => UserPasswordSchnittstellen.MaxCheck,
        17 => UserPasswordSchnittstellen.API_Marktwert,
        _ => UserPasswordSchnittstellen.UNBEKANNT
    };
}
