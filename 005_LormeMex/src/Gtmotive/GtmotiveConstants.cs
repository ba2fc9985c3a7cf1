/*
 * Declares string constants holding file names: four ending in .xml and four for estimate output
 * in PDF, HTML, TXT and RTF form. Being const, their values are compiled into each caller that
 * uses them.
 */
namespace LormeMex.Gtmotive
{
    public class GtmotiveConstants
    {
        public const string EstimateXml = "gtmotiveEstimate.xml";
        public const string EstimateReportPdfXml = "gtmotiveReport.xml";

        public const string EstimateCalculationPdf = "gtmotiveEstimate.pdf";
        public const string EstimateCalculationHtml = "gtmotiveEstimate.html";
        public const string EstimateCalculationTxt = "gtmotiveEstimate.txt";
        public const string EstimateReportRtfXml = "gtmotiveReportRtf.xml";
        public const string EstimateCalculationRtf = "gtmotiveEstimate.rtf";
        public const string EstimateReportHtmlXml = "gtmotiveReportHtml.xml";
    }
}
