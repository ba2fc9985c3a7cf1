/*
 * Queries the rental price web service for a vehicle's rental car class and its loss-of-use
 * category. Both queries validate the vehicle data and build the code they send from the vehicle's
 * own or VIN-derived code plus the container. Each writes the request to a timestamped XML file
 * and the process log, calls the service, and logs the response the same way. The service client
 * is created on first use and reused by later calls on the same instance. Failures come back as -1
 * or null after any exception is logged.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Data;
using DorleRix.Settings;
using LormeMex.DAT.Basis;
using LormeMex.DAT.Common;
using RensaFen.DatWebService;
using MelveZo.Objects.Response;
using System;
using System.ServiceModel;

namespace LormeMex.DAT.RentalPrices
{
    /// <summary>
    /// Hilfsklasse zur Datenabfrage von DAT-Mietwagenpreisen
    /// </summary>
    public class DatRentalPricesWebClient : DatBasisFunctions
    {
        /// <summary>
        /// Returned by GetMietwagenklasse for invalid input or a failed call; the shown caller
        /// treats any class of 0 or less as failure.
        /// </summary>
        private const int ErrorByWorking = -1;

        private RentalPricesServiceClient _rentalPriceServiceClient;
        /// <summary>
        /// On first access this sets the product variant and a fresh authorization token on the
        /// Authentication object passed in, which is then handed to the endpoint behaviour; later
        /// accesses return the same client without renewing the token.
        /// </summary>
        private RentalPricesServiceClient DatRentalClient
        {
            get
            {
                if (_rentalPriceServiceClient == null)
                {
                    _rentalPriceServiceClient = new RentalPricesServiceClient();

                    Authentication.ProductVariantSet = DatProductVariant.RentalPrices.ToDescription();
                    Authentication.AuthorizationToken = new DatAuthorizationTokenHelper(Authentication, Settings).GetToken(DatProductVariant.Empty);
                    _rentalPriceServiceClient.Endpoint.EndpointBehaviors.Add(new DatEndpointBehavior(Authentication));
                }
                return _rentalPriceServiceClient;
            }
        }

        public DatRentalPricesWebClient(DatAuthentication authentication, DatSettings settings) : base (authentication, settings)
        { }

        /// <summary>
        /// getRentalCarClassbyDATECode
        /// -----------------------------------------------
        /// Die Mietwagenklasse anhand des
        /// DAT-ECodes ermitteln (Zahl größer 0 ist gut)
        /// </summary>
        /// <param name="fahrzeug">Fahrzeugdaten</param>
        /// <param name="fahrzeugDatVin">DBX-Daten des Fahrzeuges</param>
        /// <returns>Mietwagenklasse, -1 = Ungültige Rückmeldungen</returns>
        public int GetMietwagenklasse(FahrzeugData fahrzeug, FahrzeugDatVinData fahrzeugDatVin)
        {
            if (!DatRentalPricesCommon.CheckParameter(fahrzeug, fahrzeugDatVin))
            {
                ErrorText = DatRentalPricesCommon.ErrorText;
                return ErrorByWorking;
            }

            // The vehicle's own Ec takes precedence over DatEcode and the container is appended,
            // so Ec "0101" with container "A" gives DATECode "0101A"; if both codes are empty,
            // only the container is sent.
            var datContainer = string.IsNullOrEmpty(fahrzeug.Ec) ? fahrzeugDatVin.DatEcode :  fahrzeug.Ec;
            // Ezulass1.Value cannot throw here because CheckParameter already rejected a missing
            // first registration; the date is sent as a four-digit year, month and day joined by
            // hyphens.
            var rentalClassRequest = new renatlCarClassByECodeRequest
            {
                DATECode = datContainer + fahrzeugDatVin.DatContainer,
                firstRegistration = fahrzeug.Ezulass1.Value.ToString("yyyy-MM-dd")
            };
            
            // The request is logged before the call, so its file exists even when the call throws.
            XmlFileManipulation.SaveAsXmlFile(rentalClassRequest, Settings.VerzeichnisLog + Settings.GetFilenameLogWithDateTime("rentalCarClassDATECode_Request.xml"));
            ProcessLogging(XmlTransformation.TransformationToXmlText(rentalClassRequest, true));

            try
            {
                var value = DatRentalClient.getRentalCarClassbyDATECode(rentalClassRequest);
                // The plain integer is wrapped in the response type with returnSpecified set, so
                // the logged XML shows the value in the same form as other responses.
                getRentalCarClassbyDATECodeResponse response = new getRentalCarClassbyDATECodeResponse
                {
                    @return = value,
                    returnSpecified = true
                };

                XmlFileManipulation.SaveAsXmlFile(response, Settings.VerzeichnisLog + Settings.GetFilenameLogWithDateTime("rentalCarClassDATECode_Response.xml"));
                ProcessLogging(XmlTransformation.TransformationToXmlText(response, true));
                return value;
            }
            catch (Exception e)
            {
                // The exception is only logged; ErrorText is not set here, and the caller receives
                // ErrorByWorking.
                LogException(e);
            }
            return ErrorByWorking;
        }

        /// <summary>
        /// Liefert die Nutzungsausfallkategorie
        /// </summary>
        /// <param name="fahrzeug">Fahrzeugdaten</param>
        /// <param name="fahrzeugDatVin">DBX-Daten des Fahrzeuges</param>
        /// <returns>Nutzungsausfallkategorie (Klasse, Tagespreis netto) sonst null</returns>
        public DatRentalCar GetNutzungsausfall(FahrzeugData fahrzeug, FahrzeugDatVinData fahrzeugDatVin)
        {
            if (!DatRentalPricesCommon.CheckParameter(fahrzeug, fahrzeugDatVin))
            {
                ErrorText = DatRentalPricesCommon.ErrorText;
                return null;
            }

            var datContainer = string.IsNullOrEmpty(fahrzeug.Ec) ? fahrzeugDatVin.DatEcode : fahrzeug.Ec;
            var nutzungsAusfallRequest = new lossOfUseDataByECodeRequest
            {
                DATECode = datContainer + fahrzeugDatVin.DatContainer,
                firstRegistration = fahrzeug.Ezulass1.Value.ToString("yyyy-MM-dd")
            };

            XmlFileManipulation.SaveAsXmlFile(nutzungsAusfallRequest, Settings.VerzeichnisLog + Settings.GetFilenameLogWithDateTime("lossOfUseDATECode_Request.xml"));
            ProcessLogging(XmlTransformation.TransformationToXmlText(nutzungsAusfallRequest, true));

            try
            {
                var value = DatRentalClient.getLossOfUseDatabyDATECode(nutzungsAusfallRequest);

                // The response is logged before the null check below.
                XmlFileManipulation.SaveAsXmlFile(value, Settings.VerzeichnisLog + Settings.GetFilenameLogWithDateTime("lossOfUseDATECode_Response.xml"));
                ProcessLogging(XmlTransformation.TransformationToXmlText(value, true));

                // A null response gives null, the same result as invalid input or an exception.
                if (value != null)
                {
                    // Only the class and the daily amount are copied, with the amount turned into
                    // text by ToString; renatlCarClass is left for the caller to fill.
                    return new DatRentalCar
                    {
                        lossOfUseClass = value.lossOfUseClass,
                        lossOfUsePerDay = value.lossOfUsePerDay.ToString()
                    };
                }
            }
            catch (Exception e)
            {
                LogException(e);
            }
            return null;
        }
    }
}
