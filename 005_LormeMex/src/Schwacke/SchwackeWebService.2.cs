/*
 * Wraps the Schwacke SOAP calls. Each public method serializes its request object to XML, puts it
 * in a SOAP envelope with the configured namespace, and posts it to the configured URL through one
 * shared XmlWebServiceBasis. It then turns the reply back into a response object. Replies are
 * first cut down to the element named after the response type, and namespace prefixes and the
 * attributes on that element are stripped. Without a usable reply, the transport's error text goes
 * into ErrorText and a response with success = false is returned instead of null; transport log
 * lines pass through a handler that masks credentials.
 */
using System;
using System.Text;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Settings;
using RensaFen.Schwacke.Calculation;
using RensaFenBasis;

namespace LormeMex.Schwacke
{
    internal class SchwackeWebService : ErrorTextBasis
    {
        /// <summary>
        /// File in VerzeichnisLog that receives a failed deserialization's exception together with
        /// the reply XML.
        /// </summary>
        public const string SchwackeExceptionDateiname = "SchwackeException.log";
        /// <summary>
        /// Prefix written on the envelope elements. XmlExtrahieren only cuts replies containing
        /// "&lt;" + this alias + ":Envelope", so replies must use the same prefix.
        /// </summary>
        private const string SoapEnvelopeAlias = "SOAP-ENV";

        /// <summary>
        /// One transport is used for every call. Its ErrorText is read after each failed call, and
        /// its logging event is wired once in the constructor.
        /// </summary>
        private readonly XmlWebServiceBasis _schwackeWebService;
        private SchwackeSettings _settings;

        public SchwackeWebService(SchwackeSettings settings)
        {
            _settings = settings;

            _schwackeWebService = new XmlWebServiceBasis();
            // Subscribing here, before any request can run, routes every logged request and reply
            // through the masking handler at the end of the class.
            _schwackeWebService.ProcessLoggingEvent += SchwackeWebService_ProcessLoggingEvent;
        }

        /// <summary>
        /// Sends the credentials and dealer data from settings. It takes no argument, so there is
        /// no null check.
        /// </summary>
        public LoginResponse Login()
        {
            // Anfrage zusammenstellen
            LoginRequest loginRequ = new LoginRequest()
            {
                user = this._settings.Username,
                password = this._settings.Password,
                corporate_group_id = this._settings.CorporateGroupId,
                dealer_number = this._settings.DealerNumber,
                dms_id = this._settings.DmsId
            };

            // in Xml-Text umwandeln
            string bodyText = XmlTransformation.TransformationToXmlText(loginRequ, true);
            // für SOAP Request aufbereiten
            string requestText = CreateXmlRequestString(bodyText, "\"" + _settings.NamespaceWebservice + "\"");

            // Request versenden
            string xmlWebRespons = _schwackeWebService.CreatePostRequest(requestText, _settings.UrlWebService, string.Empty);

            // wenn Text zurueckkommt, dann in Objekt wandeln
            if (!string.IsNullOrEmpty(xmlWebRespons))
            {
                // The reply is parsed only when it names the response element; any other non-empty
                // text falls through to the failed response below.
                if (xmlWebRespons.Contains("LoginResponse"))
                {
                    // Cuts the reply down to the LoginResponse element, then removes its namespace
                    // prefix and opening-tag attributes so it can be read into LoginResponse
                    // without namespaces.
                    xmlWebRespons = XmlExtrahieren(xmlWebRespons, "LoginResponse");
                    xmlWebRespons = XmlnsSequenceLoeschen(xmlWebRespons, "LoginResponse");
                    LoginResponse response = XmlTransformation.TransformationToObject<LoginResponse>(xmlWebRespons);
                    return response;
                }
            }

            // ansonsten die Fehler hochreichen
            base.ErrorText = _schwackeWebService.ErrorText;
            // An empty reply, or one without the element, ends here. The transport's error text is
            // kept in ErrorText and returned as a failed status rather than null.
            return new LoginResponse() { status = new Error() { success = false, message = base.ErrorText } };
        }

