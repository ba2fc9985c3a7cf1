/*
 * Describes result data with three XML classes: ERGEBNISSE holds MWSTPROZ plus one ERGEBNISSE_KALK
 * and one ERGEBNISSE_BEWERTUNG child, each written as a nested element named after its property.
 * Each scalar property has a ShouldSerialize method. Nullable numbers and FIKTIV are checked with
 * HasValue, strings with IsNullOrEmpty, and RGESCH against ItemUnknown. The serializer calls these
 * per instance while writing, so whether an element appears depends only on the property value at
 * that moment.
 */
namespace LorbeTor.CpXml
{
    /// <summary>
    /// The numeric values come in N/M/B triples (WWERT, NWERT, EWERT, VWERT, RWERT), and each
    /// member is checked on its own. For example, WWERTN = 1000 with WWERTM = null writes only
    /// WWERTN.
    /// </summary>
    public class ERGEBNISSE_BEWERTUNG
    {
        #region Properties

        public decimal? DIFFSTPROZ { get; set; }

        public string WTEXT { get; set; }

        public decimal? WWERTN { get; set; }

        public decimal? WWERTM { get; set; }

        public decimal? WWERTB { get; set; }

        public decimal? NWERTN { get; set; }

        public decimal? NWERTM { get; set; }

        public decimal? NWERTB { get; set; }

        public decimal? EWERTN { get; set; }

        public decimal? EWERTM { get; set; }

        public decimal? EWERTB { get; set; }

        public decimal? VWERTN { get; set; }

        public decimal? VWERTM { get; set; }

        public decimal? VWERTB { get; set; }

        public decimal? NAUSFALL { get; set; }

        public string NATEXT { get; set; }

        public string NAGRUPPE { get; set; }

        /// <summary>
        /// The durations are int?, so a null is omitted while 0 is written as 0.
        /// </summary>
        public int? RDAUER1 { get; set; }

        public int? RDAUER2 { get; set; }

        public int? WDAUER1 { get; set; }

        public int? WDAUER2 { get; set; }

        /// <summary>
        /// FIKTIV is a nullable enum, so for the serializer it has two outcomes: null is omitted
        /// and any enum value is written.
        /// </summary>
        public CpXmlBooleanT? FIKTIV { get; set; }

        public string VERKEHRS { get; set; }

        public string BEURTEIL { get; set; }

        public decimal? RWERTN { get; set; }

        public decimal? RWERTM { get; set; }

        public decimal? RWERTB { get; set; }

        /// <summary>
        /// RGESCH cannot be null, so ItemUnknown is the only value that leaves it out of the XML.
        /// </summary>
        public CpXmlBooleanT RGESCH { get; set; }

        /// <summary>
        /// A null DIFFSTPROZ is left out; DIFFSTPROZ = 0 still produces an element containing 0.
        /// </summary>
        public bool ShouldSerializeDIFFSTPROZ()
        {
            return DIFFSTPROZ.HasValue;
        }

        /// <summary>
        /// WTEXT = "" and WTEXT = null are both omitted, while whitespace-only text is written.
        /// </summary>
        public bool ShouldSerializeWTEXT()
        {
            if (string.IsNullOrEmpty(WTEXT))
                return false;
            return true;
        }

        public bool ShouldSerializeWWERTN()
        {
            return WWERTN.HasValue;
        }

        public bool ShouldSerializeWWERTM()
        {
            return WWERTM.HasValue;
        }

        public bool ShouldSerializeWWERTB()
        {
            return WWERTB.HasValue;
        }

        public bool ShouldSerializeNWERTN()
        {
            return NWERTN.HasValue;
        }

        public bool ShouldSerializeNWERTM()
        {
            return NWERTM.HasValue;
        }

        public bool ShouldSerializeNWERTB()
        {
            return NWERTB.HasValue;
        }

        public bool ShouldSerializeEWERTN()
        {
            return EWERTN.HasValue;
        }

        public bool ShouldSerializeEWERTM()
        {
            return EWERTM.HasValue;
        }

        public bool ShouldSerializeEWERTB()
        {
            return EWERTB.HasValue;
        }

        public bool ShouldSerializeVWERTN()
        {
            return VWERTN.HasValue;
        }

