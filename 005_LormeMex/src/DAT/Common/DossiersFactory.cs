/*
 * Builds a Dossier object from raw XML text, either read from a file or passed in directly.
 * ConvertToDossier picks a parser by looking for a response element name in the text, checked in a
 * fixed order. Each private parser cuts that element out with
 * DAT_XmlExtrahierenUndNsSequenceLoeschen, deserializes it through XmlTransformation, and returns
 * either the first Dossier or a Dossier holding only the Vehicle. The parsers answer a missing or
 * empty piece with a new empty Dossier instead of null. Any exception raised during conversion is
 * rethrown wrapped with a German message.
 */
using System;
using RensaFen.DatWebService;
using CombiPlusCore.XmlManipulation;
using LormeMex.DAT.Basis;

namespace LormeMex.DAT.Common
{
    public static class DossiersFactory
    {
        #region Oeffentliche Methoden
        /// <summary>
        /// Returns null when the file yields no text, unlike ConvertToDossier, which answers empty
        /// input with an empty Dossier, so callers must handle both.
        /// </summary>
        public static Dossier GetDossierFromFile(string filename)
        {
            string xmlString = CombiPlusBasis.Common.XmlFileManipulation.LoadFromFile(filename);

            return string.IsNullOrEmpty(xmlString) ? null : ConvertToDossier(xmlString);
        }

        public static Dossier ConvertToDossier(string dossierString)
        {
            // Null or empty text gives a new Dossier, not null.
            if (string.IsNullOrEmpty(dossierString))
                return new Dossier();

            try
            {
                // This stays an empty Dossier when none of the markers below occurs in the text.
                Dossier dossier = new Dossier();

                // Markers are tested with case-sensitive Contains in this order. The response
                // names come before the bare "Dossiers" and "Dossier" checks, because those short
                // markers would also match any text containing a Dossier element. Both
                // getDossierResponse and getDossierNResponse lead to the same parser.
                if (dossierString.Contains("getDossierResponse"))
                {
                    dossier = FromValuateResponseString(dossierString);
                }

                else if (dossierString.Contains("getVehicleIdentificationByVin"))
                {
                    // The marker lacks the Response suffix, yet the parser extracts the
                    // getVehicleIdentificationByVinResponse element.
                    dossier = FromVinResponseString(dossierString);
                }

                else if (dossierString.Contains("getDossierNResponse"))
                {
                    dossier = FromValuateResponseString(dossierString);
                }

                else if (dossierString.Contains("getVehicleDataResponse"))
                {
                    dossier = FromVehicleDataResponseString(dossierString);
                }

                else if (dossierString.Contains("getCalculationResultsResponse"))
                {
                    dossier = FromCalculationResponseString(dossierString);
                }

                else if (dossierString.Contains("getCalculationResultNResponse"))
                {
                    dossier = FromCalculationResponseNString(dossierString);
                }

                else if (dossierString.Contains("Dossiers"))
                {
                    // "Dossiers" must be tested before "Dossier", since every text containing the
                    // first also contains the second.
                    dossier = FromDossiersString(dossierString);
                }
                else if (dossierString.Contains("Dossier"))
                {
                    dossier = FromDossierString(dossierString);
                }

                return dossier;
            }
            catch (Exception exception)
            {
                // An exception from any parser, including one from indexing an empty Dossier
                // array, is wrapped with the method name, and the inner exception keeps the cause.
                throw new Exception("DossiersFactory.ConvertToDossier (..) fehlgeschlagen.", exception);
            }
        }
        #endregion

        #region Private Methoden
        private static Dossier FromVinResponseString(string dossierResponse)
        {
            // An empty extraction, a response without VXS, or a null Dossier array each give an
            // empty Dossier.
            string xmlString = DatBasisFunctions.DAT_XmlExtrahierenUndNsSequenceLoeschen(dossierResponse, "getVehicleIdentificationByVinResponse");

            if (string.IsNullOrEmpty(xmlString))
                return new Dossier();

            getVehicleIdentificationByVinResponse getVehicleIdentificationByVinResponse = XmlTransformation.TransformationToObject<getVehicleIdentificationByVinResponse>(xmlString);

            if (getVehicleIdentificationByVinResponse?.VXS?.Dossier == null)
                return new Dossier();

            // Only the first Dossier of the array is used; any further entries are ignored.
            Dossier dossier = getVehicleIdentificationByVinResponse.VXS.Dossier[0];

            return dossier;
        }

