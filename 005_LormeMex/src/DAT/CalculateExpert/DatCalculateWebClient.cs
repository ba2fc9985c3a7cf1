/*
 * Wraps a SOAP client for a vehicle repair service. Each public method fills in a request object,
 * writes it as XML text through ProcessLogging, calls one service operation, logs the response the
 * same way and returns a dossier, a list, a document string, a flag or a contract id. All calls
 * share one client, which the DatVehicleRepairServiceClient property creates on first use and then
 * keeps. Before the client is used, the property sets the product variant and authorization token
 * on the inherited Authentication object and attaches an endpoint behavior built from it.
 * Exceptions inside a call go to LogException and become a fallback return value instead of
 * propagating: null, an empty string, false, an empty Dossier or 0, depending on the method.
 */
using LormeMex.DAT.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.ServiceModel;
using CombiPlusBasis.Common;
using CombiPlusCore;
using XmlManipulation = CombiPlusCore.XmlManipulation;
using DorleRix.Settings;
using RensaFen.DatWebService;

namespace LormeMex.DAT.CalculateExpert
{
    public class DatCalculateWebClient : Basis.DatBasisFunctions
    {
        /// <summary>
        /// Negative status values. Within this class, only DatDossierNotInitialize is returned, by
        /// DatImportDossier when it gets a null dossier.
        /// </summary>
        public const int DatContractIdNotInitialize = -1;
        public const int DatDossierNotInitialize = -2;
        public const int DatContractIdExist = -3;
        public const int DatCalculationNotExists = -4;

        /// <summary>
        /// Stays null until the property below is first read, and is reused for every later call.
        /// </summary>
        private VehicleRepairServiceClient _datVehicleRepairServiceClient;

        private VehicleRepairServiceClient DatVehicleRepairServiceClient
        {
            get
            {
                if (_datVehicleRepairServiceClient == null)
                {
                    _datVehicleRepairServiceClient = new VehicleRepairServiceClient();

                    // The variant is written into Authentication before the token helper is built
                    // from that same object, and the endpoint behavior is attached after the token
                    // is stored. All of this runs only when the client is created, so later
                    // changes to Settings or Authentication don't reset this client.
                    Authentication.ProductVariantSet = Settings.ProductVariantCalculate;
                    Authentication.AuthorizationToken =
                        new Basis.DatAuthorizationTokenHelper(Authentication, Settings).GetToken(DatProductVariant.Empty);
                    _datVehicleRepairServiceClient.Endpoint.EndpointBehaviors.Add(
                        new Basis.DatEndpointBehavior(Authentication));
                }

                return _datVehicleRepairServiceClient;
            }
        }

        public DatCalculateWebClient(Basis.DatAuthentication authentication, DatSettings settings)
            : base(authentication, settings)
        {
        }