        public bool ShouldSerializeVWERTM()
        {
            return VWERTM.HasValue;
        }

        public bool ShouldSerializeVWERTB()
        {
            return VWERTB.HasValue;
        }

        public bool ShouldSerializeNAUSFALL()
        {
            return NAUSFALL.HasValue;
        }

        /// <summary>
        /// NATEXT and NAGRUPPE follow the same rule as WTEXT: null or empty leaves them out.
        /// </summary>
        public bool ShouldSerializeNATEXT()
        {
            if (string.IsNullOrEmpty(NATEXT))
                return false;
            return true;
        }

        public bool ShouldSerializeNAGRUPPE()
        {
            if (string.IsNullOrEmpty(NAGRUPPE))
                return false;
            return true;
        }

        public bool ShouldSerializeRDAUER1()
        {
            return RDAUER1.HasValue;
        }

        public bool ShouldSerializeRDAUER2()
        {
            return RDAUER2.HasValue;
        }

        public bool ShouldSerializeWDAUER1()
        {
            return WDAUER1.HasValue;
        }

        public bool ShouldSerializeWDAUER2()
        {
            return WDAUER2.HasValue;
        }

        /// <summary>
        /// For example, FIKTIV = CpXmlBooleanT.ItemUnknown returns true here and writes the
        /// element, whereas RGESCH = ItemUnknown returns false below.
        /// </summary>
        public bool ShouldSerializeFIKTIV()
        {
            return FIKTIV.HasValue;
        }

        public bool ShouldSerializeVERKEHRS()
        {
            if (string.IsNullOrEmpty(VERKEHRS))
                return false;
            return true;
        }

        public bool ShouldSerializeBEURTEIL()
        {
            if (string.IsNullOrEmpty(BEURTEIL))
                return false;
            return true;
        }

        /// <summary>
        /// RWERTN, RWERTM and RWERTB are checked separately, like the other triples.
        /// </summary>
        public bool ShouldSerializeRWERTN()
        {
            return RWERTN.HasValue;
        }

        public bool ShouldSerializeRWERTM()
        {
            return RWERTM.HasValue;
        }

        public bool ShouldSerializeRWERTB()
        {
            return RWERTB.HasValue;
        }

