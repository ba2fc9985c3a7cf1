/*
 * Base for the DAT web-service helpers, sharing the Authentication, Settings and ErrorText it
 * inherits from DatBasis. GetVehicleDataXml checks its input, asks a DatVehicleSelectionWebClient
 * for the vehicle dossier and saves it as DATVehicleData.xml. Two static string helpers, chained
 * by DAT_XmlExtrahierenUndNsSequenceLoeschen, cut one element out of a SOAP envelope and strip its
 * namespace prefix and attributes. Derived classes call LogException in their catch blocks; it
 * sets FaultErrorCode and ErrorText and writes the log through ProcessLogging.
 */
using System;
using System.IO;
using System.ServiceModel;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Settings;
using LormeMex.DAT.Common;
using LormeMex.DAT.VehicleSelection;
using RensaFen.DatWebService;

namespace LormeMex.DAT.Basis
{
    public class DatBasisFunctions : DatBasis
    {
        /// <summary>
        /// DAT ErrorCode, der von DAT Server kommt
        /// </summary>
        public string FaultErrorCode { get; private set; } = string.Empty;

        public DatBasisFunctions(DatAuthentication authentication, DatSettings settings) : base(authentication, settings)
        {
        }

        /// <summary>
        /// Techn. Daten holen
        /// </summary>
        /// <param name="verzeichnisDat"></param>
        /// <param name="fahrzeugDatVin"></param>
        /// <param name="paramRestriction"></param>
        /// <returns></returns>
        public bool GetVehicleDataXml(string verzeichnisDat, FahrzeugDatVinData fahrzeugDatVin, releaseRestriction paramRestriction)
        {
            // The checks run in this order, and the first one that fails overwrites ErrorText and
            // returns false, before any web call is made.
            if (fahrzeugDatVin == null)
            {
                ErrorText = "Technische Daten zu DAT€Code, Bauzeit, Marktindex abholen: fahrzeugDatVin ist leer.";
                return false;
            }

            if (string.IsNullOrEmpty(verzeichnisDat))
            {
                ErrorText = "Technische Daten zu DAT€Code, Bauzeit, Marktindex abholen: verzeichnisDat ist leer.";
                return false;
            }

            if (string.IsNullOrEmpty(fahrzeugDatVin.DatEcode))
            {
                ErrorText = "Technische Daten zu DAT€Code, Bauzeit, Marktindex abholen: DatEcode ist leer.";
                return false;
            }

            if (!fahrzeugDatVin.DatConstructiontime.HasValue)
            {
                ErrorText = "Technische Daten zu DAT€Code, Bauzeit, Marktindex abholen: DatConstructiontime ist leer.";
                return false;
            }

            // The client gets the result of Authentication.Clone() rather than this helper's own
            // Authentication object.
            DatVehicleSelectionWebClient datVSClient = new DatVehicleSelectionWebClient(Authentication.Clone(), Settings);
            Dossier dossier = datVSClient.GetVehicleData(fahrzeugDatVin.DatEcode, fahrzeugDatVin.DatConstructiontime.Value, fahrzeugDatVin.DatContainer, paramRestriction);
            // A null dossier means the web call failed; the client's ErrorText is then appended to
            // this one.
            if (dossier != null)
            {
                // With VerzeichnisPdf "pdf" and verzeichnisDat "123" the file is
                // pdf\123\DATVehicleData.xml; a rooted verzeichnisDat would replace the base
                // folder, as Path.Combine does.
                string filenameVD = Path.Combine(Settings.VerzeichnisPdf, verzeichnisDat, "DATVehicleData.xml");
                //Daten in XML speichern
                XmlFileManipulation.SaveAsXmlFile(new Dossiers {Dossier = dossier}, filenameVD, true);
                // Success is judged by whether the file exists after saving.
                return FileManipulation.FileExists(filenameVD);
            }

            AddToErrorText(datVSClient.ErrorText);
            return false;
        }

        #region Hilfsfunktionen

        /// <summary>
        /// XML extrahieren und die Additional-Attribute entfernen
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="searchSequence"></param>
        /// <returns></returns>
        public static string DAT_XmlExtrahierenUndNsSequenceLoeschen(string xmlString, string searchSequence)
        {
            // Extraction must run first, because stripping works on the first occurrence of
            // searchSequence, which must be the element's own start tag.
            string extractedXml = DAT_XmlExtrahieren(xmlString, searchSequence);
            extractedXml = DAT_XmlnsSequenceLoeschen(extractedXml, searchSequence);
            return extractedXml;
        }

