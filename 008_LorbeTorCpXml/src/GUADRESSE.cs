/*
 * Groups the address blocks of one record: eleven ADRESSE properties, each written under its own
 * property name, plus an extra-info node. A null role is left out entirely, and the ADRESSE class
 * decides which inner fields of a present role appear.
 */
using System.Xml.Serialization;


namespace LorbeTor.CpXml
{
    public class GUADRESSE
    {
        #region Properties

        public ADRESSE HALTER { get; set; }

        public ADRESSE BESICHTIGUNG { get; set; }

        public ADRESSE VERSICHERUNGSNEHMER { get; set; }

        public ADRESSE ANSPRUCHSTELLER { get; set; }

        public ADRESSE VERSICHERUNG { get; set; }

        public ADRESSE WERKSTATT { get; set; }

        public ADRESSE RECHTSANWALT { get; set; }

        public ADRESSE AUFTRAGGEBER { get; set; }

        /// <summary>
        /// The element names SONSTGE_ADR1 to SONSTGE_ADR3 come straight from the property names, so
        /// renaming the properties changes the XML.
        /// </summary>
        public ADRESSE SONSTGE_ADR1 { get; set; }

        public ADRESSE SONSTGE_ADR2 { get; set; }

        public ADRESSE SONSTGE_ADR3 { get; set; }

        public GUADRESSEADR_ZUS_INFO ADR_ZUS_INFO { get; set; }

        #endregion
    }

    public class GUADRESSEADR_ZUS_INFO
    {
        #region Properties

        /// <summary>
        /// GUTAADR and RECHADR share the enum CpXmlGutaAdrT but are checked separately, so
        /// ItemUnknown hides each one on its own.
        /// </summary>
        public CpXmlGutaAdrT GUTAADR { get; set; }

        public CpXmlGutaAdrT RECHADR { get; set; }

        public CpXmlFgutaT FGUTA { get; set; }

        public bool ShouldSerializeGUTAADR()
        {
            if (GUTAADR == CpXmlGutaAdrT.ItemUnknown)
                return false;
            return true;
        }

        public bool ShouldSerializeRECHADR()
        {
            if (RECHADR == CpXmlGutaAdrT.ItemUnknown)
                return false;
            return true;
        }

        public bool ShouldSerializeFGUTA()
        {
            if (FGUTA == CpXmlFgutaT.ItemUnknown)
                return false;
            return true;
        }

        #endregion
    }
}