        public List<Dossier> GetContractList(string vin, string registrationNumber,
                                             DateTime? createFrom, DateTime? createTo)
        {
            // A missing date bound is sent as an empty string, not omitted. A given bound is
            // formatted as a four-digit year, month and day joined by hyphens, without a time
            // part.
            DATContractListRequest datContractListRequest = new DATContractListRequest
            {
                restriction = new restriction
                {
                    createDateFrom = createFrom.HasValue
                                         ? createFrom.GetValueOrDefault().ToString("yyyy-MM-dd")
                                         : string.Empty,
                    createDateTo = createTo.HasValue
                                       ? createTo.GetValueOrDefault().ToString("yyyy-MM-dd")
                                       : string.Empty,
                    registrationNumber = registrationNumber,
                    vin = vin
                }
            };

            ProcessLogging(XmlManipulation.XmlTransformation.TransformationToXmlText(datContractListRequest, true));

            try
            {
                datContractListResponse datContractListResponse = DatVehicleRepairServiceClient.getContractList(
                    datContractListRequest);

                if (datContractListResponse != null)
                {
                    ProcessLogging(XmlManipulation.XmlTransformation.TransformationToXmlText(
                        datContractListResponse, true));

                    // Returns null when the response, its dossiers wrapper or the Dossier array is
                    // null, so null can't be told apart from a failed call. An empty array gives
                    // an empty list.
                    return datContractListResponse.dossiers?.Dossier != null
                        ? datContractListResponse.dossiers.Dossier.ToList()
                        : null;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return null;
        }

        public Dossier GetCalculationResult(int datContractId)
        {
            // includeProtocol asks for the protocol to come back together with the result.
            getCalculationResultRequest datDossierRequest = new getCalculationResultRequest
            {
                contractID = datContractId,
                includeProtocol = true,
                locale = Locale1
            };

            ProcessLogging(XmlManipulation.XmlTransformation.TransformationToXmlText(datDossierRequest, true));

            try
            {
                var result = DatVehicleRepairServiceClient.getCalculationResultN(datDossierRequest);

                if (result != null)
                {
                    ProcessLogging(XmlManipulation.XmlTransformation.TransformationToXmlText(result, true));

                    // Only the first dossier is looked at. If it is null or has no DossierId, the
                    // method returns null as if nothing had been found.
                    if (result.Dossier != null && result.Dossier.Any())
                    {
                        Dossier datDossier = result.Dossier.First();

                        if (datDossier != null && datDossier.DossierId != null)
                        {
                            return datDossier;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return null;
        }

        public string GetCalculationDocuments(int datContractId, CalculationProducts calculationProduct,
                                              DatCalculationExportFormats calculationExportFormat)
        {
            // This object exists only to be logged; its fields are then passed one by one to the
            // service call below.
            var exportDossierToDocument = new exportDossierToDocument
            {
                dossierID = datContractId,
                dossierIDSpecified = true,
                format = calculationExportFormat.ToDescription(),
                locale = Locale1,
                product = calculationProduct.ToString("G")
            };

            ProcessLogging(XmlManipulation.XmlTransformation.TransformationToXmlText(exportDossierToDocument, true));

            try
            {
                // The last three arguments are always sent as two empty strings and null.
                string result = DatVehicleRepairServiceClient.exportDossierToDocument(
                    exportDossierToDocument.dossierID,
                    exportDossierToDocument.locale,
                    exportDossierToDocument.format,
                    exportDossierToDocument.product,
                    string.Empty,
                    string.Empty,
                    null);

                if (result != null)
                {
                    ProcessLogging(XmlManipulation.XmlTransformation.TransformationToXmlText(result, true));

                    return result;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            // An empty string stands for both a null result and a failed call.
            return string.Empty;
        }

        public bool CalculateContract(int? datContractId)
        {
            // A missing id returns false without contacting the service or writing a log entry.
            if (!datContractId.HasValue)
            {
                return false;
            }

            calculateContractRequest calculateContractRequest =
                new calculateContractRequest
                {
                    contractID = datContractId.Value,
                    locale = Locale1
                };

            ProcessLogging(XmlManipulation.XmlTransformation.TransformationToXmlText(calculateContractRequest, true));

            try
            {
                var result = DatVehicleRepairServiceClient.calculateContract(calculateContractRequest);

                // An empty Dossier array makes First() throw, and a null first element causes a
                // null dereference. The catch turns both into false, just like a missing
                // DossierId.
                if (result != null && result.Dossier != null &&
                    result.Dossier.First().DossierId != null)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return false;
        }

        /// <summary>
        /// The id is sent as the service's contractID. Any failure or empty result gives a new,
        /// empty Dossier rather than null, so callers must check its contents instead of testing
        /// for null.
        /// </summary>
        public Dossier GetContract(int dossierId)
        {
            getContractRequest getContractRequest = new getContractRequest
            {
                contractID = dossierId,
                locale = Locale1
            };

            ProcessLogging(XmlManipulation.XmlTransformation.TransformationToXmlText(getContractRequest, true));

            try
            {
                getContractResponseContractResult datDossierResponse = DatVehicleRepairServiceClient.getContract(getContractRequest);

                if (datDossierResponse != null)
                {
                    ProcessLogging(XmlManipulation.XmlTransformation.TransformationToXmlText(datDossierResponse, true));

                    if (datDossierResponse.Dossier != null && datDossierResponse.Dossier.Any())
                    {
                        return datDossierResponse.Dossier.First();
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return new Dossier();
        }

        /// <summary>
        /// Returns DatDossierNotInitialize for a null dossier, 0 when the service call or its
        /// conversion fails, and otherwise the contract id the service returned.
        /// </summary>
        internal int DatImportDossier(Dossier dossier, DAT_IMPORTDOSSIER_CRUD crud)
        {
            int result;

            if (dossier == null)
            {
                result = DatDossierNotInitialize;
            }
            else
            {
                importDossierRequest importDossierRequest = new importDossierRequest
                {
                    crud = crud.ToDescription(),
                    dossiers = new importDossierRequestDossiers
                    {
                        Dossier = new List<Dossier> { dossier }.ToArray()
                    },
                    locale = Locale1,
                    withoutCafi = false
                };

                // The request file is written to the log directory before the try, so an exception
                // while saving it reaches the caller. The crud value's name goes into the file
                // name.
                XmlFileManipulation.SaveAsXmlFile(importDossierRequest,
                                                  Path.Combine(Settings.VerzeichnisLog,
                                                               Settings.GetFilenameLogWithDateTime
                                                                   (
                                                                       $"importDossier_{crud:G}_Request.xml")),
                                                  true);

                ProcessLogging(
                    XmlManipulation.XmlTransformation.TransformationToXmlText(importDossierRequest, true));

                try
                {
                    long contractId = DatVehicleRepairServiceClient.importDossier(importDossierRequest);

                    // The service returns only a long, so a response object is built from it just
                    // for the file and the text log. contractSpecified is false for negative ids.
                    importDossierResponse importDossierResponse = new importDossierResponse
                    {
                        contract = contractId,
                        contractSpecified = contractId >= 0
                    };

                    XmlFileManipulation.SaveAsXmlFile(importDossierResponse,
                                                      Path.Combine(Settings.VerzeichnisLog,
                                                                   Settings.GetFilenameLogWithDateTime(
                                                                       $"importDossier_{crud:G}_Response.xml")),
                                                      true);

                    ProcessLogging(
                        XmlManipulation.XmlTransformation.TransformationToXmlText(importDossierResponse, true));

                    // Convert.ToInt32 throws on values outside the int range. For example,
                    // 3000000000 is caught below and the method returns 0.
                    result = Convert.ToInt32(contractId);
                }
                catch (Exception ex)
                {
                    LogException(ex);

                    result = 0;
                }
            }

            return result;
        }
    }
}
