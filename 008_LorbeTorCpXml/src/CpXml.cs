/*
 * Plain data classes that XmlSerializer maps to and from XML, each public property becoming a
 * child element with the same name. Nearly every property has a matching public ShouldSerializeX
 * method, which XmlSerializer calls while writing to decide whether to emit that element. As a
 * result, unset values produce no element at all: null or empty strings, nullables without a
 * value, enums at their zero value, and null or empty arrays and lists. GUFAHRZEUG nests a list of
 * GUFAHRZEUGREIFEN, GURECHNUNG nests a list of ARTIKEL, and RESTWERT groups several sub-objects.
 * None of the classes share state or need calls in a set order; when reading, an absent element
 * simply leaves its property at whatever the constructor set.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace LorbeTor.CpXml {
	/// <summary>
	/// Has no constructor, so LACKART and FEINSTAUB start at their enum zero value and are not
	/// written until a caller assigns another value.
	/// </summary>
	public class GUFAHRZEUG
	{
		public string FKZ { get; set; }

		public string FKBA { get; set; }

		public string FNR { get; set; }

		public string FART { get; set; }

		public string FAUFBAU { get; set; }

		public string FFABRIKAT { get; set; }

		public string FTYP { get; set; }

		public string FUNTERTYP { get; set; }

		public string FARBE { get; set; }

		public string LACK { get; set; }

		public CpXmlLackartT LACKART { get; set; }

		/// <summary>
		/// The numeric fields are nullable so that "not set" differs from zero: TACHO12 = 0 is
		/// still written as an element, and only null is skipped.
		/// </summary>
		public int? TACHO12 { get; set; }

		public string TACHO13 { get; set; }

		public string TACHO15 { get; set; }

		public int? TACHO22 { get; set; }

		public string TACHO23 { get; set; }

		public string TACHO25 { get; set; }

		public int? TACHO32 { get; set; }

		public string TACHO33 { get; set; }

		public string TACHO35 { get; set; }

		public string FZUSTAND { get; set; }

		public string AZUSTAND { get; set; }

		public string KZUSTAND { get; set; }

		public string LZUSTAND { get; set; }

		public string ANSTOSS { get; set; }

		public string MOTOR { get; set; }

		public string SCHADSTOFF { get; set; }

		public CpXmlBooleanT FEINSTAUB { get; set; }

		public int? HUBRAUM { get; set; }

		public int? LEISTUNG1 { get; set; }

		public int? LEISTUNG2 { get; set; }

		public string LEISTUNG3 { get; set; }

		public int? TUEREN { get; set; }

		public int? LGEWICHT { get; set; }

		/// <summary>
		/// DataType "date" writes only the calendar date in yyyy-MM-dd form. Any time of day in the
		/// DateTime is dropped, so a value read back has midnight as its time.
		/// </summary>
		[XmlElement(DataType = "date")]
		public DateTime? BAUJAHR1 { get; set; }

		public string BAUJAHR2 { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? EZULASS1 { get; set; }

		public string EZULASS2 { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? LZULASS1 { get; set; }

		public string LZULASS2 { get; set; }

		public int? VORBESITZER { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? HU { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? AU { get; set; }

		public string AUFBAU { get; set; }

		public string RADSTAND { get; set; }

		public int? PLAETZE { get; set; }

		public int? GGEWICHT { get; set; }

		public int? NUTZLAST { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? SP { get; set; }

		public int? BSTUNDEN { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? UVV { get; set; }

		/// <summary>
		/// DataType "base64Binary" writes the byte array as Base64 text inside the element, and
		/// reading decodes that text back into bytes.
		/// </summary>
		[XmlElement(DataType = "base64Binary")]
		public byte[] AUSSTATTUNG { get; set; }

		[XmlElement(DataType = "base64Binary")]
		public byte[] ZUSATZAUSSTATTUNG { get; set; }

		[XmlElement(DataType = "base64Binary")]
		public byte[] VORSCHAEDEN { get; set; }

		[XmlElement(DataType = "base64Binary")]
		public byte[] ALTSCHAEDEN { get; set; }

		[XmlElement(DataType = "base64Binary")]
		public byte[] BEMERKUNG { get; set; }

		public string GETRIEBE { get; set; }

		public int? GAENGE { get; set; }

		public string MOTORBAUFORM { get; set; }

		public int? MOTORZYLINDER { get; set; }

		/// <summary>
		/// Writes a GUREIFEN wrapper element that holds one REIFEN element per list entry, each
		/// mapped to a GUFAHRZEUGREIFEN. Renaming either attribute changes the XML shape that
		/// readers expect.
		/// </summary>
		[XmlArray("GUREIFEN")]
		[XmlArrayItem("REIFEN")]
		public List<GUFAHRZEUGREIFEN> GUREIFEN { get; set; }
	
		/// <summary>
		/// XmlSerializer finds this method by reflection, so it must stay public, return bool, and
		/// be named exactly ShouldSerialize plus the property name. If the property is renamed
		/// without renaming the method, the element is always written. For example, FKZ = "" emits
		/// no element, so after a round trip FKZ is null rather than empty.
		/// </summary>
		public bool ShouldSerializeFKZ() {
			return !string.IsNullOrEmpty(this.FKZ);
		}
	
		public bool ShouldSerializeFKBA() {
			return !string.IsNullOrEmpty(this.FKBA);
		}
	
		public bool ShouldSerializeFNR() {
			return !string.IsNullOrEmpty(this.FNR);
		}
	
		public bool ShouldSerializeFART() {
			return !string.IsNullOrEmpty(this.FART);
		}
	
		public bool ShouldSerializeFAUFBAU() {
			return !string.IsNullOrEmpty(this.FAUFBAU);
		}
	
		public bool ShouldSerializeFFABRIKAT() {
			return !string.IsNullOrEmpty(this.FFABRIKAT);
		}
	
		public bool ShouldSerializeFTYP() {
			return !string.IsNullOrEmpty(this.FTYP);
		}
	
		public bool ShouldSerializeFUNTERTYP() {
			return !string.IsNullOrEmpty(this.FUNTERTYP);
		}
	
		public bool ShouldSerializeFARBE() {
			return !string.IsNullOrEmpty(this.FARBE);
		}
	
		public bool ShouldSerializeLACK() {
			return !string.IsNullOrEmpty(this.LACK);
		}
	
		/// <summary>
		/// The literal 0 compares against the enum's zero value. A LACKART left at its default is
		/// therefore omitted, and reading that XML back leaves it at zero again.
		/// </summary>
		public bool ShouldSerializeLACKART() {
			return this.LACKART != 0;
		}
	
		/// <summary>
		/// Checks only HasValue, so a stored 0 is written. This differs from the enum checks, where
		/// zero means omit.
		/// </summary>
		public bool ShouldSerializeTACHO12() {
			return this.TACHO12.HasValue;
		}
	
		public bool ShouldSerializeTACHO13() {
			return !string.IsNullOrEmpty(this.TACHO13);
		}
	
		public bool ShouldSerializeTACHO15() {
			return !string.IsNullOrEmpty(this.TACHO15);
		}
	
		public bool ShouldSerializeTACHO22() {
			return this.TACHO22.HasValue;
		}
	
		public bool ShouldSerializeTACHO23() {
			return !string.IsNullOrEmpty(this.TACHO23);
		}
	
		public bool ShouldSerializeTACHO25() {
			return !string.IsNullOrEmpty(this.TACHO25);
		}
	
		public bool ShouldSerializeTACHO32() {
			return this.TACHO32.HasValue;
		}
	
		public bool ShouldSerializeTACHO33() {
			return !string.IsNullOrEmpty(this.TACHO33);
		}
	
		public bool ShouldSerializeTACHO35() {
			return !string.IsNullOrEmpty(this.TACHO35);
		}
	
		public bool ShouldSerializeFZUSTAND() {
			return !string.IsNullOrEmpty(this.FZUSTAND);
		}
	
		public bool ShouldSerializeAZUSTAND() {
			return !string.IsNullOrEmpty(this.AZUSTAND);
		}
	
		public bool ShouldSerializeKZUSTAND() {
			return !string.IsNullOrEmpty(this.KZUSTAND);
		}
	
		public bool ShouldSerializeLZUSTAND() {
			return !string.IsNullOrEmpty(this.LZUSTAND);
		}
	
		public bool ShouldSerializeANSTOSS() {
			return !string.IsNullOrEmpty(this.ANSTOSS);
		}
	
		public bool ShouldSerializeMOTOR() {
			return !string.IsNullOrEmpty(this.MOTOR);
		}
	
		public bool ShouldSerializeSCHADSTOFF() {
			return !string.IsNullOrEmpty(this.SCHADSTOFF);
		}
	
		public bool ShouldSerializeFEINSTAUB() {
			return this.FEINSTAUB != 0;
		}
	
		public bool ShouldSerializeHUBRAUM() {
			return this.HUBRAUM.HasValue;
		}
	
		public bool ShouldSerializeLEISTUNG1() {
			return this.LEISTUNG1.HasValue;
		}
	
		public bool ShouldSerializeLEISTUNG2() {
			return this.LEISTUNG2.HasValue;
		}
	
		public bool ShouldSerializeLEISTUNG3() {
			return !string.IsNullOrEmpty(this.LEISTUNG3);
		}
	
		public bool ShouldSerializeTUEREN() {
			return this.TUEREN.HasValue;
		}
	
		public bool ShouldSerializeLGEWICHT() {
			return this.LGEWICHT.HasValue;
		}
	
		public bool ShouldSerializeBAUJAHR1() {
			return this.BAUJAHR1.HasValue;
		}
	
		public bool ShouldSerializeBAUJAHR2() {
			return !string.IsNullOrEmpty(this.BAUJAHR2);
		}
	
		public bool ShouldSerializeEZULASS1() {
			return this.EZULASS1.HasValue;
		}
	
		public bool ShouldSerializeEZULASS2() {
			return !string.IsNullOrEmpty(this.EZULASS2);
		}
	
		public bool ShouldSerializeLZULASS1() {
			return this.LZULASS1.HasValue;
		}
	
		public bool ShouldSerializeLZULASS2() {
			return !string.IsNullOrEmpty(this.LZULASS2);
		}
	
		public bool ShouldSerializeVORBESITZER() {
			return this.VORBESITZER.HasValue;
		}
	
		public bool ShouldSerializeHU() {
			return this.HU.HasValue;
		}
	
		public bool ShouldSerializeAU() {
			return this.AU.HasValue;
		}
	
		public bool ShouldSerializeAUFBAU() {
			return !string.IsNullOrEmpty(this.AUFBAU);
		}
	
		public bool ShouldSerializeRADSTAND() {
			return !string.IsNullOrEmpty(this.RADSTAND);
		}
	
		public bool ShouldSerializePLAETZE() {
			return this.PLAETZE.HasValue;
		}
	
		public bool ShouldSerializeGGEWICHT() {
			return this.GGEWICHT.HasValue;
		}
	
		public bool ShouldSerializeNUTZLAST() {
			return this.NUTZLAST.HasValue;
		}
	
		public bool ShouldSerializeSP() {
			return this.SP.HasValue;
		}
	
		public bool ShouldSerializeBSTUNDEN() {
			return this.BSTUNDEN.HasValue;
		}
	
		public bool ShouldSerializeUVV() {
			return this.UVV.HasValue;
		}
	
		/// <summary>
		/// Both null and a zero-length array are skipped, so new byte[0] produces no element. This
		/// differs from the byte-array checks in GURECHNUNG, which test only for null.
		/// </summary>
		public bool ShouldSerializeAUSSTATTUNG() {
			return (this.AUSSTATTUNG != null) && (this.AUSSTATTUNG.Length > 0);
		}
	
		public bool ShouldSerializeZUSATZAUSSTATTUNG() {
			return (this.ZUSATZAUSSTATTUNG != null) && (this.ZUSATZAUSSTATTUNG.Length > 0);
		}
	
		public bool ShouldSerializeVORSCHAEDEN() {
			return (this.VORSCHAEDEN != null) && (this.VORSCHAEDEN.Length > 0);
		}
	
		public bool ShouldSerializeALTSCHAEDEN() {
			return (this.ALTSCHAEDEN != null) && (this.ALTSCHAEDEN.Length > 0);
		}
	
		public bool ShouldSerializeBEMERKUNG() {
			return (this.BEMERKUNG != null) && (this.BEMERKUNG.Length > 0);
		}
	
		public bool ShouldSerializeGETRIEBE() {
			return !string.IsNullOrEmpty(this.GETRIEBE);
		}
	
		public bool ShouldSerializeGAENGE() {
			return this.GAENGE.HasValue;
		}
	
		public bool ShouldSerializeMOTORBAUFORM() {
			return !string.IsNullOrEmpty(this.MOTORBAUFORM);
		}
	
		public bool ShouldSerializeMOTORZYLINDER() {
			return this.MOTORZYLINDER.HasValue;
		}
	
		/// <summary>
		/// A null or empty list writes no GUREIFEN wrapper at all, rather than an empty one.
		/// </summary>
		public bool ShouldSerializeGUREIFEN() {
			return (this.GUREIFEN != null) && (this.GUREIFEN.Count > 0);
		}
	}

	/// <summary>
	/// One entry of the GUFAHRZEUG.GUREIFEN list, written as a REIFEN element. Every property is
	/// optional under the same omit-when-unset rules.
	/// </summary>
	public class GUFAHRZEUGREIFEN
	{
		public string RPOS { get; set; }

		public string RDIM { get; set; }

		public string RFABR { get; set; }

		public string RART { get; set; }

		public string RZUSTAND { get; set; }

		public decimal? RPROF { get; set; }
	
		public bool ShouldSerializeRPOS() {
			return !string.IsNullOrEmpty(this.RPOS);
		}
	
		public bool ShouldSerializeRDIM() {
			return !string.IsNullOrEmpty(this.RDIM);
		}
	
		public bool ShouldSerializeRFABR() {
			return !string.IsNullOrEmpty(this.RFABR);
		}
	
		public bool ShouldSerializeRART() {
			return !string.IsNullOrEmpty(this.RART);
		}
	
		public bool ShouldSerializeRZUSTAND() {
			return !string.IsNullOrEmpty(this.RZUSTAND);
		}
	
		/// <summary>
		/// RPROF is a decimal, so fractional values survive the round trip; only a missing value
		/// suppresses the element.
		/// </summary>
		public bool ShouldSerializeRPROF() {
			return this.RPROF.HasValue;
		}
	}

	/// <summary>
	/// Unlike the other classes, this one sets three enum defaults in its constructor and can
	/// produce a shallow copy of itself through Clone.
	/// </summary>
	public class GUGUTACHTEN
	{
		public string GNR { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? GDATUM { get; set; }

		public string GERSTELLER { get; set; }

		public string SB { get; set; }

		public string FILIALE { get; set; }

		/// <summary>
		/// There is no ShouldSerializeSCART method, so this element is written on every
		/// serialization, even when it still holds the enum's zero value.
		/// </summary>
		public CpXmlSchadenartT SCART { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? BDATUM { get; set; }

		/// <summary>
		/// DataType "time" writes only the time-of-day part of the DateTime. The date part is not
		/// stored, so a value read back does not keep the date it was set with.
		/// </summary>
		[XmlElement(DataType = "time")]
		public DateTime? BUHRZEIT { get; set; }

		public string BPERSON { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? B2DATUM { get; set; }

		[XmlElement(DataType = "time")]
		public DateTime? B2UHRZEIT { get; set; }

		public string B2ORT { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? SCDATUM { get; set; }

		public string SCORT { get; set; }

		public string SCHADNR { get; set; }

		public string VERSNR { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? ADATUM { get; set; }

		[XmlElement(DataType = "time")]
		public DateTime? AUHRZEIT { get; set; }

		public string AERTEILER { get; set; }

		public string RECHNUNGSNR { get; set; }

		public string VUNR { get; set; }

		public string GUTACHTEN_PDF { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? DRUCKDATUM { get; set; }

		public CpXmlAuftragT AUFTRAGSART { get; set; }

		public CpXmlBooleanT VU_AN_RWBOERSE { get; set; }

		public CpXmlBooleanT RG_SSH { get; set; }

		/// <summary>
		/// XmlSerializer uses this parameterless constructor when reading and then assigns only the
		/// elements that are present, so absent elements keep ItemUnknown. Whether these three
		/// defaults are written on output depends on ItemUnknown's underlying value, because their
		/// ShouldSerialize methods compare against 0.
		/// </summary>
		public GUGUTACHTEN() {
			this.AUFTRAGSART = CpXmlAuftragT.ItemUnknown;
			this.VU_AN_RWBOERSE = CpXmlBooleanT.ItemUnknown;
			this.RG_SSH = CpXmlBooleanT.ItemUnknown;
		}
	
		/// <summary>
		/// MemberwiseClone makes a shallow copy. Each property value is copied as is, so any
		/// reference-typed value ends up shared between the original and the clone.
		/// </summary>
		public GUGUTACHTEN Clone() {
			return (GUGUTACHTEN)this.MemberwiseClone();
		}
	
		public bool ShouldSerializeGNR() {
			return !string.IsNullOrEmpty(this.GNR);
		}
	
		public bool ShouldSerializeGDATUM() {
			return this.GDATUM.HasValue;
		}
	
		public bool ShouldSerializeGERSTELLER() {
			return !string.IsNullOrEmpty(this.GERSTELLER);
		}
	
		public bool ShouldSerializeSB() {
			return !string.IsNullOrEmpty(this.SB);
		}
	
		public bool ShouldSerializeFILIALE() {
			return !string.IsNullOrEmpty(this.FILIALE);
		}
	
		public bool ShouldSerializeBDATUM() {
			return this.BDATUM.HasValue;
		}
	
		public bool ShouldSerializeBUHRZEIT() {
			return this.BUHRZEIT.HasValue;
		}
	
		public bool ShouldSerializeBPERSON() {
			return !string.IsNullOrEmpty(this.BPERSON);
		}
	
		public bool ShouldSerializeB2DATUM() {
			return this.B2DATUM.HasValue;
		}
	
		public bool ShouldSerializeB2UHRZEIT() {
			return this.B2UHRZEIT.HasValue;
		}
	
		public bool ShouldSerializeB2ORT() {
			return !string.IsNullOrEmpty(this.B2ORT);
		}
	
		public bool ShouldSerializeSCDATUM() {
			return this.SCDATUM.HasValue;
		}
	
		public bool ShouldSerializeSCORT() {
			return !string.IsNullOrEmpty(this.SCORT);
		}
	
		public bool ShouldSerializeSCHADNR() {
			return !string.IsNullOrEmpty(this.SCHADNR);
		}
	
		public bool ShouldSerializeVERSNR() {
			return !string.IsNullOrEmpty(this.VERSNR);
		}
	
		public bool ShouldSerializeADATUM() {
			return this.ADATUM.HasValue;
		}
	
		public bool ShouldSerializeAUHRZEIT() {
			return this.AUHRZEIT.HasValue;
		}
	
		public bool ShouldSerializeAERTEILER() {
			return !string.IsNullOrEmpty(this.AERTEILER);
		}
	
		public bool ShouldSerializeRECHNUNGSNR() {
			return !string.IsNullOrEmpty(this.RECHNUNGSNR);
		}
	
		public bool ShouldSerializeVUNR() {
			return !string.IsNullOrEmpty(this.VUNR);
		}
	
		public bool ShouldSerializeGUTACHTEN_PDF() {
			return !string.IsNullOrEmpty(this.GUTACHTEN_PDF);
		}
	
		public bool ShouldSerializeDRUCKDATUM() {
			return this.DRUCKDATUM.HasValue;
		}
	
		/// <summary>
		/// This applies the same zero-value rule as the other enums. A value left at the
		/// constructor's ItemUnknown is omitted only if that member is 0.
		/// </summary>
		public bool ShouldSerializeAUFTRAGSART() {
			return this.AUFTRAGSART != 0;
		}
	
		public bool ShouldSerializeVU_AN_RWBOERSE() {
			return this.VU_AN_RWBOERSE != 0;
		}
	
		public bool ShouldSerializeRG_SSH() {
			return this.RG_SSH != 0;
		}
	}

	/// <summary>
	/// The list of ARTIKEL entries and the several byte-array text fields are the only non-scalar
	/// members. Each scalar property is written only when set, through its ShouldSerialize method.
	/// </summary>
	public class GURECHNUNG
	{
		public CpXmlBooleanT RG_TOOL { get; set; }

		public string RENR { get; set; }

		/// <summary>
		/// There is no DataType here, so VERSANDT_DATE and DRUCKDATUM are written as full
		/// xs:dateTime values including the time of day. REDATUM and LIDATUM keep only the date.
		/// </summary>
		public DateTime? VERSANDT_DATE { get; set; }

		/// <summary>
		/// This DRUCKDATUM keeps its time of day, while GUGUTACHTEN.DRUCKDATUM is written as a date
		/// only. Copying between the two loses the time.
		/// </summary>
		public DateTime? DRUCKDATUM { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? REDATUM { get; set; }

		[XmlElement(DataType = "date")]
		public DateTime? LIDATUM { get; set; }

		public decimal? REBETRN { get; set; }

		public decimal? REBETRM { get; set; }

		public decimal? REBETRB { get; set; }

		public int? ZAHLUNGSZIEL { get; set; }

		public decimal? SCHOHE { get; set; }

		public decimal? SCPROZ { get; set; }

		public string RECHNUNGSART { get; set; }

		public decimal? HONORAR { get; set; }

		/// <summary>
		/// Written as Base64 text. See ShouldSerializeHONORAR_BEZ for how an empty array is
		/// handled.
		/// </summary>
		[XmlElement(DataType = "base64Binary")]
		public byte[] HONORAR_BEZ { get; set; }

		public string KMTEXT { get; set; }

		public int? KMANZ { get; set; }

		public string KMBEZ { get; set; }

		public decimal? KMPREIS { get; set; }

		public decimal? KMBETR { get; set; }

		public string RWTEXT { get; set; }

		public int? RWANZ { get; set; }

		public string RWBEZ { get; set; }

		public decimal? RWPREIS { get; set; }

		public decimal? RWBETR { get; set; }

		public string CDTEXT { get; set; }

		public decimal? CDBETR { get; set; }

		public string STTEXT { get; set; }

		/// <summary>
		/// STANZ is a decimal, unlike the int counts KMANZ, RWANZ and BIANZ, so it can carry
		/// fractional quantities.
		/// </summary>
		public decimal? STANZ { get; set; }

		public string STBEZ { get; set; }

		public decimal? STPREIS { get; set; }

		public decimal? STBETR { get; set; }

		public string BITEXT { get; set; }

		public int? BIANZ { get; set; }

		public string BIBEZ { get; set; }

		public decimal? BIPREIS { get; set; }

		public decimal? BIBETR { get; set; }

		public string NETEXT { get; set; }

		public decimal? NEBETR { get; set; }

		public decimal? FRBETR { get; set; }

		[XmlElement(DataType = "base64Binary")]
		public byte[] FRTEXT { get; set; }

		public CpXmlBooleanT SAMMELRE { get; set; }

		public string SAMMELID { get; set; }

		public string RECHNUNG_AUSDRUCK { get; set; }

		public string REPR1TETXT { get; set; }

		public decimal? REPR1PREIS { get; set; }

		public string REPR2TETXT { get; set; }

		public decimal? REPR2PREIS { get; set; }

		public string REPR3TETXT { get; set; }

		public decimal? REPR3PREIS { get; set; }

		public string REPR4TETXT { get; set; }

		public decimal? REPR4PREIS { get; set; }

		public string REPR5TETXT { get; set; }

		public decimal? REPR5PREIS { get; set; }

		public string REPR6TETXT { get; set; }

		public decimal? REPR6PREIS { get; set; }

		public string REPR7TETXT { get; set; }

		public decimal? REPR7PREIS { get; set; }

		[XmlElement(DataType = "base64Binary")]
		public byte[] FRBETR1TETXT { get; set; }

		public decimal? FRBETR1 { get; set; }

		[XmlElement(DataType = "base64Binary")]
		public byte[] FRBETR2TETXT { get; set; }

		public decimal? FRBETR2 { get; set; }

		/// <summary>
		/// The wrapper and each item are both named ARTIKEL, which gives nested
		/// &lt;ARTIKEL&gt;&lt;ARTIKEL&gt;…&lt;/ARTIKEL&gt;&lt;/ARTIKEL&gt; elements. Readers must
		/// treat the outer element as the list and the inner ones as entries.
		/// </summary>
		[XmlArray("ARTIKEL")]
		[XmlArrayItem("ARTIKEL")]
		public List<ARTIKEL> ARTIKEL { get; set; }
	
		/// <summary>
		/// RG_TOOL has no constructor default, so it starts at zero and stays unwritten until it is
		/// set.
		/// </summary>
		public bool ShouldSerializeRG_TOOL() {
			return this.RG_TOOL != 0;
		}
	
		public bool ShouldSerializeRENR() {
			return !string.IsNullOrEmpty(this.RENR);
		}
	
		public bool ShouldSerializeVERSANDT_DATE() {
			return this.VERSANDT_DATE.HasValue;
		}
	
		public bool ShouldSerializeDRUCKDATUM() {
			return this.DRUCKDATUM.HasValue;
		}
	
		public bool ShouldSerializeREDATUM() {
			return this.REDATUM.HasValue;
		}
	
		public bool ShouldSerializeLIDATUM() {
			return this.LIDATUM.HasValue;
		}
	
		public bool ShouldSerializeREBETRN() {
			return this.REBETRN.HasValue;
		}
	
		public bool ShouldSerializeREBETRM() {
			return this.REBETRM.HasValue;
		}
	
		public bool ShouldSerializeREBETRB() {
			return this.REBETRB.HasValue;
		}
	
		public bool ShouldSerializeZAHLUNGSZIEL() {
			return this.ZAHLUNGSZIEL.HasValue;
		}
	
		public bool ShouldSerializeSCHOHE() {
			return this.SCHOHE.HasValue;
		}
	
		public bool ShouldSerializeSCPROZ() {
			return this.SCPROZ.HasValue;
		}
	
		public bool ShouldSerializeRECHNUNGSART() {
			return !string.IsNullOrEmpty(this.RECHNUNGSART);
		}
	
		public bool ShouldSerializeHONORAR() {
			return this.HONORAR.HasValue;
		}
	
		/// <summary>
		/// This checks only for null, so an empty array is still written, as an empty element. The
		/// same applies to FRTEXT, FRBETR1TETXT and FRBETR2TETXT.
		/// </summary>
		public bool ShouldSerializeHONORAR_BEZ() {
			return (this.HONORAR_BEZ != null);
		}
	
		public bool ShouldSerializeKMTEXT() {
			return !string.IsNullOrEmpty(this.KMTEXT);
		}
	
		public bool ShouldSerializeKMANZ() {
			return this.KMANZ.HasValue;
		}
	
		public bool ShouldSerializeKMBEZ() {
			return !string.IsNullOrEmpty(this.KMBEZ);
		}
	
		public bool ShouldSerializeKMPREIS() {
			return this.KMPREIS.HasValue;
		}
	
		public bool ShouldSerializeKMBETR() {
			return this.KMBETR.HasValue;
		}
	
		public bool ShouldSerializeRWTEXT() {
			return !string.IsNullOrEmpty(this.RWTEXT);
		}
	
		public bool ShouldSerializeRWANZ() {
			return this.RWANZ.HasValue;
		}
	
		public bool ShouldSerializeRWBEZ() {
			return !string.IsNullOrEmpty(this.RWBEZ);
		}
	
		public bool ShouldSerializeRWPREIS() {
			return this.RWPREIS.HasValue;
		}
	
		public bool ShouldSerializeRWBETR() {
			return this.RWBETR.HasValue;
		}
	
		public bool ShouldSerializeCDTEXT() {
			return !string.IsNullOrEmpty(this.CDTEXT);
		}
	
		public bool ShouldSerializeCDBETR() {
			return this.CDBETR.HasValue;
		}
	
		public bool ShouldSerializeSTTEXT() {
			return !string.IsNullOrEmpty(this.STTEXT);
		}
	
		public bool ShouldSerializeSTANZ() {
			return this.STANZ.HasValue;
		}
	
		public bool ShouldSerializeSTBEZ() {
			return !string.IsNullOrEmpty(this.STBEZ);
		}
	
		public bool ShouldSerializeSTPREIS() {
			return this.STPREIS.HasValue;
		}
	
		public bool ShouldSerializeSTBETR() {
			return this.STBETR.HasValue;
		}
	
		public bool ShouldSerializeBITEXT() {
			return !string.IsNullOrEmpty(this.BITEXT);
		}
	
		public bool ShouldSerializeBIANZ() {
			return this.BIANZ.HasValue;
		}
	
		public bool ShouldSerializeBIBEZ() {
			return !string.IsNullOrEmpty(this.BIBEZ);
		}
	
		public bool ShouldSerializeBIPREIS() {
			return this.BIPREIS.HasValue;
		}
	
		public bool ShouldSerializeBIBETR() {
			return this.BIBETR.HasValue;
		}
	
		public bool ShouldSerializeNETEXT() {
			return !string.IsNullOrEmpty(this.NETEXT);
		}
	
		public bool ShouldSerializeNEBETR() {
			return this.NEBETR.HasValue;
		}
	
		public bool ShouldSerializeFRBETR() {
			return this.FRBETR.HasValue;
		}
	
		public bool ShouldSerializeFRTEXT() {
			return (this.FRTEXT != null);
		}
	
		/// <summary>
		/// SAMMELRE at its zero value is omitted, so SAMMELID may be written without any SAMMELRE
		/// element beside it.
		/// </summary>
		public bool ShouldSerializeSAMMELRE() {
			return this.SAMMELRE != 0;
		}
	
		public bool ShouldSerializeSAMMELID() {
			return !string.IsNullOrEmpty(this.SAMMELID);
		}
	
		public bool ShouldSerializeRECHNUNG_AUSDRUCK() {
			return !string.IsNullOrEmpty(this.RECHNUNG_AUSDRUCK);
		}
	
		public bool ShouldSerializeREPR1TETXT() {
			return !string.IsNullOrEmpty(this.REPR1TETXT);
		}
	
		public bool ShouldSerializeREPR1PREIS() {
			return this.REPR1PREIS.HasValue;
		}
	
		public bool ShouldSerializeREPR2TETXT() {
			return !string.IsNullOrEmpty(this.REPR2TETXT);
		}
	
		public bool ShouldSerializeREPR2PREIS() {
			return this.REPR2PREIS.HasValue;
		}
	
		public bool ShouldSerializeREPR3TETXT() {
			return !string.IsNullOrEmpty(this.REPR3TETXT);
		}
	
		public bool ShouldSerializeREPR3PREIS() {
			return this.REPR3PREIS.HasValue;
		}
	
		public bool ShouldSerializeREPR4TETXT() {
			return !string.IsNullOrEmpty(this.REPR4TETXT);
		}
	
		public bool ShouldSerializeREPR4PREIS() {
			return this.REPR4PREIS.HasValue;
		}
	
		public bool ShouldSerializeREPR5TETXT() {
			return !string.IsNullOrEmpty(this.REPR5TETXT);
		}
	
		public bool ShouldSerializeREPR5PREIS() {
			return this.REPR5PREIS.HasValue;
		}
	
		public bool ShouldSerializeREPR6TETXT() {
			return !string.IsNullOrEmpty(this.REPR6TETXT);
		}
	
		public bool ShouldSerializeREPR6PREIS() {
			return this.REPR6PREIS.HasValue;
		}
	
		public bool ShouldSerializeREPR7TETXT() {
			return !string.IsNullOrEmpty(this.REPR7TETXT);
		}
	
		public bool ShouldSerializeREPR7PREIS() {
			return this.REPR7PREIS.HasValue;
		}
	
		public bool ShouldSerializeFRBETR1TETXT() {
			return (this.FRBETR1TETXT != null);
		}
	
		public bool ShouldSerializeFRBETR1() {
			return this.FRBETR1.HasValue;
		}
	
		public bool ShouldSerializeFRBETR2TETXT() {
			return (this.FRBETR2TETXT != null);
		}
	
		public bool ShouldSerializeFRBETR2() {
			return this.FRBETR2.HasValue;
		}
	
		/// <summary>
		/// A null or empty list emits no ARTIKEL wrapper element.
		/// </summary>
		public bool ShouldSerializeARTIKEL() {
			return (ARTIKEL != null) && (ARTIKEL.Count > 0);
		}
	}

	/// <summary>
	/// Has no ShouldSerialize methods and no constructor. Each sub-object starts null, and
	/// XmlSerializer leaves null reference properties out by default, so only the assigned groups
	/// appear in the output.
	/// </summary>
	public class RESTWERT
	{
		public RESTWERTEINSTELLDATEN_ALLG EINSTELLDATEN_ALLG { get; set; }

		public RESTWERTAUTOONLINE AUTOONLINE { get; set; }

		public RESTWERTCARTV CARTV { get; set; }

		public RESTWERTWOM WOM { get; set; }

		public RESTWERTCARCAS CARCAS { get; set; }
	}

	/// <summary>
	/// Follows the same pattern: each of its three properties is written only when it differs from
	/// its default.
	/// </summary>
	public class EINSTELLDATEN_AO
	{

		/// <summary>
		/// There is no DataType here, so RWFRISTAO is written as a full xs:dateTime including the
		/// time of day.
		/// </summary>
		public DateTime? RWFRISTAO { get; set; }

		public CpXmlBooleanT AOLOKAL { get; set; }

		public CpXmlBooleanT AOFLOTTE { get; set; }
	
		public bool ShouldSerializeRWFRISTAO() {
			return this.RWFRISTAO.HasValue;
		}
	
		/// <summary>
		/// AOLOKAL and AOFLOTTE are skipped at the enum's zero value, so reading the XML back
		/// cannot tell an unset flag from one explicitly set to zero.
		/// </summary>
		public bool ShouldSerializeAOLOKAL() {
			return this.AOLOKAL != 0;
		}
	
		public bool ShouldSerializeAOFLOTTE() {
			return this.AOFLOTTE != 0;
		}
	}
}
