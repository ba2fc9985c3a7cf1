/*
 * Plain data classes that XmlSerializer maps to and from XML. Each property or public field
 * becomes an element or attribute, named by its XmlElement or XmlAttribute attribute, or by its
 * own name where no attribute is given. Most optional values are nullable value types, reference
 * types, or enums compared against Undefined. Each such value is paired with a public
 * ShouldSerializeX method that XmlSerializer finds by name and calls only while writing, so unset
 * values produce no element at all. The classes hold no logic and share no state, and callers or
 * the deserializer may fill their members in any order.
 */
namespace ValtaRen.SaxifData
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Holds one optional decimal per numbered IDBlockCode element, and only the numbers declared
    /// here bind. By default XmlSerializer skips an IDBlockCode element with any other number,
    /// raising its UnknownElement event instead of failing. Every member follows the same pair
    /// pattern, so adding a code means adding both the property with its XmlElement name and a
    /// matching ShouldSerialize method.
    /// </summary>
    public class IdBlockCodes
    {
        
        /// <summary>
        /// The XmlElement name keeps the upper-case IDBlockCode2 spelling while the property is
        /// IdBlockCode2. The attribute string, not the property name, fixes the XML, so renaming
        /// the property leaves the wire format unchanged, but editing the string stops existing
        /// documents from binding.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode2")]
        public decimal? IdBlockCode2
        {
            get;
            set;
        }
        
        /// <summary>
        /// XmlSerializer calls this by convention, matching the text after ShouldSerialize to the
        /// property name exactly, so it must stay public and be renamed together with the property
        /// or it stops being consulted. Example: IdBlockCode2 = 5 writes
        /// &lt;IDBlockCode2&gt;5&lt;/IDBlockCode2&gt;, and null writes nothing. Reading ignores
        /// this method, so an absent element simply leaves the property null.
        /// </summary>
        public bool ShouldSerializeIdBlockCode2()
        {
            return IdBlockCode2.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode10")]
        public decimal? IdBlockCode10
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode10()
        {
            return IdBlockCode10.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode11")]
        public decimal? IdBlockCode11
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode11()
        {
            return IdBlockCode11.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode12")]
        public decimal? IdBlockCode12
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode12()
        {
            return IdBlockCode12.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode13")]
        public decimal? IdBlockCode13
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode13()
        {
            return IdBlockCode13.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode14")]
        public decimal? IdBlockCode14
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode14()
        {
            return IdBlockCode14.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode15")]
        public decimal? IdBlockCode15
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode15()
        {
            return IdBlockCode15.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode16")]
        public decimal? IdBlockCode16
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode16()
        {
            return IdBlockCode16.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode17")]
        public decimal? IdBlockCode17
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode17()
        {
            return IdBlockCode17.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode18")]
        public decimal? IdBlockCode18
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode18()
        {
            return IdBlockCode18.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode19")]
        public decimal? IdBlockCode19
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode19()
        {
            return IdBlockCode19.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode20")]
        public decimal? IdBlockCode20
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode20()
        {
            return IdBlockCode20.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode21")]
        public decimal? IdBlockCode21
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode21()
        {
            return IdBlockCode21.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode22")]
        public decimal? IdBlockCode22
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode22()
        {
            return IdBlockCode22.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode23")]
        public decimal? IdBlockCode23
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode23()
        {
            return IdBlockCode23.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode24")]
        public decimal? IdBlockCode24
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode24()
        {
            return IdBlockCode24.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode25")]
        public decimal? IdBlockCode25
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode25()
        {
            return IdBlockCode25.HasValue;
        }
        
        /// <summary>
        /// Numbering goes from 25 straight to 27, so an IDBlockCode26 element has no property to
        /// bind to and is skipped on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode27")]
        public decimal? IdBlockCode27
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode27()
        {
            return IdBlockCode27.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode28")]
        public decimal? IdBlockCode28
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode28()
        {
            return IdBlockCode28.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode29")]
        public decimal? IdBlockCode29
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode29()
        {
            return IdBlockCode29.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode30")]
        public decimal? IdBlockCode30
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode30()
        {
            return IdBlockCode30.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode31")]
        public decimal? IdBlockCode31
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode31()
        {
            return IdBlockCode31.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode32")]
        public decimal? IdBlockCode32
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode32()
        {
            return IdBlockCode32.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode33")]
        public decimal? IdBlockCode33
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode33()
        {
            return IdBlockCode33.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode34")]
        public decimal? IdBlockCode34
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode34()
        {
            return IdBlockCode34.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode35")]
        public decimal? IdBlockCode35
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode35()
        {
            return IdBlockCode35.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode36")]
        public decimal? IdBlockCode36
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode36()
        {
            return IdBlockCode36.HasValue;
        }
        
        /// <summary>
        /// After 36 the next mapped codes are 38 and then 40, so IDBlockCode37 and IDBlockCode39
        /// get the same unknown-element handling.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode38")]
        public decimal? IdBlockCode38
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode38()
        {
            return IdBlockCode38.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode40")]
        public decimal? IdBlockCode40
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode40()
        {
            return IdBlockCode40.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode41")]
        public decimal? IdBlockCode41
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode41()
        {
            return IdBlockCode41.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode42")]
        public decimal? IdBlockCode42
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode42()
        {
            return IdBlockCode42.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode43")]
        public decimal? IdBlockCode43
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode43()
        {
            return IdBlockCode43.HasValue;
        }
        
        /// <summary>
        /// After 43 the next mapped code is 51; elements numbered 44 to 50 do not bind.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode51")]
        public decimal? IdBlockCode51
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode51()
        {
            return IdBlockCode51.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode52")]
        public decimal? IdBlockCode52
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode52()
        {
            return IdBlockCode52.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode53")]
        public decimal? IdBlockCode53
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode53()
        {
            return IdBlockCode53.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode54")]
        public decimal? IdBlockCode54
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode54()
        {
            return IdBlockCode54.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode55")]
        public decimal? IdBlockCode55
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode55()
        {
            return IdBlockCode55.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode56")]
        public decimal? IdBlockCode56
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode56()
        {
            return IdBlockCode56.HasValue;
        }
        
        /// <summary>
        /// Codes 57, 59 and 62 have no property, while 58, 60, 61 and 63 do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode58")]
        public decimal? IdBlockCode58
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode58()
        {
            return IdBlockCode58.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode60")]
        public decimal? IdBlockCode60
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode60()
        {
            return IdBlockCode60.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode61")]
        public decimal? IdBlockCode61
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode61()
        {
            return IdBlockCode61.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode63")]
        public decimal? IdBlockCode63
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode63()
        {
            return IdBlockCode63.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode64")]
        public decimal? IdBlockCode64
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode64()
        {
            return IdBlockCode64.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode65")]
        public decimal? IdBlockCode65
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode65()
        {
            return IdBlockCode65.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode66")]
        public decimal? IdBlockCode66
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode66()
        {
            return IdBlockCode66.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode67")]
        public decimal? IdBlockCode67
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode67()
        {
            return IdBlockCode67.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode68")]
        public decimal? IdBlockCode68
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode68()
        {
            return IdBlockCode68.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode69")]
        public decimal? IdBlockCode69
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode69()
        {
            return IdBlockCode69.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode70")]
        public decimal? IdBlockCode70
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode70()
        {
            return IdBlockCode70.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode71")]
        public decimal? IdBlockCode71
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode71()
        {
            return IdBlockCode71.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode72")]
        public decimal? IdBlockCode72
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode72()
        {
            return IdBlockCode72.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode73")]
        public decimal? IdBlockCode73
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode73()
        {
            return IdBlockCode73.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode74")]
        public decimal? IdBlockCode74
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode74()
        {
            return IdBlockCode74.HasValue;
        }
        
        /// <summary>
        /// The sequence steps from 74 to 76 here, and later from 77 to 81.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode76")]
        public decimal? IdBlockCode76
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode76()
        {
            return IdBlockCode76.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode77")]
        public decimal? IdBlockCode77
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode77()
        {
            return IdBlockCode77.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode81")]
        public decimal? IdBlockCode81
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode81()
        {
            return IdBlockCode81.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode82")]
        public decimal? IdBlockCode82
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode82()
        {
            return IdBlockCode82.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode84")]
        public decimal? IdBlockCode84
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode84()
        {
            return IdBlockCode84.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode88")]
        public decimal? IdBlockCode88
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode88()
        {
            return IdBlockCode88.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode89")]
        public decimal? IdBlockCode89
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode89()
        {
            return IdBlockCode89.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode90")]
        public decimal? IdBlockCode90
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode90()
        {
            return IdBlockCode90.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode91")]
        public decimal? IdBlockCode91
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode91()
        {
            return IdBlockCode91.HasValue;
        }
        
        /// <summary>
        /// The last mapped code is 95, after 91; a zero value is still written, since only null is
        /// dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IDBlockCode95")]
        public decimal? IdBlockCode95
        {
            get;
            set;
        }
        
        public bool ShouldSerializeIdBlockCode95()
        {
            return IdBlockCode95.HasValue;
        }
    }
    
    /// <summary>
    /// Wraps a single optional Date. With no XmlElement attribute, the element is named Date after
    /// the property.
    /// </summary>
    public class Inspection
    {
        
        /// <summary>
        /// XmlSerializer writes DateTime in round-trip form, so the text reflects the value's
        /// DateTimeKind: a Utc value ends in Z, a Local one carries the machine's offset, and an
        /// Unspecified one has neither.
        /// </summary>
        public System.DateTime? Date
        {
            get;
            set;
        }
        
        /// <summary>
        /// Returns false when Date is null, so no Date element is written and an Inspection without
        /// a date serializes with no child elements.
        /// </summary>
        public bool ShouldSerializeDate()
        {
            return Date.HasValue;
        }
    }
    
    /// <summary>
    /// Describes one model option entry: identifiers and texts, several prices, tristate flags,
    /// kind and change enums, category codes and valuation figures. Nullable numbers and dates, and
    /// the CurrencyAmountType prices, are dropped when null. Selected, PrintLongDesc, VogueCode and
    /// ChangeCode are dropped when Undefined. MoKind and OriginalMoKind have no such method and are
    /// written for every value.
    /// </summary>
    public class ModelOptionDetail
    {
        
        /// <summary>
        /// String members with no ShouldSerialize method, such as Mo, MoMfcKey, DescLong and
        /// DescShort, are left out when null by XmlSerializer's default handling. When set to an
        /// empty string they are written as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MO")]
        public string Mo
        {
            get;
            set;
        }
        
        /// <summary>
        /// MoDesc is a nested StringValueWithChangeType object rather than a plain string, so its
        /// element content is whatever that type maps; a null reference leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MODesc")]
        public StringValueWithChangeType MoDesc
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MOMfcKey")]
        public string MoMfcKey
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DescLong")]
        public string DescLong
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OptionPriceAtTariffDate")]
        public CurrencyAmountType OptionPriceAtTariffDate
        {
            get;
            set;
        }
        
        /// <summary>
        /// Returns false for a null price, so the OptionPriceAtTariffDate element is not written.
        /// The same null test guards BasicPriceAtTariffDate, OptionLastPrice and PriceUserInput
        /// below.
        /// </summary>
        public bool ShouldSerializeOptionPriceAtTariffDate()
        {
            return OptionPriceAtTariffDate != null;
        }
        
        /// <summary>
        /// Because TristateTypes is an enum, an unassigned Selected holds the member with value
        /// zero. The element text is the member name, or its XmlEnum name, and an input name
        /// matching no member makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Selected")]
        public TristateTypes Selected
        {
            get;
            set;
        }
        
        /// <summary>
        /// Drops the element only for Undefined; any other member is written.
        /// </summary>
        public bool ShouldSerializeSelected()
        {
            return Selected != TristateTypes.Undefined;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrintLongDesc")]
        public TristateTypes PrintLongDesc
        {
            get;
            set;
        }
        
        public bool ShouldSerializePrintLongDesc()
        {
            return PrintLongDesc != TristateTypes.Undefined;
        }
        
        /// <summary>
        /// No ShouldSerialize method exists for MoKind, so MOKind is written for every value,
        /// including whatever member an unassigned property holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MOKind")]
        public IstModelOptionKindTypes MoKind
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VogueCode")]
        public IcvVogueCodeTypes VogueCode
        {
            get;
            set;
        }
        
        /// <summary>
        /// The element is left out when VogueCode is Undefined, which an absent element reads back as.
        /// </summary>
        public bool ShouldSerializeVogueCode()
        {
            return VogueCode != IcvVogueCodeTypes.Undefined;
        }
        
        /// <summary>
        /// Same type as MoKind and likewise always written. The two are independent properties, and
        /// nothing here keeps them in step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OriginalMOKind")]
        public IstModelOptionKindTypes OriginalMoKind
        {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeCode")]
        public ChangeCodeEnumTypes ChangeCode
        {
            get;
            set;
        }
        
        /// <summary>
        /// ChangeCode is left out when Undefined, just as VogueCode is.
        /// </summary>
        public bool ShouldSerializeChangeCode()
        {
            return ChangeCode != ChangeCodeEnumTypes.Undefined;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DescShort")]
        public string DescShort
        {
            get;
            set;
        }
        
        /// <summary>
        /// Category codes are int? rather than decimal?, so a non-integer value such as 3.5 in the
        /// input fails to parse during deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SubCategoryCode")]
        public int? SubCategoryCode
        {
            get;
            set;
        }
        
        public bool ShouldSerializeSubCategoryCode()
        {
            return SubCategoryCode.HasValue;
        }
        
        /// <summary>
        /// BasicPriceAtTariffDate is a separate amount from OptionPriceAtTariffDate; nothing here
        /// derives one from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BasicPriceAtTariffDate")]
        public CurrencyAmountType BasicPriceAtTariffDate
        {
            get;
            set;
        }
        
        public bool ShouldSerializeBasicPriceAtTariffDate()
        {
            return BasicPriceAtTariffDate != null;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MainCategoryCode")]
        public int? MainCategoryCode
        {
            get;
            set;
        }
        
        public bool ShouldSerializeMainCategoryCode()
        {
            return MainCategoryCode.HasValue;
        }
        
        /// <summary>
        /// XmlArray wraps the list in a SavveSoaCodes element with one String child per entry; for
        /// example, a list of A and B writes
        /// &lt;SavveSoaCodes&gt;&lt;String&gt;A&lt;/String&gt;&lt;String&gt;B&lt;/String&gt;&lt;/SavveSoaCodes&gt;.
        /// A null list writes no wrapper and an empty list writes an empty one. Nothing here
        /// initializes the list, so it stays null after reading a document without the element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute("SavveSoaCodes")]
        [System.Xml.Serialization.XmlArrayItemAttribute("String")]
        public List<string> SavveSoaCodes
        {
            get;
            set;
        }
        
        /// <summary>
        /// OptionLastPrice carries no XmlElement attribute, so its element name is simply the
        /// property name.
        /// </summary>
        public CurrencyAmountType OptionLastPrice
        {
            get;
            set;
        }
        
        public bool ShouldSerializeOptionLastPrice()
        {
            return OptionLastPrice != null;
        }
        
        /// <summary>
        /// PriceUserInput sits alongside OptionPriceAtTariffDate and OptionLastPrice as a separate
        /// amount, and nothing here chooses which of them applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PriceUserInput")]
        public CurrencyAmountType PriceUserInput
        {
            get;
            set;
        }
        
        public bool ShouldSerializePriceUserInput()
        {
            return PriceUserInput != null;
        }
        
        /// <summary>
        /// NewValuation, DepreciationInPercent and ValuationBuyingAmount are bare decimals with no
        /// unit or currency. Nothing here checks their range or derives one from another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NewValuation")]
        public decimal? NewValuation
        {
            get;
            set;
        }
        
        public bool ShouldSerializeNewValuation()
        {
            return NewValuation.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DepreciationInPercent")]
        public decimal? DepreciationInPercent
        {
            get;
            set;
        }
        
        public bool ShouldSerializeDepreciationInPercent()
        {
            return DepreciationInPercent.HasValue;
        }
        
        /// <summary>
        /// InstallDate is written in the same round-trip DateTime form as Inspection.Date, so its
        /// DateTimeKind shows in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("InstallDate")]
        public System.DateTime? InstallDate
        {
            get;
            set;
        }
        
        public bool ShouldSerializeInstallDate()
        {
            return InstallDate.HasValue;
        }
        
        /// <summary>
        /// MoCount is an int? count. Zero is a real value and is written; only null is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MOCount")]
        public int? MoCount
        {
            get;
            set;
        }
        
        public bool ShouldSerializeMoCount()
        {
            return MoCount.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ValuationBuyingAmount")]
        public decimal? ValuationBuyingAmount
        {
            get;
            set;
        }
        
        public bool ShouldSerializeValuationBuyingAmount()
        {
            return ValuationBuyingAmount.HasValue;
        }
    }
    
    /// <summary>
    /// Maps to an element made only of three attributes, Unit, Chg and Val, with no child content.
    /// Val is kept as a string, so the class neither parses nor validates the number it carries,
    /// and converting it is up to the caller.
    /// </summary>
    public class NumericSimpleType
    {
        
        /// <summary>
        /// Unit and Val are strings, so a null value omits that attribute, while an empty string
        /// writes it as an empty attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Unit")]
        public string Unit
        {
            get;
            set;
        }
        
        /// <summary>
        /// Chg is a plain bool with no ShouldSerialize method, so the attribute is always written
        /// as true or false. When the input lacks it, it reads back as false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Chg")]
        public bool Chg
        {
            get;
            set;
        }
        
        /// <summary>
        /// Because Val is a string, text such as 12,5 round-trips unchanged with no number-format
        /// rules applied here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("Val")]
        public string Val
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Holds optional cost, deduction, tax and loss totals, each a decimal? paired with a
    /// ShouldSerialize method, plus a Currency string and a DisposalTotCost amount. Element names
    /// come straight from the property names, since no XmlElement attributes are used. The class
    /// only stores figures, so it does not check, for example, that SumOfLossWithTax equals
    /// SumOfLossWOTax plus SumOfTax.
    /// </summary>
    public class OverwrittenCalculationResult
    {
        
        /// <summary>
        /// Each amount is independent. Setting one total leaves the others null and unwritten, so a
        /// document can carry any subset of them.
        /// </summary>
        public decimal? RepairPartTotalWOTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeRepairPartTotalWOTax()
        {
            return RepairPartTotalWOTax.HasValue;
        }
        
        public decimal? LabourTotalWOTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeLabourTotalWOTax()
        {
            return LabourTotalWOTax.HasValue;
        }
        
        public decimal? PaintTotalWOTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializePaintTotalWOTax()
        {
            return PaintTotalWOTax.HasValue;
        }
        
        public decimal? AdditionalCostTotalWOTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeAdditionalCostTotalWOTax()
        {
            return AdditionalCostTotalWOTax.HasValue;
        }
        
        public decimal? RepairCostTotalWOTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeRepairCostTotalWOTax()
        {
            return RepairCostTotalWOTax.HasValue;
        }
        
        public decimal? DeductionFromRepairPartsWOTax
        {
            get;
            set;
        }
        
        /// <summary>
        /// Deductions are stored as given; neither their sign nor their relation to
        /// TotalDeductionWOTax is checked here.
        /// </summary>
        public bool ShouldSerializeDeductionFromRepairPartsWOTax()
        {
            return DeductionFromRepairPartsWOTax.HasValue;
        }
        
        public decimal? DeductionFromPaintWOTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeDeductionFromPaintWOTax()
        {
            return DeductionFromPaintWOTax.HasValue;
        }
        
        public decimal? TotalDeductionWOTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeTotalDeductionWOTax()
        {
            return TotalDeductionWOTax.HasValue;
        }
        
        public decimal? DeductionFromRepairCostWOTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeDeductionFromRepairCostWOTax()
        {
            return DeductionFromRepairCostWOTax.HasValue;
        }
        
        /// <summary>
        /// Prior-accident and prior-damage deductions both exist in WOTax form, but only the
        /// prior-accident deduction also has a WithTax counterpart, PrevAccidentWithTaxDeduction.
        /// </summary>
        public decimal? PrevAccidentWOTaxDeduction
        {
            get;
            set;
        }
        
        public bool ShouldSerializePrevAccidentWOTaxDeduction()
        {
            return PrevAccidentWOTaxDeduction.HasValue;
        }
        
        public decimal? PrevDamageWOTaxDeduction
        {
            get;
            set;
        }
        
        public bool ShouldSerializePrevDamageWOTaxDeduction()
        {
            return PrevDamageWOTaxDeduction.HasValue;
        }
        
        public decimal? SumOfLossWOTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeSumOfLossWOTax()
        {
            return SumOfLossWOTax.HasValue;
        }
        
        /// <summary>
        /// TaxPercentage is a bare decimal. This class does not settle whether 19 or 0.19 is meant,
        /// and no amount here is computed from it.
        /// </summary>
        public decimal? TaxPercentage
        {
            get;
            set;
        }
        
        public bool ShouldSerializeTaxPercentage()
        {
            return TaxPercentage.HasValue;
        }
        
        public decimal? SumOfTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeSumOfTax()
        {
            return SumOfTax.HasValue;
        }
        
        /// <summary>
        /// OldPartsWithTax is given only with tax; the class has no WOTax counterpart for it.
        /// </summary>
        public decimal? OldPartsWithTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeOldPartsWithTax()
        {
            return OldPartsWithTax.HasValue;
        }
        
        public decimal? PrevAccidentWithTaxDeduction
        {
            get;
            set;
        }
        
        public bool ShouldSerializePrevAccidentWithTaxDeduction()
        {
            return PrevAccidentWithTaxDeduction.HasValue;
        }
        
        public decimal? SumOfLossWithTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeSumOfLossWithTax()
        {
            return SumOfLossWithTax.HasValue;
        }
        
        public decimal? VehicleDepreciationForAssess
        {
            get;
            set;
        }
        
        public bool ShouldSerializeVehicleDepreciationForAssess()
        {
            return VehicleDepreciationForAssess.HasValue;
        }
        
        /// <summary>
        /// Currency is a single string for the whole result, and the decimal amounts above carry no
        /// currency of their own. A null Currency is omitted by XmlSerializer's default null
        /// handling.
        /// </summary>
        public string Currency
        {
            get;
            set;
        }
        
        /// <summary>
        /// DisposalTotCost has no ShouldSerialize method, but as a reference type it is still left
        /// out when null.
        /// </summary>
        public CurrencyAmountType DisposalTotCost
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Unlike the other classes, this one uses public fields, which XmlSerializer maps as it maps
    /// properties; ShouldSerializeX methods match field names by the same convention. String and
    /// CurrencyAmountType fields are omitted when null, and decimal? fields are omitted through
    /// their ShouldSerialize methods.
    /// </summary>
    public class OverwrittenUstResults
    {
        
        /// <summary>
        /// The two duration units are plain strings. Nothing here ties them to a duration value or
        /// restricts the allowed text.
        /// </summary>
        public string RepairDurationUnit;
        
        public string ReplacementDurationUnit;
        
        public string CarRentalCostGroup;
        
        /// <summary>
        /// CarRentalCostAmount sits beside CarRentalCostGroup, but the two are independent, and
        /// either may be set without the other.
        /// </summary>
        public decimal? CarRentalCostAmount;
        
        /// <summary>
        /// Matches the field name CarRentalCostAmount exactly, so renaming the field without this
        /// method would let a null amount reach the serializer's default handling.
        /// </summary>
        public bool ShouldSerializeCarRentalCostAmount()
        {
            return CarRentalCostAmount.HasValue;
        }
        
        public string BreakCompensationCode;
        
        /// <summary>
        /// BreakCompensationAmount and BreakCompensationCode are likewise independent: a code with
        /// a null amount writes only the code element.
        /// </summary>
        public decimal? BreakCompensationAmount;
        
        public bool ShouldSerializeBreakCompensationAmount()
        {
            return BreakCompensationAmount.HasValue;
        }
        
        /// <summary>
        /// The two self-interest figures are bare decimals, each dropped from output when null.
        /// </summary>
        public decimal? SelfInterestCoverage;
        
        public bool ShouldSerializeSelfInterestCoverage()
        {
            return SelfInterestCoverage.HasValue;
        }
        
        public decimal? SelfInterestPartialCoverage;
        
        public bool ShouldSerializeSelfInterestPartialCoverage()
        {
            return SelfInterestPartialCoverage.HasValue;
        }
        
        public CurrencyAmountType EstimatedRepairCost;
        
        public bool ShouldSerializeEstimatedRepairCost()
        {
            return EstimatedRepairCost != null;
        }
        
        public CurrencyAmountType ModificationCost;
        
        public bool ShouldSerializeModificationCost()
        {
            return ModificationCost != null;
        }
        
        /// <summary>
        /// ModificationComment is free text with no ShouldSerialize method, written whenever it is
        /// not null, including as an empty element for an empty string.
        /// </summary>
        public string ModificationComment;
    }
    
    /// <summary>
    /// Groups valuation amounts. All but ReplacementValueOfIrregularTax are CurrencyAmountType
    /// objects without ShouldSerialize methods, which XmlSerializer omits when null.
    /// </summary>
    public class OverwrittenValuationResult
    {
        
        /// <summary>
        /// DealerPurchase and DealerSale are separate amounts; no margin or spread between them is
        /// computed here.
        /// </summary>
        public CurrencyAmountType DealerPurchase
        {
            get;
            set;
        }
        
        public CurrencyAmountType DealerSale
        {
            get;
            set;
        }
        
        public CurrencyAmountType VehicleNewPrice
        {
            get;
            set;
        }
        
        public CurrencyAmountType ReplacementValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// ReplacementValueOfIrregularTax is the only bare decimal in this class; it carries no
        /// currency and is left out when null.
        /// </summary>
        public decimal? ReplacementValueOfIrregularTax
        {
            get;
            set;
        }
        
        public bool ShouldSerializeReplacementValueOfIrregularTax()
        {
            return ReplacementValueOfIrregularTax.HasValue;
        }
        
        public CurrencyAmountType MarketValue
        {
            get;
            set;
        }
        
        public CurrencyAmountType ResidualValue
        {
            get;
            set;
        }
    }
}