        public bool ShouldSerializeRGESCH()
        {
            if (RGESCH == CpXmlBooleanT.ItemUnknown)
                return false;
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Holds calculation amounts as nullable decimals plus the string GQUELLE, and every property
    /// is optional in the XML. Amounts such as the GESAMTN/M/B triple are stored as given and are
    /// not computed from the others in this class.
    /// </summary>
    public class ERGEBNISSE_KALK
    {
        #region Properties

        public string GQUELLE { get; set; }

        public decimal? ERSATZ { get; set; }

        public decimal? LOHN { get; set; }

        public decimal? LACK { get; set; }

        public decimal? NEBEN { get; set; }

        public decimal? REPKON { get; set; }

        public decimal? REPKOM { get; set; }

        public decimal? REPKOB { get; set; }

        /// <summary>
        /// ABZUG1 and ABZUG2 each have plain, M and B variants with independent checks, so ABZUG1 =
        /// 50 with ABZUG1M = null writes just ABZUG1.
        /// </summary>
        public decimal? ABZUG1 { get; set; }

        public decimal? ABZUG1M { get; set; }

        public decimal? ABZUG1B { get; set; }

        public decimal? ABZUG2 { get; set; }

        public decimal? ABZUG2M { get; set; }

        public decimal? ABZUG2B { get; set; }

        public decimal? GESAMTN { get; set; }

        public decimal? GESAMTM { get; set; }

        public decimal? GESAMTB { get; set; }

        public decimal? REPKOCA { get; set; }

        public decimal? NOTKON { get; set; }

        public decimal? NOTKOM { get; set; }

        public decimal? NOTKOB { get; set; }

        public decimal? MWERT { get; set; }

        public decimal? ALTTEILM { get; set; }

        /// <summary>
        /// Element names keep the underscores of the property names, for example WERTVERB_RECH_N,
        /// and each ShouldSerialize method name must repeat them exactly.
        /// </summary>
        public decimal? WERTVERB_RECH_N { get; set; }

        public decimal? WERTVERB_RECH_M { get; set; }

        public decimal? WERTVERB_RECH_B { get; set; }

        public decimal? WERTVERB_DOKU { get; set; }

        public bool ShouldSerializeGQUELLE()
        {
            if (string.IsNullOrEmpty(GQUELLE))
                return false;
            return true;
        }

        /// <summary>
        /// XmlSerializer writes decimals in an invariant format, so ERSATZ = 1234.5m becomes 1234.5
        /// whatever the current culture is.
        /// </summary>
        public bool ShouldSerializeERSATZ()
        {
            return ERSATZ.HasValue;
        }

        public bool ShouldSerializeLOHN()
        {
            return LOHN.HasValue;
        }

        public bool ShouldSerializeLACK()
        {
            return LACK.HasValue;
        }

        public bool ShouldSerializeNEBEN()
        {
            return NEBEN.HasValue;
        }

        public bool ShouldSerializeREPKON()
        {
            return REPKON.HasValue;
        }

        public bool ShouldSerializeREPKOM()
        {
            return REPKOM.HasValue;
        }

        public bool ShouldSerializeREPKOB()
        {
            return REPKOB.HasValue;
        }

        public bool ShouldSerializeABZUG1()
        {
            return ABZUG1.HasValue;
        }

        public bool ShouldSerializeABZUG1M()
        {
            return ABZUG1M.HasValue;
        }

        public bool ShouldSerializeABZUG1B()
        {
            return ABZUG1B.HasValue;
        }

        public bool ShouldSerializeABZUG2()
        {
            return ABZUG2.HasValue;
        }

        public bool ShouldSerializeABZUG2M()
        {
            return ABZUG2M.HasValue;
        }

        public bool ShouldSerializeABZUG2B()
        {
            return ABZUG2B.HasValue;
        }

        public bool ShouldSerializeGESAMTN()
        {
            return GESAMTN.HasValue;
        }

        public bool ShouldSerializeGESAMTM()
        {
            return GESAMTM.HasValue;
        }

        public bool ShouldSerializeGESAMTB()
        {
            return GESAMTB.HasValue;
        }

        public bool ShouldSerializeREPKOCA()
        {
            return REPKOCA.HasValue;
        }

        public bool ShouldSerializeNOTKON()
        {
            return NOTKON.HasValue;
        }

        public bool ShouldSerializeNOTKOM()
        {
            return NOTKOM.HasValue;
        }

        public bool ShouldSerializeNOTKOB()
        {
            return NOTKOB.HasValue;
        }

        public bool ShouldSerializeMWERT()
        {
            return MWERT.HasValue;
        }

        public bool ShouldSerializeALTTEILM()
        {
            return ALTTEILM.HasValue;
        }

        public bool ShouldSerializeWERTVERB_RECH_N()
        {
            return WERTVERB_RECH_N.HasValue;
        }

        public bool ShouldSerializeWERTVERB_RECH_M()
        {
            return WERTVERB_RECH_M.HasValue;
        }

        public bool ShouldSerializeWERTVERB_RECH_B()
        {
            return WERTVERB_RECH_B.HasValue;
        }

        public bool ShouldSerializeWERTVERB_DOKU()
        {
            return WERTVERB_DOKU.HasValue;
        }

        #endregion
    }

    /// <summary>
    /// This is the top-level result node. A null KALK or BEWERTUNG child leaves its whole element
    /// out.
    /// </summary>
    public class ERGEBNISSE
    {
        #region Properties

        /// <summary>
        /// MWSTPROZ = 7.5m writes 7.5 and null writes nothing; this class uses the value in no
        /// calculation.
        /// </summary>
        public decimal? MWSTPROZ { get; set; }

        /// <summary>
        /// The property and its type share the name ERGEBNISSE_KALK, so the element name matches
        /// the class name.
        /// </summary>
        public ERGEBNISSE_KALK ERGEBNISSE_KALK { get; set; }

        public ERGEBNISSE_BEWERTUNG ERGEBNISSE_BEWERTUNG { get; set; }

        public bool ShouldSerializeMWSTPROZ()
        {
            return MWSTPROZ.HasValue;
        }

        #endregion
    }
}