        /// <summary>
        /// Same path as Login, but a null request returns a failed response at once without a
        /// network call. This response type takes the Error through its constructor.
        /// </summary>
        public addRepairCalculationResponse AddRepairCalculation(addRepairCalculationRequest addRepairCalculation)
        {
            // ungueltige Parameter pruefen
            if (addRepairCalculation == null)
                return new addRepairCalculationResponse(new Error() { success = false, message = "addRepairCalculation ist leer" });

            // Anfrage zusammenstellen in Xml-Text umwandeln
            string bodyText = XmlTransformation.TransformationToXmlText(addRepairCalculation, true);
            // für SOAP Request aufbereiten
            string requestText = CreateXmlRequestString(bodyText, "\"" + _settings.NamespaceWebservice + "\"");

            // Request versenden
            string xmlWebRespons = _schwackeWebService.CreatePostRequest(requestText, _settings.UrlWebService, string.Empty);

            // wenn Text zurueckkommt, dann in Objekt wandeln
            if (!string.IsNullOrEmpty(xmlWebRespons))
            {
                if (xmlWebRespons.Contains("addRepairCalculationResponse"))
                {
                    xmlWebRespons = XmlExtrahieren(xmlWebRespons, "addRepairCalculationResponse");
                    xmlWebRespons = XmlnsSequenceLoeschen(xmlWebRespons, "addRepairCalculationResponse");
                    addRepairCalculationResponse response = XmlTransformation.TransformationToObject<addRepairCalculationResponse>(xmlWebRespons);
                    return response;
                }
            }

            // ansonsten die Fehler hochreichen
            base.ErrorText = _schwackeWebService.ErrorText;
            return new addRepairCalculationResponse(new Error() { success = false, message = base.ErrorText });
        }

        /// <summary>
        /// Same flow as AddRepairCalculation; only the request type, response type and searched
        /// element name differ.
        /// </summary>
        public addVehicleForValuationResponse AddVehicleForValuation(addVehicleForValuationRequest valuationRequest)
        {
            // ungueltige Parameter pruefen
            if (valuationRequest == null)
                return new addVehicleForValuationResponse(new Error() { success = false, message = "valuationRequest ist leer" });

            // Anfrage zusammenstellen in Xml-Text umwandeln
            string bodyText = XmlTransformation.TransformationToXmlText(valuationRequest, true);
            // für SOAP Request aufbereiten
            string requestText = CreateXmlRequestString(bodyText, "\"" + _settings.NamespaceWebservice + "\"");

            // Request versenden
            string xmlWebRespons = _schwackeWebService.CreatePostRequest(requestText, _settings.UrlWebService, string.Empty);

            // wenn Text zurueckkommt, dann in Objekt wandeln
            if (!string.IsNullOrEmpty(xmlWebRespons))
            {
                if (xmlWebRespons.Contains("addVehicleForValuationResponse"))
                {
                    xmlWebRespons = XmlExtrahieren(xmlWebRespons, "addVehicleForValuationResponse");
                    xmlWebRespons = XmlnsSequenceLoeschen(xmlWebRespons, "addVehicleForValuationResponse");
                    addVehicleForValuationResponse response = XmlTransformation.TransformationToObject<addVehicleForValuationResponse>(xmlWebRespons);
                    return response;
                }
            }

            // ansonsten die Fehler hochreichen
            base.ErrorText = _schwackeWebService.ErrorText;
            return new addVehicleForValuationResponse(new Error() { success = false, message = base.ErrorText });
        }

        /// <summary>
        /// Adds two steps to the common path: empty nil elements are removed before parsing, and a
        /// parse failure is written to file and rethrown instead of becoming a failed response.
        /// </summary>
        public getRepairCalculationResponse GetRepairCalculation(getRepairCalculationRequest getRepairCalculation)
        {
            // ungueltige Parameter pruefen
            if (getRepairCalculation == null)
                return new getRepairCalculationResponse() { status = new Error() { success = false, message = "getRepairCalculation ist leer" } };

            // Anfrage zusammenstellen in Xml-Text umwandeln
            string bodyText = XmlTransformation.TransformationToXmlText(getRepairCalculation, true);
            // für SOAP Request aufbereiten
            string requestText = CreateXmlRequestString(bodyText, "\"" + _settings.NamespaceWebservice + "\"");

            // Request versenden
            string xmlWebRespons = _schwackeWebService.CreatePostRequest(requestText, _settings.UrlWebService, string.Empty);

            // wenn Text zurueckkommt, dann in Objekt wandeln
            if (!string.IsNullOrEmpty(xmlWebRespons))
            {
                if (xmlWebRespons.Contains("getRepairCalculationResponse"))
                {
                    xmlWebRespons = XmlExtrahieren(xmlWebRespons, "getRepairCalculationResponse");
                    xmlWebRespons = XmlnsSequenceLoeschen(xmlWebRespons, "getRepairCalculationResponse");
                    // By this point XmlnsSequenceLoeschen has turned xsi:nil into plain nil,
                    // leaving these exact self-closing forms. Removing the whole element leaves
                    // the matching member at its default when parsed. Other spellings, for example
                    // with extra attributes, are not matched.
                    xmlWebRespons = xmlWebRespons.Replace("<calculation_id nil=\"true\"/>", "");
                    xmlWebRespons = xmlWebRespons.Replace("<Code nil=\"true\"/>", "");

                    getRepairCalculationResponse response;
                    try
                    {
                        response = XmlTransformation.TransformationToObject<getRepairCalculationResponse>(xmlWebRespons);
                    }
                    catch (Exception exception)
                    {
                        // The cleaned reply is saved with the exception so the exact failing text
                        // can be inspected. "throw;" keeps the original stack trace for the
                        // caller.
                        FileManipulation.SaveExceptionToFile(exception, xmlWebRespons, _settings.VerzeichnisLog, SchwackeExceptionDateiname);
                        throw;
                    }
                    return response;
                }
            }

            // ansonsten die Fehler hochreichen
            base.ErrorText = _schwackeWebService.ErrorText;
            return new getRepairCalculationResponse() { status = new Error() { success = false, message = base.ErrorText } };
        }

