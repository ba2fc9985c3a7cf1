/*
 * Builds request objects for the estimate service, each carrying the authentication data given at
 * construction. One method asks for estimates added within a date range. The other builds a
 * single-estimate request whose extra fields depend on the operation string. GtmotiveWebService
 * then serializes and sends either kind of request.
 */
using System;
using CombiPlusCore;
using RensaFenBasis;
using RensaFenGtmotive.Objects.Request;
using RensaFenGtmotive.Objects.Response;

namespace RensaFenGtmotive
{
    public class GtmotiveWebRequestsFactory
    {
        /// <summary>
        /// Placed unchanged into every request built by both methods.
        /// </summary>
        private readonly requestAutenticationData _autenticationData;

        public GtmotiveWebRequestsFactory(requestAutenticationData autenticationData)
        {
            _autenticationData = autenticationData;
        }

        /// <summary>
        /// Both bounds are passed through as given, with the list criteria as the request item.
        /// </summary>
        public request CreateRequestSearchCases(DateTime fromDate, DateTime toDate)
        {
            var listEstimatesCriteria = new requestRequestInfoEstimateList
            {
                dateAddedFrom = new requestRequestInfoEstimateListDateAddedFrom { value = fromDate },
                dateAddedTo = new requestRequestInfoEstimateListDateAddedTo { value = toDate }
            };

            return new request
            {
                autenticationData = _autenticationData,
                requestInfo = new requestRequestInfo { Item = listEstimatesCriteria }
            };
        }

        /// <summary>
        /// The operation is compared by exact, case-sensitive equality with the
        /// GtmotiveWebConstants values. An unrecognised string still yields a request holding only
        /// the operation and estimateId. Parameters that the chosen operation does not use are
        /// ignored, for example newEstimateId outside copy.
        /// </summary>
        public request CreateRequest(string operation, string estimateId, requestRequestInfoEstimateEstimateInfoVehicleInfo vehicleInfo, requestRequestInfoEstimateEstimateInfoUserData userData,string newEstimateId = null, bool withVinQuery = false, GtmotiveReportTypeFormats reportTypeFormat = GtmotiveReportTypeFormats.Unknown)
        {
            var gtestimate = new requestRequestInfoEstimate
            {
                operation = new requestRequestInfoEstimateOperation { value = operation },
                estimateInfo = new requestRequestInfoEstimateEstimateInfo
                {
                    estimateId = new requestRequestInfoEstimateEstimateInfoEstimateId { value = estimateId }
                }
            };

            if (operation == GtmotiveWebConstants.OperationCreate)
            {
                gtestimate.estimateInfo.vehicleInfo = vehicleInfo;
                gtestimate.estimateInfo.userData = userData;
            }

            if (operation == GtmotiveWebConstants.OperationUpdate)
            {
                gtestimate.estimateInfo.vehicleInfo = vehicleInfo;
                gtestimate.estimateInfo.userData = userData;
            }

            // The flag only takes effect for create and update; for read, report or copy it is
            // ignored.
            if ((operation == GtmotiveWebConstants.OperationCreate || operation == GtmotiveWebConstants.OperationUpdate) && withVinQuery == true)
            {
                gtestimate.behaviour = new requestRequestInfoEstimateBehaviour { useIdCar = new requestRequestInfoEstimateBehaviourUseIdCar { value = true } };
            }

            if (operation == GtmotiveWebConstants.OperationReport)
            {
                // The description text of reportTypeFormat is sent as typeFormat, including for
                // the default Unknown.
                gtestimate.reportType = new requestRequestInfoEstimateReportType
                {
                    value = GtmotiveWebConstants.ReportTypeEstimate,
                    typeFormat = EnumExtension.ToDescription(reportTypeFormat)
                };
            }

            if (operation == GtmotiveWebConstants.OperationCopy)
            {
                // newEstimateId becomes the destination id; left at its default, it stays null.
                gtestimate.copyEstimate = new requestRequestInfoEstimateCopyEstimate
                {
                    copyMode = new requestRequestInfoEstimateCopyEstimateCopyMode { value = "C" },
                    destinationEstimateId = new requestRequestInfoEstimateCopyEstimateDestinationEstimateId { value = newEstimateId }
                };
            }

            return new request
            {
                autenticationData = _autenticationData,
                requestInfo = new requestRequestInfo
                {
                    Item = gtestimate
                }

            };
        }
    }
}
