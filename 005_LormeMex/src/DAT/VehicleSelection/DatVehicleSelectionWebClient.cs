/*
 * Wraps the vehicle-selection web service for the DAT data. Each public method builds a request
 * carrying Locale2 and a release restriction, logs it as XML through ProcessLogging, and calls the
 * service through one client that is created on first use. It then logs the reply and turns it
 * into a Dossier, a key string, a construction period or a list of DatNameList entries.
 * GetVehicleData calls GetPriceFocusCases to find a container key when the caller gives none.
 * Methods with a try block log failures and return null, an empty string or an empty list; the
 * others let service exceptions reach the caller.
 */
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Settings;
using LormeMex.DAT.Basis;
using LormeMex.DAT.Common;
using RensaFen.DatWebService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LormeMex.DAT.VehicleSelection
{
    /// <summary>
    /// Authentication, Settings, Locale2, ErrorText, ProcessLogging and LogException are not
    /// declared here, so they come from DatBasisFunctions, which the constructor fills through its
    /// base call.
    /// </summary>
    public class DatVehicleSelectionWebClient : DatBasisFunctions
    {
        /// <summary>
        ///     Klasse VehicleSelectionServiceClient
        /// </summary>
        private VehicleSelectionServiceClient _vehicleSelectionServiceClient;

        /// <summary>
        ///     Klasse VehicleSelectionServiceClient
        /// </summary>
        private VehicleSelectionServiceClient DatVehicleSelectionServiceClient
        {
            get
            {
                // The client is built only on the first access, and every later request from this
                // instance reuses it together with the token and behavior attached here.
                if (_vehicleSelectionServiceClient == null)
                {
                    _vehicleSelectionServiceClient = new VehicleSelectionServiceClient();
                    // Copies the base credentials into a separate object and adds the product
                    // variant taken from Settings, so the base Authentication object itself is
                    // left unchanged.
                    _authentication = new DatAuthentication
                    {
                        CustomerLogin = Authentication.CustomerLogin,
                        CustomerNumber = Authentication.CustomerNumber,
                        CustomerSignatur = Authentication.CustomerSignatur,
                        InterfacePartnerNumber = Authentication.InterfacePartnerNumber,
                        InterfacePartnerSignature = Authentication.InterfacePartnerSignature,
                        ProductVariantSet = Settings.ProductVariantCalculate
                    };
                    // The token is asked for with DatProductVariant.Empty and stored on the same
                    // object that is handed to the endpoint behavior on the next step.
                    _authentication.AuthorizationToken = new DatAuthorizationTokenHelper(_authentication, Settings)
                                                    .GetToken(Common.DatProductVariant.Empty);
                    // The behavior is attached before the client is first returned, because WCF
                    // reads endpoint behaviors when the channel opens.
                    _vehicleSelectionServiceClient.Endpoint.EndpointBehaviors.Add(new DatEndpointBehavior(_authentication));
                }
                return _vehicleSelectionServiceClient;
            }
        }

        /// <summary>
        /// Stays null until the client property is first read; after that it holds the credential
        /// copy and token used by the endpoint behavior.
        /// </summary>
        private DatAuthentication _authentication = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="authentication"></param>
        /// <param name="settings"></param>
        public DatVehicleSelectionWebClient(DatAuthentication authentication, DatSettings settings) : base(authentication, settings)
        {
        }

        /// <summary>
        /// Fahrzeugdaten zum €uropa Code holen
        /// </summary>
        /// <param name="datECode">DAT €uropa Code</param>
        /// <param name="constructionTime">Bauzeit/Datem der Erstzulassung </param>
        /// <param name="container"></param>
        /// <param name="paramRestriction"></param>
        /// <returns></returns>
        public Dossier GetVehicleData(string datECode, int constructionTime, string container,
            releaseRestriction paramRestriction)
        {
            // The input checks set ErrorText and return null before any service call is made.
            if (string.IsNullOrEmpty(datECode))
            {
                ErrorText = "DAT €uropa Code ist leer. Technische Daten werden nicht ermittelt.";
                return null;
            }
            // A construction time of 0 counts as missing, so no request is sent.
            if (constructionTime == 0)
            {
                ErrorText = "Bauzeit/Datem der Erstzulassung ist leer. Technische Daten werden nicht ermittelt.";
                return null;
            }

            // Resolves a missing container in two tries. The first asks for the exact construction
            // time as both bounds, for example 5000 to 5000. If that gives nothing, the second
            // widens the range to 1 through 9999. GetPriceFocusCases returns an empty string both
            // when nothing is found and when the call fails.
            if (string.IsNullOrEmpty(container))
            {
                container = GetPriceFocusCases(datECode, constructionTime, constructionTime, paramRestriction);
                if (string.IsNullOrEmpty(container))
                {
                    container = GetPriceFocusCases(datECode, 1, 9999, paramRestriction);
                }

                if (string.IsNullOrEmpty(container))
                {
                    ErrorText = "Marktindex ist leer. Technische Daten werden nicht ermittelt.";
                    return null;
                }
            }

            var request = new vehicleDataSelectionRequest
            {
                locale = Locale2,
                datECode = datECode,
                constructionTime = constructionTime,
                container = container,
                restriction = DatRestrictionFactory.ToReleaseRestriction1(paramRestriction)
            };

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            try
            {
                // Any exception from the call is caught below and logged, and the method then
                // returns null.
                var datVehicleDataResponseN = DatVehicleSelectionServiceClient.getVehicleData(request);
                if (datVehicleDataResponseN != null)
                {
                    ProcessLogging(XmlTransformation.TransformationToXmlText(datVehicleDataResponseN, true));
                    // Only the Vehicle part of the reply is copied into a new Dossier.
                    var datDossier = new Dossier { Vehicle = datVehicleDataResponseN.Vehicle };
                    return datDossier;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            // Reached when the reply is null or the call threw; ErrorText is set only by the
            // checks above.
            return null;
        }

        /// <summary>
        ///     ID oder Internummer des Marktpreises/Marktwertes zurück.
        /// Prüft von classificationYearFrom bis classificationYearTo ob ein Marktpreis vorhanden ist.
        /// Wenn ja wird die Schlüssel-Nr, über die Marktpreise zurückgegeben
        ///     Sollte nur ein Zeitraum gefunden werden, wird die Schlüssel-Nr über diesen Zeitraumj zurückgegeben
        /// </summary>
        /// <param name="datECode"></param>
        /// <param name="constructionTimeFrom"></param>
        /// <param name="contructionTimeTo"></param>
        /// <param name="paramRestriction"></param>
        /// <returns></returns>
        public string GetPriceFocusCases(string datECode, int constructionTimeFrom, int contructionTimeTo,
            releaseRestriction paramRestriction)
        {
            // A bound of 0 has its Specified flag set to false, so it is marked as not given. For
            // example, from 0 and to 9999 marks only the upper bound as given.
            var request = new priceFocusSelectionRequest1
            {
                locale = Locale2,
                restriction = DatRestrictionFactory.ToReleaseRestriction1(paramRestriction),
                constructionTimeFrom = constructionTimeFrom,
                constructionTimeTo = contructionTimeTo,
                constructionTimeFromSpecified = constructionTimeFrom != 0,
                constructionTimeToSpecified = contructionTimeTo != 0,
                datECode = datECode
            };

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            try
            {
                var pairs = DatVehicleSelectionServiceClient.getPriceFocusCases(request);
                if (pairs != null)
                {
                    ProcessLogging(XmlTransformation.TransformationToXmlText(pairs, true));

                    // The reply is copied into a list so it can be sorted by key in ascending
                    // order with string.CompareTo before a key is picked.
                    var pairList = pairs.ToList();
                    pairList.Sort((x, y) => x.key.CompareTo(y.key));
                    ProcessLogging(XmlTransformation.TransformationToXmlText(pairList, true));

                    // Both branches give the highest key after sorting; with one pair, First and
                    // Last are the same. For keys "101" and "205", the result is "205". An empty
                    // reply makes First throw, and the catch turns that into an empty string.
                    var container = pairList.Count > 1 ? pairList.Last().key : pairList.First().key;

                    return container;
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            // Callers check the result with IsNullOrEmpty, so an empty string means no container
            // was found.
            return string.Empty;
        }

        /// <summary>
        ///     11.1 getVehicleTypes
        /// Diese Funktion gibt die DAT Standardtypen (also Vehicle idents) der Fahrzeuge zurück:01 =>
        ///  PKW, 02 => Bus, 03 => Transporter, 04 => Truck
        /// </summary>
        /// <returns></returns>
        public List<DatNameList> GetVehicleTypes()
        {
            // The restriction is fixed to EITHER_N_OR_SILVER here and in the other selection
            // requests; only GetVehicleData and GetPriceFocusCases use the caller's restriction.
            var request = new basicSelectionRequest1
            {
                locale = Locale2,
                restriction = releaseRestriction1.EITHER_N_OR_SILVER
            };

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            // There is no try block, so a service exception reaches the caller.
            var result = DatVehicleSelectionServiceClient.getVehicleTypes(request);
            if (result != null)
            {
                ProcessLogging(XmlTransformation.TransformationToXmlText(result, true));
                // Passing false keeps the order the service returned; every GetListe call in this
                // class does this.
                return GetListe(result.ToList(), false);
            }

            return new List<DatNameList>();
        }

        /// <summary>
        ///     11.2 getManufacturers
        /// Diese Funktion gibt die DAT Hersteller zurück
        /// </summary>
        /// <param name="vehicleType"></param>
        /// <returns></returns>
        public List<DatNameList> GetManufacturer(int vehicleType = 1)
        {
            // The vehicle type defaults to 1.
            var request = new manufacturerSelectionRequest
            {
                locale = Locale2,
                restriction = releaseRestriction1.EITHER_N_OR_SILVER,
                vehicleType = vehicleType
            };

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            try
            {
                var result = DatVehicleSelectionServiceClient.getManufacturers(request);
                if (result != null)
                {
                    ProcessLogging(XmlTransformation.TransformationToXmlText(result, true));
                    return GetListe(result.ToList(), false);
                }

                return new List<DatNameList>();
            }
            catch (Exception ex)
            {
                // The exception text goes through ProcessLogging rather than LogException, and an
                // empty list is returned, so the caller sees the same result as when there are no
                // entries.
                ProcessLogging(ex.GetExceptionText());
                return new List<DatNameList>();
            }
        }

        /// <summary>
        ///     11.3 getBaseModels
        /// Diese Funktion gibt die DAT Haupttypen(=H-Gruppen) zurück, die zum Fahrzeugtyp des übergebenen Herstellers gehören.
        /// </summary>
        /// <param name="vehicleType"></param>
        /// <param name="manufacturer"></param>
        /// <returns></returns>
        public List<DatNameList> GetBaseModels(int vehicleType, int manufacturer)
        {
            var request = new baseModelSelectionRequest
            {
                locale = Locale2,
                restriction = releaseRestriction1.EITHER_N_OR_SILVER,
                vehicleType = vehicleType,
                manufacturer = manufacturer
            };

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            try
            {
                var result = DatVehicleSelectionServiceClient.getBaseModelsN(request);
                if (result != null)
                {
                    ProcessLogging(XmlTransformation.TransformationToXmlText(result, true));

                    // The getBaseModelsN reply has its own pair type, so each key and value is
                    // copied into an integerStringPair to fit GetListe.
                    var stringStringPairs = result.Select(resultPair => new integerStringPair
                    {
                        key = resultPair.key,
                        value = resultPair.value
                    }).ToList();

                    return GetListe(stringStringPairs, false);
                }
            }
            catch (Exception ex)
            {
                ProcessLogging(ex.GetExceptionText());
            }

            return new List<DatNameList>();
        }

        /// <summary>
        ///     11.4 getSubModels
        /// Diese Funktion gibt die DAT Untertypen (=U-Gruppen) zurück, die zu den zuvor spezifizierten Fahrzeuginformationen
        /// passen.
        /// </summary>
        /// <param name="vehicleType"></param>
        /// <param name="manufacturer"></param>
        /// <param name="baseModel"></param>
        /// <returns></returns>
        public List<DatNameList> GetSubModels(int vehicleType, int manufacturer, int baseModel)
        {
            var request = new subModelSelectionRequest
            {
                locale = Locale2,
                restriction = releaseRestriction1.EITHER_N_OR_SILVER,
                vehicleType = vehicleType,
                manufacturer = manufacturer,
                baseModel = baseModel
            };

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            try
            {
                // A null reply or a caught exception both end with the empty list returned below.
                var result = DatVehicleSelectionServiceClient.getSubModels(request);
                if (result != null)
                {
                    ProcessLogging(XmlTransformation.TransformationToXmlText(result, true));
                    return GetListe(result.ToList(), false);
                }
            }
            catch (Exception ex)
            {
                ProcessLogging(ex.GetExceptionText());
            }

            return new List<DatNameList>();
        }

        /// <summary>
        ///     11.9 getOptionsByClassification
        /// Diese Funktion gibt für den spezifizierten Untertypus die verfügbaren Ausstattungsklassifizierungslisten in mehrerlei
        /// Form zurück:
        /// • Das verlangte Klassifizierungspaket
        /// • Übersichten mit den Listenpreisen der Ausstattungsklassifizierungsgruppen(je Ausstattungsklasse)
        /// • Übersichten mit den Preiswerten der Ausstattungsklassifizierungslinien(je Ausstattungsklasse)
        /// </summary>
        /// <param name="datECode"></param>
        /// <param name="classificationGroup"></param>
        /// <returns></returns>
        public List<DatNameList> GetOptionsByClassification(DatEuropaCodeStruktur datECode, int classificationGroup)
        {
            // Vehicle type, manufacturer, base model and sub model are taken from the Europa code
            // structure, and the classification group selects which option list is asked for.
            var request = new subTypeVariantClassifiedEquipmentSelectionRequest
            {
                locale = Locale2,
                restriction = releaseRestriction1.EITHER_N_OR_SILVER,
                vehicleType = datECode.Fahrzeugart,
                manufacturer = datECode.Hersteller,
                baseModel = datECode.Haupttyp,
                subModel = datECode.Untertyp,
                classification = classificationGroup
            };

            var availableOptions = new List<int?>();
            // Each selected option is copied into a list of nullable ints, the element type the
            // request field uses.
            foreach (int availableOption in datECode.SelectedOptions)
            {
                availableOptions.Add(availableOption);
            }

            // When no options are selected, availableOptions is left unset instead of holding an
            // empty array.
            if (availableOptions.Count > 0)
            {
                request.availableOptions = availableOptions.ToArray();
            }

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            // There is no try block, so service exceptions reach the caller.
            var result = DatVehicleSelectionServiceClient.getOptionsbyClassification(request);
            if (result != null)
            {
                ProcessLogging(XmlTransformation.TransformationToXmlText(result, true));
                return GetListe(result.ToList(), false);
            }

            return new List<DatNameList>();
        }

        /// <summary>
        ///     11.10 getEquipmentLineOptions
        /// Diese Funktion gibt für den spezifizierten Untertypus die Ausstattungszeilen(inkl.Preiswert) zurück(sorgt für die
        /// verkaufsfertigen Ausstattungsempfehlungen).
        /// </summary>
        /// <param name="datECode"></param>
        /// <returns></returns>
        public List<DatNameList> GetEquipmentLineOptions(DatEuropaCodeStruktur datECode)
        {
            // Same as GetOptionsByClassification but without a classification, asking for
            // equipment lines of the sub model.
            var request = new subTypeVariantEquipmentSelectionRequest
            {
                locale = Locale2,
                restriction = releaseRestriction1.EITHER_N_OR_SILVER,
                vehicleType = datECode.Fahrzeugart,
                manufacturer = datECode.Hersteller,
                baseModel = datECode.Haupttyp,
                subModel = datECode.Untertyp
            };

            var availableOptions = new List<int?>();
            foreach (int availableOption in datECode.SelectedOptions)
            {
                availableOptions.Add(availableOption);
            }

            // The options field is set only when at least one option is selected.
            if (availableOptions.Count > 0)
            {
                request.availableOptions = availableOptions.ToArray();
            }

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            var result = DatVehicleSelectionServiceClient.getEquipmentLineOptions(request);
            if (result != null)
            {
                ProcessLogging(XmlTransformation.TransformationToXmlText(result, true));
                return GetListe(result.ToList(), false);
            }

            return new List<DatNameList>();
        }

        /// <summary>
        ///     11.14 compileDatECode
        /// Diese Funktion gibt Ihnen Ihre DAT Fahrzeugkennung und ist damit der Anfang des Produktablaufes.
        /// Sie sollten diese erfassen und für alle Folgearbeiten für dieses Fahrzeug speichern.
        /// </summary>
        /// <param name="datECode"></param>
        /// <returns></returns>
        public string GetDatEuropaCode(DatEuropaCodeStruktur datECode)
        {
            // This request sets no restriction, unlike the other selection requests.
            var request = new subTypeVariantNumberSelectionRequest
            {
                locale = Locale2,
                vehicleType = datECode.Fahrzeugart,
                manufacturer = datECode.Hersteller,
                baseModel = datECode.Haupttyp,
                subModel = datECode.Untertyp
            };

            // SelectedOptions is checked for null and emptiness here before it is copied into the
            // request.
            if (datECode.SelectedOptions != null && datECode.SelectedOptions.Count > 0)
            {
                request.selectedOptions = datECode.SelectedOptions.ToArray();
            }

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            // The returned code is logged as a plain string and passed back unchanged; exceptions
            // are not caught.
            var result = DatVehicleSelectionServiceClient.compileDatECode(request);
            ProcessLogging(result);

            return result;
        }

        /// <summary>
        ///     15.6 getConstructionPeriods
        /// Diese Funktion gibt die zulässigen Baumonaten für den vollständig spezifizierten Fahrzeugtyp in einem definierten
        /// Markt zurück.
        /// </summary>
        /// <param name="datECode"></param>
        /// <returns></returns>
        public constructionTimePeriod GetConstructionPeriods(string datECode)
        {
            var request = new constructionPeriodSelectionRequest1
            {
                locale = Locale2,
                restriction = releaseRestriction1.EITHER_N_OR_SILVER,
                datECode = datECode
            };

            ProcessLogging(XmlTransformation.TransformationToXmlText(request, true));

            try
            {
                // The service result is returned as it came, which may be null; on an exception
                // the method returns null instead.
                var result = DatVehicleSelectionServiceClient.getConstructionPeriodsN(request);
                ProcessLogging(XmlTransformation.TransformationToXmlText(result, true));

                return result;
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return null;
        }

        /// <summary>
        /// Wandelt die Schlüssel-Wert-Paare in eine Namensliste um und gibt diese zurück.
        /// </summary>
        /// <param name="integerStringPairList"></param>
        /// <param name="nameListSortieren">Soll die Liste sortiert werden?</param>
        /// <returns></returns>
        private List<DatNameList> GetListe(List<integerStringPair> integerStringPairList, bool nameListSortieren = true)
        {
            // A null input gives an empty list, the same as an input with no pairs.
            if (integerStringPairList != null)
            {
                var nameList = new List<DatNameList>();
                foreach (var integerStringPair in integerStringPairList)
                {
                    nameList.Add(new DatNameList(integerStringPair.key, integerStringPair.value));
                }

                if (nameListSortieren)
                {
                    // The ordinal sort by Name runs only when asked for; all callers in this class
                    // pass false.
                    nameList.Sort((x, y) => string.Compare(x.Name, y.Name, StringComparison.Ordinal));
                }

                return nameList;
            }

            return new List<DatNameList>();
        }
    }
}
