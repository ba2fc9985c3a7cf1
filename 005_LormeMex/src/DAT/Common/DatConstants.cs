/*
 * Shared constants: an XML declaration line, date formats for requests, a license number length,
 * fixed file names for XML, Word, text and PDF results, and integer identifiers of
 * vehicle-selection classification groups.
 */
namespace LormeMex.DAT.Common
{
    public class DatConstants
    {
        #region Oeffentliche Konstante
        /// <summary>
        /// XML declaration with a version only and no encoding attribute.
        /// </summary>
        public const string XmlVersionZeile = "<?xml version=\"1.0\"?>";
        public const string ReguestDateFormat = "yyyy-MM-dd";
        /// <summary>
        /// The standard sortable pattern "s", so a value formats as 2015-06-20T14:30:00, with no
        /// fraction and no time zone.
        /// </summary>
        public const string ReguestDateTimeFormat = "s";

        public const int LicenseNumberLength = 11;

        /// <summary>
        /// All file names share one prefix and differ by content and extension (.xml, .docx, .txt,
        /// .pdf). The Kalk and GlasKalk variants exist for both Word and text output.
        /// </summary>
        public const string DateinameVinXml = "DATVin.xml";
        public const string DateinameVinDossierXml = "DATVinDossier.xml";
        public const string DateinameKalkulationXml = "DATKalk.xml";
        public const string DateinameKalkulationDocx = "DATKalk.docx";
        public const string DateinameGlaskalkulationDocx = "DATGlasKalk.docx";
        public const string DateinameKalkulationText = "DATKalk.txt";
        public const string DateinameGlaskalkulationText = "DATGlasKalk.txt";
        public const string DateinameKalkulationDossierXml = "DATKalkDossier.xml";
        public const string DateinameDossierXml = "DATDossier.xml";
        public const string DateinameGetVehicleDataResponseXml = "DATVehicleData.xml";
        public const string DateinameDatbewertungXml = "DATBewertung.xml";
        public const string DateinameDatbewertungDossierXml = "DATBewertungDossier.xml";
        public const string DateinameSchnellbewertungXml = "DATSchnellbewertung.xml";
        public const string DateinameDatbewertungPdf = "DATBewertung.pdf";
        public const string DateinameDatbewertungProtokollPdf = "DATBewertungsprotokoll.pdf";
        public const string DateinameKalkulationProtokollPdf = "DATKalkulationsprotokoll.pdf";
        public const string DateinameBewertungValueDefinition = "DATBewertungValueDefinition.xml";

        /// <summary>
        /// Classification group identifiers are not in numeric order as declared: 1, 2, 7, 11, 3
        /// and so on, covering 1 to 9 and 11, with 10 absent. Use each by name and never derive one
        /// from its position.
        /// </summary>
        public const int FahrzeugauswahlKlassifizierungsgruppeMotor = 1;
        public const int FahrzeugauswahlKlassifizierungsgruppeKarosserie = 2;
        public const int FahrzeugauswahlKlassifizierungsgruppeBauart = 7;
        public const int FahrzeugauswahlKlassifizierungsgruppeGetriebe = 11;
        public const int FahrzeugauswahlKlassifizierungsgruppeRadstand = 3;
        public const int FahrzeugauswahlKlassifizierungsgruppeAntriebsart = 4;
        public const int FahrzeugauswahlKlassifizierungsgruppeAnzahlAchsen = 9;
        public const int FahrzeugauswahlKlassifizierungsgruppeFahrerhaus = 5;
        public const int FahrzeugauswahlKlassifizierungsgruppeTonnage = 6;
        public const int FahrzeugauswahlKlassifizierungsgruppeFederungsart = 8;
        #endregion
    }
}
