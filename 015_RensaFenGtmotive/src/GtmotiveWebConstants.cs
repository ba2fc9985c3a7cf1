/*
 * String constants that GtmotiveWebRequestsFactory compares an operation against by exact match,
 * plus the report type it sends with report requests.
 */
namespace RensaFenGtmotive
{
    public class GtmotiveWebConstants
    {
        public GtmotiveWebConstants()
        {
        }

        public const string OperationCreate = "create";
        public const string OperationUpdate = "update";
        public const string OperationRead = "read";
        public const string OperationReport = "report";
        public const string OperationCopy = "copy";
        public const string ReportTypeEstimate = "estimate";
    }
}