        /// <summary>
        /// Same steps as GetRepairCalculation. The two replacements run in the other order, which
        /// gives the same result because they match different elements.
        /// </summary>
        public getVehicleValuationResponse GetVehicleValuation(getVehicleValuationRequest getVehicleValuation)
        {
            // ungueltige Parameter pruefen
            if (getVehicleValuation == null)
                return new getVehicleValuationResponse() { status = new Error() { success=false, message="getVehicleValuation ist leer" } };

            // Anfrage zusammenstellen in Xml-Text umwandeln
            string bodyText = XmlTransformation.TransformationToXmlText(getVehicleValuation, true);
            // für SOAP Request aufbereiten
            string requestText = CreateXmlRequestString(bodyText, "\"" + _settings.NamespaceWebservice + "\"");

            // Request versenden
            string xmlWebRespons = _schwackeWebService.CreatePostRequest(requestText, _settings.UrlWebService, string.Empty);

            // wenn Text zurueckkommt, dann in Objekt wandeln
            if (!string.IsNullOrEmpty(xmlWebRespons))
            {
                if (xmlWebRespons.Contains("getVehicleValuationResponse"))
                {
                    xmlWebRespons = XmlExtrahieren(xmlWebRespons, "getVehicleValuationResponse");
                    xmlWebRespons = XmlnsSequenceLoeschen(xmlWebRespons, "getVehicleValuationResponse");
                    xmlWebRespons = xmlWebRespons.Replace("<Code nil=\"true\"/>", "");
                    xmlWebRespons = xmlWebRespons.Replace("<calculation_id nil=\"true\"/>", "");

                    getVehicleValuationResponse response;
                    try
                    {
                        response = XmlTransformation.TransformationToObject<getVehicleValuationResponse>(xmlWebRespons);
                    }
                    catch (Exception exception)
                    {
                        FileManipulation.SaveExceptionToFile(exception, xmlWebRespons, _settings.VerzeichnisLog, SchwackeExceptionDateiname);
                        throw;
                    }
                    
                    return response;
                }
            }

            // ansonsten die Fehler hochreichen
            base.ErrorText = _schwackeWebService.ErrorText;
            return new getVehicleValuationResponse() { status = new Error() { success=false, message=base.ErrorText } };
        }

        /// <summary>
        /// Follows the GetRepairCalculation path without the nil-element removal, so any nil
        /// element reaches the parser. Parse errors are logged and rethrown.
        /// </summary>
        public getHourlyRateResponse GetHourlyRate(getHourlyRateRequest getHourlyRate)
        {
            // ungueltige Parameter pruefen
            if (getHourlyRate == null)
                return new getHourlyRateResponse() { status = new Error() { success = false, message = "getHourlyRate ist leer" } };

            // Anfrage zusammenstellen in Xml-Text umwandeln
            string bodyText = XmlTransformation.TransformationToXmlText(getHourlyRate, true);
            // für SOAP Request aufbereiten
            string requestText = CreateXmlRequestString(bodyText, "\"" + _settings.NamespaceWebservice + "\"");

            // Request versenden
            string xmlWebRespons = _schwackeWebService.CreatePostRequest(requestText, _settings.UrlWebService, string.Empty);

            // wenn Text zurueckkommt, dann in Objekt wandeln
            if (!string.IsNullOrEmpty(xmlWebRespons))
            {
                if (xmlWebRespons.Contains("getHourlyRateResponse"))
                {
                    xmlWebRespons = XmlExtrahieren(xmlWebRespons, "getHourlyRateResponse");
                    xmlWebRespons = XmlnsSequenceLoeschen(xmlWebRespons, "getHourlyRateResponse");
                    
                    getHourlyRateResponse response;
                    try
                    {
                        response = XmlTransformation.TransformationToObject<getHourlyRateResponse>(xmlWebRespons);
                    }
                    catch (Exception exception)
                    {
                        FileManipulation.SaveExceptionToFile(exception, xmlWebRespons, _settings.VerzeichnisLog, SchwackeExceptionDateiname);
                        throw;
                    }

                    return response;
                }
            }

            // ansonsten die Fehler hochreichen
            base.ErrorText = _schwackeWebService.ErrorText;
            return new getHourlyRateResponse() { status = new Error() { success = false, message = base.ErrorText } };
        }