        /// <summary>
        /// wenn in WsdlString die 'searchSequence'-XML vorhanden ist, wird nur der XML-Teil zum searchSequence extrahiert
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="searchSequence"></param>
        private static string DAT_XmlExtrahieren(string xmlString, string searchSequence)
        {
            // Empty input gives an empty result.
            string extractedXmlString = string.Empty;
            if (!string.IsNullOrEmpty(xmlString))
            {
                // wenn WsdlString schon Envelope enthält, dann die ersten 'searchSequence' herausholen
                if (xmlString.Contains("<S:Envelope"))
                {
                    // The first two occurrences are taken to be the start tag and end tag of the
                    // wanted element. If searchSequence appears fewer than twice, the result stays
                    // empty.
                    int xmlSequenceStart = xmlString.IndexOf(searchSequence, StringComparison.Ordinal);
                    int xmlSequenceEnd = xmlString.IndexOf(searchSequence, xmlSequenceStart + 1, StringComparison.Ordinal);

                    if (xmlSequenceStart != -1 && xmlSequenceEnd != -1 && xmlSequenceStart < xmlSequenceEnd)
                    {
                        //< davor suchen, das ist der Anfang des XML-Strings
                        while (xmlString.Substring(xmlSequenceStart, 1) != "<")
                        {
                            // Walks back over a prefix such as "ns2:" so that the cut starts at
                            // the tag's '<'.
                            xmlSequenceStart--;
                        }

                        //ATTENTION: Die length plus '1' ist hier für das letzte char '>'
                        xmlSequenceEnd = xmlSequenceEnd + searchSequence.Length + 1;

                        // Example: in "...<S:Body><ns2:resp a=\"x\">v</ns2:resp></S:Body>..." with
                        // searchSequence "resp", the cut runs from the '<' before "ns2:resp" to
                        // just after the '>' of "</ns2:resp", giving "<ns2:resp
                        // a=\"x\">v</ns2:resp>".
                        extractedXmlString = xmlString.Substring(xmlSequenceStart, xmlSequenceEnd - xmlSequenceStart);
                    }
                }
                else
                {
                    // Text without "<S:Envelope" is returned whole.
                    extractedXmlString = xmlString;
                }
            }

            return extractedXmlString;
        }

        /// <summary>
        /// wenn in WsdlString die 'searchSequence'-XML vorhanden ist, werden die Zusatz-Attribute entfernt
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="searchSequence"></param>
        private static string DAT_XmlnsSequenceLoeschen(string xmlString, string searchSequence)
        {
            if (!string.IsNullOrEmpty(xmlString))
            {
                int xmlSequenceStart = xmlString.IndexOf(searchSequence, StringComparison.Ordinal);
                // A match at index 0 cannot have a prefix or a '<' before it, so the text is
                // returned unchanged.
                if (xmlSequenceStart > 0)
                {
                    if (xmlString.Substring(xmlSequenceStart - 1, 1) == ":")
                    {
                        string removeString = string.Empty;
                        int i = xmlSequenceStart - 1;
                        // Collects the characters from the ':' back to, but not including, the
                        // '<', so the prefix "ns2:" is gathered for "<ns2:resp".
                        do
                        {
                            removeString = xmlString.Substring(i, 1) + removeString;
                            i--;
                        } while (i > 0 && xmlString.Substring(i, 1) != "<");

                        // Replace removes every occurrence of the prefix, which clears it from
                        // both the start tag and the end tag.
                        if (!string.IsNullOrEmpty(removeString)) xmlString = xmlString.Replace(removeString, "");
                    }

                    xmlSequenceStart = xmlString.IndexOf(searchSequence, StringComparison.Ordinal);
                    if (xmlSequenceStart > 0)
                    {
                        xmlSequenceStart = xmlSequenceStart + searchSequence.Length;
                        while (xmlString.Substring(xmlSequenceStart, 1) != ">")
                        {
                            // Deletes everything between the tag name and the first following '>',
                            // so "<resp xmlns:ns2=\"u\">" becomes "<resp>". A '>' must follow the
                            // match, or Substring throws.
                            xmlString = xmlString.Remove(xmlSequenceStart, 1);
                        }
                    }
                }
            }

            return xmlString;
        }

        /// <summary>
        /// Unlike a plain SaveToLog call, this appends the logger's return text to ErrorText.
        /// </summary>
        protected void ProcessLogging(string toLog)
        {
            AddToErrorText(Logging.SaveToLog(Settings.RequestLogging, Settings.VerzeichnisLog, Settings.LogFilename, toLog,
                Settings.LogfilesNachTageLoeschen));
        }

        protected void LogException(Exception exception)
        {
            // Cleared first, so a non-fault exception never keeps an older code.
            FaultErrorCode = string.Empty;
            // Matching on the type name also catches generic FaultException<T>, whose name is
            // "FaultException`1". A matching type that does not derive from FaultException yields
            // null and leaves the code empty.
            if (exception.GetType().Name.Contains("FaultException"))
            {
                FaultException faultException = exception as FaultException;
                if (!string.IsNullOrEmpty(faultException?.Message))
                {
                    // The message takes priority over the fault code name.
                    FaultErrorCode = faultException.Message;
                }
                else if (!string.IsNullOrEmpty(faultException?.Code?.Name))
                {
                    FaultErrorCode = faultException.Code.Name;
                }
            }
            // The code, empty or not, is mapped to German text. Only when the mapping gives
            // nothing does the generic "DAT Fehler" text with the exception details follow.
            ErrorText = DatErrorTextFactory.GetGermanyTextToError(FaultErrorCode);

            //Wenn kein DAT-Fehler
            if (string.IsNullOrEmpty(ErrorText))
            {
                ErrorText = $"DAT Fehler: {Environment.NewLine}{exception.GetExceptionText()}";
            }

            // The check ignores case, so any spelling of "AuthorizationFailed" in the text adds
            // the hint about credentials or server availability.
            if (ErrorText.ToLower().Contains("authorizationfailed"))
            {
                AddToErrorText(Environment.NewLine + "Zusatzinformation: " + Environment.NewLine +
                               "Entweder sind die Zugangsdaten nicht korrekt oder DAT Server antwortet nicht.");
            }

            // The log entry carries the fault code only when one was found.
            if (string.IsNullOrEmpty(FaultErrorCode))
                ProcessLogging(exception.GetExceptionText());
            else
                ProcessLogging($"Error Code: {FaultErrorCode}{Environment.NewLine}Text: {exception.GetExceptionText()}");
        }

        #endregion
    }
}
