/*
 * Web settings with XML-ignored login and dealer values, plus unit strings, a text flag and a
 * result text; nothing is computed here.
 */
using CombiPlusCore;
using System.Xml.Serialization;

namespace DorleRix.Settings
{
    public class SchwackeSettings : BasisWebSettings
    {
        /// <summary>
        /// Die Werte in diesem Abschnitt laufen die Konfigurationswerte in der Datenbank "ueberschreiben"
        /// </summary>
        [XmlIgnore]
        public string Username { get; set; }

        [XmlIgnore]
        public string Password { get; set; }

        /// <summary>
        /// XmlIgnore keeps these four values out of XML serialization, so after loading from XML
        /// they hold null or 0 until code sets them.
        /// </summary>
        [XmlIgnore]
        public int CorporateGroupId { get; set; }

        [XmlIgnore]
        public string DealerNumber { get; set; }

        /// <summary>
        /// The internal setters limit assignment of these values to code in this assembly.
        /// </summary>
        public string DmsId { get; internal set; }

        public string EinheitLeinstug { get; internal set; }
        
        public string EinheitTachoAbgelesen { get; internal set; }
        
        public string EinheitTachoGeschaetzt { get; internal set; }
        
        public string EinheitTachoAngegeben { get; internal set; }

        public bool KalkulationstextFett { get; internal set; }

        public string ErgebnisTextNutungsausfall { get; set; }
    }
}