        private static Dossier FromCalculationResponseString(string dossierResponse)
        {
            // This follows the same pattern as the VIN parser but reads calculationResult instead
            // of VXS. The Results and ResultN responses have separate types and element names.
            string xmlString = DatBasisFunctions.DAT_XmlExtrahierenUndNsSequenceLoeschen(dossierResponse, "getCalculationResultsResponse");

            if (string.IsNullOrEmpty(xmlString))
                return new Dossier();

            getCalculationResultsResponse getCalculationResultsResponse = XmlTransformation.TransformationToObject<getCalculationResultsResponse>(xmlString);

            if (getCalculationResultsResponse?.calculationResult?.Dossier == null)
                return new Dossier();

            Dossier dossier = getCalculationResultsResponse.calculationResult.Dossier[0];

            return dossier;
        }

        private static Dossier FromCalculationResponseNString(string dossierResponse)
        {
            string xmlString = DatBasisFunctions.DAT_XmlExtrahierenUndNsSequenceLoeschen(dossierResponse, "getCalculationResultNResponse");

            if (string.IsNullOrEmpty(xmlString))
                return new Dossier();

            getCalculationResultNResponse getCalculationResultNResponse = XmlTransformation.TransformationToObject<getCalculationResultNResponse>(xmlString);

            if (getCalculationResultNResponse?.calculationResult?.Dossier == null)
                return new Dossier();

            Dossier dossier = getCalculationResultNResponse.calculationResult.Dossier[0];

            return dossier;
        }

        private static Dossier FromValuateResponseString(string dossierResponse)
        {
            // The getDossierResponse element is tried first, with getDossierNResponse as the
            // fallback.
            string xmlString = DatBasisFunctions.DAT_XmlExtrahierenUndNsSequenceLoeschen(dossierResponse, "getDossierResponse");

            if (!string.IsNullOrEmpty(xmlString))
            {
                // Every occurrence is renamed, opening and closing tags alike, so both response
                // kinds deserialize with the single getDossierNResponse type.
                xmlString = xmlString.Replace("getDossierResponse", "getDossierNResponse");
            }
            else
            {
                xmlString = DatBasisFunctions.DAT_XmlExtrahierenUndNsSequenceLoeschen(dossierResponse, "getDossierNResponse");
            }


            getDossierNResponse getDossierNResponse = XmlTransformation.TransformationToObject<getDossierNResponse>(xmlString);

            if (getDossierNResponse?.VXS?.Dossier == null)
                return new Dossier();

            // The first Dossier is serialized back to XML and deserialized as a standalone
            // Dossier. The returned object is therefore a separate instance built from that text,
            // not the one inside the response.
            string xmlString2 = XmlTransformation.TransformationToXmlText(getDossierNResponse.VXS.Dossier[0], true);

            return string.IsNullOrEmpty(xmlString2) ? new Dossier() : XmlTransformation.TransformationToObject<Dossier>(xmlString2);
        }

        private static Dossier FromVehicleDataResponseString(string dossierResponse)
        {
            string xmlString = DatBasisFunctions.DAT_XmlExtrahierenUndNsSequenceLoeschen(dossierResponse, "getVehicleDataResponse");

            if (string.IsNullOrEmpty(xmlString))
                return new Dossier();

            getVehicleDataResponse getVehicleDataResponse = XmlTransformation.TransformationToObject<getVehicleDataResponse>(xmlString);

            if (getVehicleDataResponse?.VXS?.Vehicle == null)
                return new Dossier();

            // The Vehicle goes through the same serialize-and-deserialize round trip, and a null
            // or empty result at any step returns an empty Dossier.
            string xmlString2 = XmlTransformation.TransformationToXmlText(getVehicleDataResponse.VXS.Vehicle, true);

            if (string.IsNullOrEmpty(xmlString2))
                return new Dossier();

            Vehicle fahrzeug = XmlTransformation.TransformationToObject<Vehicle>(xmlString2);

            if (fahrzeug == null)
                return new Dossier();

            // The result carries only the Vehicle; every other member stays as a new Dossier sets
            // it.
            Dossier dossier = new Dossier
            {
                Vehicle = fahrzeug
            };

            return dossier;
        }

        private static Dossier FromDossiersString(string dossierResponse)
        {
            // The Dossiers field starts as a new Dossier, so a root without a Dossier element
            // still reaches the Vehicle check below.
            Dossiers dossiers = XmlTransformation.TransformationToObject<Dossiers>(dossierResponse);

            // A Dossier without a Vehicle counts as unusable and is replaced by a new empty one.
            return dossiers?.Dossier?.Vehicle == null ? new Dossier() : dossiers.Dossier;
        }

        private static Dossier FromDossierString(string dossierResponse)
        {
            Dossier dossier = XmlTransformation.TransformationToObject<Dossier>(dossierResponse);

            // The same Vehicle rule applies as in FromDossiersString: a deserialized Dossier
            // lacking a Vehicle yields a new empty Dossier.
            return dossier?.Vehicle == null ? new Dossier() : dossier;
        }
        #endregion
    }
}