        /// <summary>
        /// Builds a SOAP 1.1 envelope around an already serialized body. The namespace argument
        /// becomes a default xmlns declaration on the Envelope element.
        /// </summary>
        private string CreateXmlRequestString(string bodyXml, string xmlnsRequest)
        {
            // Callers pass the namespace already quoted, e.g. "\"urn:x\"", which only gains the
            // prefix and becomes xmlns="urn:x". An unquoted value is quoted first. A value already
            // starting with xmlns= is used unchanged.
            if (!xmlnsRequest.StartsWith("xmlns="))
            {
                // Because of the &&, a value with a quote at only one end is not wrapped again.
                if (!xmlnsRequest.StartsWith("\"") && !xmlnsRequest.EndsWith("\""))
                {
                    xmlnsRequest = "\"" + xmlnsRequest + "\"";
                }
                xmlnsRequest = "xmlns=" + xmlnsRequest;
            }

            StringBuilder returnValue = new StringBuilder();
            returnValue.AppendLine("<SOAP-ENV:Envelope xmlns:" + SoapEnvelopeAlias + "=\"http://schemas.xmlsoap.org/soap/envelope/\" " + xmlnsRequest + ">");
            returnValue.AppendLine("<SOAP-ENV:Body>");

            // bodyXml <?xml...> entfernen
            bodyXml = bodyXml.Replace("<?xml version=\"1.0\"?>", "");
            // The line above removes only the exact declaration without attributes; any other form
            // of declaration is appended inside the Body as is.
            returnValue.AppendLine(bodyXml);

            returnValue.AppendLine("</SOAP-ENV:Body>");
            returnValue.AppendLine("</SOAP-ENV:Envelope>");
            return returnValue.ToString();
        }

