/*
 * Defines the enumerations used by the XML data classes. XmlSerializer writes enum members by
 * name, and XmlEnum supplies the exact XML text where it cannot be a C# identifier, such as names
 * starting with a digit or containing spaces or hyphens. All but two enums start with ItemUnknown,
 * which is value zero and so the default of an unassigned field; the ShouldSerialize methods treat
 * it as not set. CpXmlAnhangDocTyp and CpXmlStatusT lack it, so their defaults are Gutachten and
 * eingestellt.
 */
using System;
using System.Xml.Serialization;

namespace LorbeTor.CpXml
{
    [Serializable()]
    public enum CpXmlAnhangDocTyp {
        Gutachten = 0,
        Restwertboersen = 1,
        Debitoren = 2,
        [XmlEnum("WBW-Dokumente")] WbwDokumente = 3,
        Schreiben = 4,
        Extern = 5,
        Sonstige = 6,
        Auftrag = 7,
        CombiMobile = 8,
        Kalkulation = 9,
        Foto = 10,
        Anweisung = 11,
        Kostenvoranschlag = 12,
        Kv_Mangelbericht = 13,
        Mangelbericht = 14,
        Materialkosten = 15,
        Rechnung_Einzeln = 16,
        Rechnung_Summe = 17,
    }

    [Serializable()]
    public enum CpXmlAuftragT {
        ItemUnknown,
        direkt,
        indirekt,
    }

    [Serializable()]
    public enum CpXmlBooleanT {
        ItemUnknown,
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
        /// <summary>
        /// JA has the same value as Item1, so the two compare equal and cannot be told apart after
        /// assignment.
        /// </summary>
        JA = Item1,
    }

    [Serializable()]
    public enum CpXmlFgutaT {
        ItemUnknown,
        VERSICHERUNGSNEHMER,
        ANSPRUCHSTELLER,
    }

    [Serializable()]
    public enum CpXmlGetriebeT {
        ItemUnknown,
        [XmlEnum("4Gang")] Item4Gang,
        [XmlEnum("5Gang")] Item5Gang,
        [XmlEnum("6Gang")] Item6Gang,
        Automatik,
        Tiptronic,
        Unbekannt,
    }

    [Serializable()]
    public enum CpXmlGkzT {
        ItemUnknown,
        Fotos,
        Restwert,
    }

    [Serializable()]
    public enum CpXmlGutaAdrT {
        ItemUnknown,
        VERSICHERUNGSNEHMER,
        ANSPRUCHSTELLER,
        VERSICHERUNG,
        WERKSTATT,
        RECHTSANWALT,
        /// <summary>
        /// Explicit values leave gaps: the first six members are 0 to 5, AUFTRAGGEBER is 10, and
        /// SONSTGE_ADR2 and SONSTGE_ADR3 continue from 100 as 101 and 102.
        /// </summary>
        AUFTRAGGEBER = 10,
        SONSTGE_ADR1 = 100,
        SONSTGE_ADR2,
        SONSTGE_ADR3,
    }

    [Serializable()]
    public enum CpXmlLackartT {
        ItemUnknown,
        uni,
        metallic,
        perleffekt,
        mica,
        matt,
    }

    [Serializable()]
    public enum CpXmlLaufleistungT {
        ItemUnknown,
        ABGELESEN,
        ANGEGEBEN,
        GESCHAETZT,
    }

    [Serializable()]
    public enum CpXmlSchadenartT {
        ItemUnknown,
        Haftpflicht,
        Kasko,
        Sonstiges,
        [XmlEnum("Allgemeine Haftpflicht")] AllgemeineHaftpflicht,
        Privathaftpflicht,
        Transport,
    }

    [Serializable()]
    public enum CpXmlSelektT {
        ItemUnknown,
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [Serializable()]
    public enum CpXmlStatusT {
        eingestellt,
        erledigt,
    }

    [Serializable()]
    public enum CpXmlZustandT {
        ItemUnknown,
        [XmlEnum("sehr gut")] sehrgut,
        gut,
        mittel,
        abgenutzt,
        [XmlEnum("sehr abgenutzt")] sehrabgenutzt,
        Unbekannt,
    }
}