        /// <summary>
        /// Extrahiert einen Abschnitt aus dem Xml-Text
        /// </summary>
        /// <param name="xmlString">Xml-Text waehrend der Request</param>
        /// <param name="searchSequence">Wort, welches in den Xml-Text gesucht werden soll</param>
        /// <returns>Abschnitt aus dem Xml-Text, der das searchSequence enthaelt ((Env:Body .... RequestType)</returns>
        private string XmlExtrahieren(string xmlString, string searchSequence)
        {
            // Starts empty, so null or empty input, or an envelope lacking two occurrences of the
            // sequence, yields an empty string rather than null.
            string returnValue = string.Empty;

            if (!string.IsNullOrEmpty(xmlString))
            {
                // Only replies wrapped in a SOAP-ENV envelope are cut; other non-empty text is
                // returned whole.
                if (xmlString.Contains("<" + SoapEnvelopeAlias + ":Envelope"))
                {
                    // Index der Sequenz holen
                    int idxStart = xmlString.IndexOf(searchSequence, StringComparison.Ordinal);
                    // Index nach der Sequenz holen
                    int idxEnd = xmlString.IndexOf(searchSequence, idxStart + 1, StringComparison.Ordinal);
                    // The first occurrence is taken as the opening tag and the next as the closing
                    // tag, so a name that appears only once gives an empty result. For
                    // <a:X>..</a:X> with X searched, idxStart walks back to the first "<". idxEnd
                    // moves past X plus one character, the ">", giving <a:X>..</a:X>.
                    if (idxStart != -1 && idxEnd != -1 && idxStart < idxEnd)
                    {
                        // "<" suchen
                        while (xmlString.Substring(idxStart, 1) != "<")
                        {
                            // Walking back to "<" keeps a prefix such as ns1: inside the cut.
                            idxStart--;
                        }

                        // Laenge nach Ende anpassen
                        idxEnd += searchSequence.Length + 1;
                        // extrahierung
                        returnValue = xmlString.Substring(idxStart, idxEnd - idxStart);
                    }
                }
                else
                {
                    returnValue = xmlString;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Removes namespace detail in three passes: the prefix before the searched name, every
        /// prefix before :nil, and everything between the first occurrence of the name and the next
        /// "&gt;".
        /// </summary>
        private string XmlnsSequenceLoeschen(string xmlString, string searchSequence)
        {
            if (string.IsNullOrEmpty(xmlString)) return xmlString;

            int idxSwm = xmlString.IndexOf(searchSequence, StringComparison.Ordinal);
            // Index 0 is also returned unchanged, since the check below reads the character before
            // the name.
            if (idxSwm <= 0) return xmlString;

            // pruefen, ob der Name einen Schema-Namen hat ("swm:WerkzeugkostenStdWert")
            if (xmlString.Substring(idxSwm - 1, 1) == ":")
            {
                // Collects the prefix backwards from the ":" to just after "<". For
                // <ns1:LoginResponse> that gives "ns1:", and every "ns1:" in the text is then
                // removed, including in closing tags and nested elements.
                string nameSchema = string.Empty;
                int idxSchema = idxSwm - 1;
                do
                {
                    nameSchema = xmlString.Substring(idxSchema, 1) + nameSchema;
                    idxSchema--;
                } while ((idxSchema > 0) && (xmlString.Substring(idxSchema, 1) != "<"));
                if (!string.IsNullOrEmpty(nameSchema))
                {
                    xmlString = xmlString.Replace(nameSchema, "");
                }
            }

            // pruefen ob noch ":nil" im Xml-Text vorhanden ist
            // am Ende von <name xsi:nil=> steht noch " xsi:nil"
            while (xmlString.Contains(":nil"))
            {
                // The prefix is collected back to the preceding space: xsi:nil="true" yields
                // "xsi:". Removing it turns every xsi:nil into nil and also removes this ":nil",
                // so each pass makes progress.
                string nameSchema = string.Empty;
                int idxXsi = xmlString.IndexOf(":nil", StringComparison.Ordinal);
                do
                {
                    nameSchema = xmlString.Substring(idxXsi, 1) + nameSchema;
                    idxXsi--;
                } while ((idxXsi > 0) && (xmlString.Substring(idxXsi, 1) != " "));
                if (!string.IsNullOrEmpty(nameSchema))
                {
                    xmlString = xmlString.Replace(nameSchema, "");
                }
            }

            // pruefen ob noch "xmlns" im Xml-Text vorhanden ist
            idxSwm = xmlString.IndexOf(searchSequence, StringComparison.Ordinal);
            // The name is searched again because earlier removals shifted positions. Characters
            // after it are deleted one by one up to ">", so <LoginResponse xmlns:a="u"> becomes
            // <LoginResponse>.
            if (idxSwm > 0)
            {
                idxSwm = idxSwm + searchSequence.Length;
                while (xmlString.Substring(idxSwm, 1) != ">")
                {
                    xmlString = xmlString.Remove(idxSwm, 1);
                }
            }

            return xmlString;
        }

        /// <summary>
        /// Masks credentials before a transport log line is stored. The password is replaced in
        /// plain, hand-escaped and SecurityElement-escaped form, then the DMS id, corporate group
        /// id and dealer number, each by "*****".
        /// </summary>
        private void SchwackeWebService_ProcessLoggingEvent(string toLog)
        {
            if (!string.IsNullOrEmpty(_settings?.Password))
            {
                toLog = toLog.Replace(_settings.Password, "*****");
                // & is replaced first so the & in &lt; and &gt; is not escaped again.
                // SecurityElement.Escape additionally covers quotes and apostrophes.
                toLog = toLog.Replace(_settings.Password.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"), "*****");
                toLog = toLog.Replace(System.Security.SecurityElement.Escape(_settings.Password), "*****");
            }
            if (!string.IsNullOrEmpty(_settings?.DmsId))
                toLog = toLog.Replace(_settings.DmsId, "*****");
            // A group id of 0 is not masked; any other value is replaced wherever its decimal text
            // appears in the line.
            if (_settings?.CorporateGroupId != 0)
                toLog = toLog.Replace(_settings.CorporateGroupId.ToString(), "*****");
            if (!string.IsNullOrEmpty(_settings.DealerNumber))
                toLog = toLog.Replace(_settings.DealerNumber, "*****");

            // The masked text goes to Logging.SaveToLog with the settings' logging switch, folder,
            // file name and retention days. Its return value is appended to the error text.
            base.AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }
    }
}
