/*
 * Talks to the Schwacke SOAP service for login, repair calculations, vehicle valuations and hourly
 * rates. Each public method serializes its request, wraps it with CreateXmlRequestString, posts it
 * through the one shared XmlWebServiceBasis and maps the reply to a typed response. Login, the two
 * Add methods and GetHourlyRate cut the element out of the raw text with XmlExtrahieren, then
 * strip prefixes and attributes with XmlnsSequenceLoeschen. The two other Get methods deserialize
 * the whole Envelope instead. Failures come back as a response whose status has success false,
 * with the message also kept in ErrorText.
 */
using System;
using System.Text;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Settings;
using RensaFen.Schwacke.Calculation;
using RensaFenBasis;
using RensaFenBasis.Soap;

namespace LormeMex.Schwacke;

internal class SchwackeWebService : ErrorTextBasis
{
    #region private Eigenschaften

    /// <summary>
    /// Used with the configured log directory when a reply cannot be deserialized.
    /// </summary>
    public const string SchwackeExceptionDateiname = "SchwackeException.log";
    /// <summary>
    /// The Body tags below and the "&lt;SOAP-ENV:Envelope" search in XmlExtrahieren use the same
    /// prefix as literal text, so they must agree with this value.
    /// </summary>
    private const string SoapEnvelopeAlias = "SOAP-ENV";

    /// <summary>
    /// One client per service object, reused by every request; its ErrorText is copied over on
    /// failure.
    /// </summary>
    private readonly XmlWebServiceBasis _schwackeWebService;
    private SchwackeSettings _settings;

    #endregion

    public SchwackeWebService(SchwackeSettings settings)
    {
        _settings = settings;
        _schwackeWebService = new XmlWebServiceBasis();
        // Every line the client logs passes through the masking handler below before it is saved.
        _schwackeWebService.ProcessLoggingEvent += SchwackeWebService_ProcessLoggingEvent;
    }

    #region public Methoden

    #region Kalkulationserstellung

    /// <summary>
    /// Schwacke Login
    /// </summary>
    public LoginResponse Login()
    {
        LoginRequest loginRequest = new()
        {
            user = _settings.Username,
            password = _settings.Password,
            corporate_group_id = _settings.CorporateGroupId,
            dealer_number = _settings.DealerNumber,
            dms_id = _settings.DmsId
        };

        string serializeString = XmlTransformation.TransformationToXmlText(loginRequest, true);
        // The namespace is passed already quoted, so CreateXmlRequestString only puts xmlns= in
        // front.
        string requestXml = CreateXmlRequestString(serializeString, $"\"{_settings.NamespaceWebservice}\"");

        string responseXml = _schwackeWebService.CreatePostRequest(requestXml, _settings.UrlWebService, string.Empty);
        if (!string.IsNullOrEmpty(responseXml))
            if (responseXml.Contains("LoginResponse"))
            {
                // Cuts from the opening to the closing LoginResponse tag, then removes its prefix
                // and root attributes so the plain type can be deserialized.
                responseXml = XmlExtrahieren(responseXml, "LoginResponse");
                responseXml = XmlnsSequenceLoeschen(responseXml, "LoginResponse");
                LoginResponse loginResponse = XmlTransformation.TransformationToObject<LoginResponse>(responseXml);
                return loginResponse;
            }

        // Reached for an empty reply or one without the LoginResponse text.
        ErrorText = _schwackeWebService.ErrorText;
        // Failure is reported inside the result: callers get a response with success false rather
        // than null or an exception.
        return new LoginResponse
        {
            status = new Error
            {
                success = false,
                message = ErrorText
            }
        };
    }


    /// <summary>
    ///     Ersteller der Kalkulation wird in der Schwacke verwaltet und Systemweit eindeutige ID (LoginID) zurück gegeben
    /// </summary>
    public addRepairCalculationResponse AddRepairCalculation(addRepairCalculationRequest addRepairCalculation)
    {
        // A null request fails at once, without a service call and without setting ErrorText.
        if (addRepairCalculation == null) return new addRepairCalculationResponse(new Error { success = false, message = "addRepairCalculation ist leer" });

        string serializeString = XmlTransformation.TransformationToXmlText(addRepairCalculation, true);

        string requestXml = CreateXmlRequestString(serializeString, $"\"{_settings.NamespaceWebservice}\"");

        string responseXml = _schwackeWebService.CreatePostRequest(requestXml, _settings.UrlWebService, string.Empty);

        if (!string.IsNullOrEmpty(responseXml))
            if (responseXml.Contains("addRepairCalculationResponse"))
            {
                responseXml = XmlExtrahieren(responseXml, "addRepairCalculationResponse");
                responseXml = XmlnsSequenceLoeschen(responseXml, "addRepairCalculationResponse");
                addRepairCalculationResponse addRepairCalculationResponse = XmlTransformation.TransformationToObject<addRepairCalculationResponse>(responseXml);
                return addRepairCalculationResponse;
            }

        ErrorText = _schwackeWebService.ErrorText;
        return new addRepairCalculationResponse(new Error { success = false, message = ErrorText });
    }

    /// <summary>
    ///     Ersteller des Bewertungsauftrags wird in der Schwacke verwaltet und Systemweit eindeutige ID (LoginID) zurück
    ///     gegeben
    /// </summary>
    public addVehicleForValuationResponse AddVehicleForValuation(addVehicleForValuationRequest valuationRequest)
    {
        // Same steps as AddRepairCalculation, for a valuation order.
        if (valuationRequest == null) return new addVehicleForValuationResponse(new Error { success = false, message = "valuationRequest ist leer" });

        string serializeString = XmlTransformation.TransformationToXmlText(valuationRequest, true);

        string requestXml = CreateXmlRequestString(serializeString, $"\"{_settings.NamespaceWebservice}\"");

        string responseXml = _schwackeWebService.CreatePostRequest(requestXml, _settings.UrlWebService, string.Empty);

        if (!string.IsNullOrEmpty(responseXml))
            if (responseXml.Contains("addVehicleForValuationResponse"))
            {
                responseXml = XmlExtrahieren(responseXml, "addVehicleForValuationResponse");
                responseXml = XmlnsSequenceLoeschen(responseXml, "addVehicleForValuationResponse");
                addVehicleForValuationResponse addVehicleForValuationResponse = XmlTransformation.TransformationToObject<addVehicleForValuationResponse>(responseXml);
                return addVehicleForValuationResponse;
            }

        ErrorText = _schwackeWebService.ErrorText;
        return new addVehicleForValuationResponse(new Error
        {
            success = false,
            message = ErrorText
        });
    }

    /// <summary>
    /// Unlike the methods above, each failure cause gets its own ErrorText, and the reply is read
    /// through the deserialized SOAP Envelope instead of string cutting.
    /// </summary>
    public getRepairCalculationResponse GetRepairCalculation(getRepairCalculationRequest getRepairCalculation)
    {
        if (getRepairCalculation == null) return new getRepairCalculationResponse { status = new Error { success = false, message = "getRepairCalculation ist leer" } };

        string serializeString = XmlTransformation.TransformationToXmlText(getRepairCalculation, true);

        string requestXml = CreateXmlRequestString(serializeString, $"\"{_settings.NamespaceWebservice}\"");

        string responseXml = _schwackeWebService.CreatePostRequest(requestXml, _settings.UrlWebService, string.Empty);

        if (string.IsNullOrEmpty(responseXml))
        {
            ErrorText = _schwackeWebService.ErrorText;
            return new getRepairCalculationResponse { status = new Error { success = false, message = ErrorText } };
        }

        if (!responseXml.Contains("getRepairCalculationResponse"))
        {
            ErrorText = "responseXml enthält getRepairCalculationResponse nicht.";
            return new getRepairCalculationResponse { status = new Error { success = false, message = ErrorText } };
        }

        // Only a case-insensitive substring test; the structure is checked by the deserialization
        // that follows.
        if (!responseXml.ContainsIgnoreCase("SOAP"))
        {
            ErrorText = "responseXml enthält SOAP-Envelope nicht, obwohl es erwartet wird.";
            return new getRepairCalculationResponse { status = new Error { success = false, message = ErrorText } };
        }

        // The payload ends up as raw XML nodes in Body.Any.
        Envelope soapEnvelope = XmlTransformation.TransformationToObject<Envelope>(responseXml);
        if (soapEnvelope?.Body?.Any == null)
        {
            ErrorText = "responseXml enthält SOAP-Body nicht, obwohl es erwartet wird.";
            return new getRepairCalculationResponse { status = new Error { success = false, message = ErrorText } };
        }

        // Rebuilds the first body element under its local name with its inner XML only, so its
        // prefix and attributes are dropped: <ns1:getRepairCalculationResponse
        // xmlns:ns1="urn:x"><a>1</a></ns1:getRepairCalculationResponse> becomes
        // <getRepairCalculationResponse><a>1</a></getRepairCalculationResponse>.
        string xmlString = "<" + soapEnvelope.Body.Any[0].LocalName + ">" + soapEnvelope.Body.Any[0].InnerXml + "</" + soapEnvelope.Body.Any[0].LocalName + ">";
        try
        {
            getRepairCalculationResponse getRepairCalcResponse = XmlTransformation.TransformationToObject<getRepairCalculationResponse>(xmlString);
            return getRepairCalcResponse;
        }
        catch (Exception ex)
        {
            // The failing XML is written to SchwackeExceptionDateiname, then the exception is
            // rethrown, so this case reaches the caller as an exception rather than a failure
            // status.
            FileManipulation.SaveExceptionToFile(ex, xmlString, _settings.VerzeichnisLog, SchwackeExceptionDateiname);
            throw;
        }
    }

    /// <summary>
    /// Same checks and envelope handling as GetRepairCalculation, for valuation results.
    /// </summary>
    public getVehicleValuationResponse GetVehicleValuation(getVehicleValuationRequest getVehicleValuation)
    {
        if (getVehicleValuation == null) return new getVehicleValuationResponse { status = new Error { success = false, message = "getVehicleValuation ist leer" } };

        string serializeString = XmlTransformation.TransformationToXmlText(getVehicleValuation, true);

        string requestXml = CreateXmlRequestString(serializeString, $"\"{_settings.NamespaceWebservice}\"");

        string responseXml = _schwackeWebService.CreatePostRequest(requestXml, _settings.UrlWebService, string.Empty);

        if (string.IsNullOrEmpty(responseXml))
        {
            ErrorText = _schwackeWebService.ErrorText;
            return new getVehicleValuationResponse { status = new Error { success = false, message = ErrorText } };
        }

        if (!responseXml.Contains("getVehicleValuationResponse"))
        {
            ErrorText = "responseXml enthält getVehicleValuationResponse nicht.";
            return new getVehicleValuationResponse { status = new Error { success = false, message = ErrorText } };
        }

        if (!responseXml.ContainsIgnoreCase("SOAP"))
        {
            ErrorText = "responseXml enthält SOAP-Envelope nicht, obwohl es erwartet wird.";
            return new getVehicleValuationResponse { status = new Error { success = false, message = ErrorText } };
        }

        Envelope soapEnvelope = XmlTransformation.TransformationToObject<Envelope>(responseXml);
        if (soapEnvelope?.Body?.Any == null)
        {
            ErrorText = "responseXml enthält SOAP-Body nicht, obwohl es erwartet wird.";
            return new getVehicleValuationResponse { status = new Error { success = false, message = ErrorText } };
        }

        string xmlString = "<" + soapEnvelope.Body.Any[0].LocalName + ">" + soapEnvelope.Body.Any[0].InnerXml + "</" + soapEnvelope.Body.Any[0].LocalName + ">";
        try
        {
            getVehicleValuationResponse vehicleValuationResponse = XmlTransformation.TransformationToObject<getVehicleValuationResponse>(xmlString);
            return vehicleValuationResponse;
        }
        catch (Exception ex)
        {
            FileManipulation.SaveExceptionToFile(ex, xmlString, _settings.VerzeichnisLog, SchwackeExceptionDateiname);
            throw;
        }
    }

    /// <summary>
    /// Cuts the text like Login, but logs and rethrows deserialization errors like the Get methods
    /// above.
    /// </summary>
    public getHourlyRateResponse GetHourlyRate(getHourlyRateRequest getHourlyRate)
    {
        if (getHourlyRate == null) return new getHourlyRateResponse { status = new Error { success = false, message = "getHourlyRate ist leer" } };

        string serializeString = XmlTransformation.TransformationToXmlText(getHourlyRate, true);

        string requestXml = CreateXmlRequestString(serializeString, $"\"{_settings.NamespaceWebservice}\"");

        string responseXml = _schwackeWebService.CreatePostRequest(requestXml, _settings.UrlWebService, string.Empty);
        if (!string.IsNullOrEmpty(responseXml))
            if (responseXml.Contains("getHourlyRateResponse"))
            {
                responseXml = XmlExtrahieren(responseXml, "getHourlyRateResponse");
                responseXml = XmlnsSequenceLoeschen(responseXml, "getHourlyRateResponse");
                getHourlyRateResponse getHourlyRateResponse;
                try
                {
                    getHourlyRateResponse = XmlTransformation.TransformationToObject<getHourlyRateResponse>(responseXml);
                }
                catch (Exception ex)
                {
                    // Saves the already trimmed XML, not the raw reply.
                    FileManipulation.SaveExceptionToFile(ex, responseXml, _settings.VerzeichnisLog, SchwackeExceptionDateiname);
                    throw;
                }

                return getHourlyRateResponse;
            }

        ErrorText = _schwackeWebService.ErrorText;
        return new getHourlyRateResponse
        {
            status = new Error
            {
                success = false,
                message = ErrorText
            }
        };
    }

    #endregion

    #endregion

    #region private Methoden

    /// <summary>
    ///     Sequenz für den Request im Body xml
    /// </summary>
    private string CreateXmlRequestString(string bodyXml, string xmlnsRequest)
    {
        // Accepts xmlns="..." unchanged, otherwise builds it: urn:x becomes xmlns="urn:x". Quotes
        // are added only if neither end already has one.
        if (!xmlnsRequest.StartsWith("xmlns="))
        {
            if (!xmlnsRequest.StartsWith("\"") && !xmlnsRequest.EndsWith("\"")) xmlnsRequest = $"\"{xmlnsRequest}\"";
            xmlnsRequest = $"xmlns={xmlnsRequest}";
        }

        StringBuilder requestString = new();
        // The service namespace is declared as default on the envelope, so the unprefixed request
        // elements inside Body inherit it.
        requestString.AppendLine($"<{SoapEnvelopeAlias}:Envelope xmlns:{SoapEnvelopeAlias}=\"http://schemas.xmlsoap.org/soap/envelope/\" {xmlnsRequest}>");
        requestString.AppendLine("<SOAP-ENV:Body>");
        // Removes only this exact declaration text, since a declaration cannot stand inside the
        // Body.
        bodyXml = bodyXml.Replace("<?xml version=\"1.0\"?>", "");
        requestString.AppendLine(bodyXml);
        requestString.AppendLine("</SOAP-ENV:Body>");
        requestString.AppendLine($"</{SoapEnvelopeAlias}:Envelope>");
        return requestString.ToString();
    }

    /// <summary>
    ///     Extrahiert die SOAP-ENV:Body aus der Response inkl. folgenden Body-Strings
    /// </summary>
    /// <returns>
    ///     SOAP-Envelope inkl. aller Bodys
    /// </returns>
    private string XmlExtrahieren(string xmlString, string searchSequence)
    {
        // Stays empty when the input is empty or the tag pair is not found; input without the
        // envelope marker is returned whole.
        string response = string.Empty;
        if (!string.IsNullOrEmpty(xmlString))
        {
            if (xmlString.Contains("<SOAP-ENV:Envelope"))
            {
                // The first and second hits of the name are taken as the opening and closing tag.
                int positionStringStart = xmlString.IndexOf(searchSequence, StringComparison.Ordinal);
                int positionStringEnd = xmlString.IndexOf(searchSequence, positionStringStart + 1, StringComparison.Ordinal);
                if (positionStringStart != -1 && positionStringEnd != -1 && positionStringStart < positionStringEnd)
                {
                    // Steps back over a prefix such as ns1: to the '<', so the whole opening tag
                    // is included.
                    while (xmlString.Substring(positionStringStart, 1) != "<")
                        --positionStringStart;
                    // Plus one passes the '>' of the closing tag: a name of length 13 found at 100
                    // gives end 114, so the substring stops right after '>' at 113.
                    positionStringEnd = positionStringEnd + searchSequence.Length + 1;
                    response = xmlString.Substring(positionStringStart, positionStringEnd - positionStringStart);
                }
            }
            else
            {
                response = xmlString;
            }
        }

        return response;
    }

    /// <summary>
    ///     Entfernt beim Deserialisieren die XMLNS Befehle in den Deserialisierten Strings
    /// </summary>
    private string XmlnsSequenceLoeschen(string xmlString, string searchSequence)
    {
        if (string.IsNullOrEmpty(xmlString)) return xmlString;
        // Also returns at index 0, where there is no character before the name to inspect.
        int i = xmlString.IndexOf(searchSequence, StringComparison.Ordinal);
        if (i <= 0) return xmlString;
        // A ':' before the name marks a prefix. It is collected back to the '<' and removed
        // everywhere: '<ns1:LoginResponse' yields 'ns1:', and '</ns1:LoginResponse>' loses it too.
        if (xmlString.Substring(i - 1, 1) == ":")
        {
            string stringXmlns = string.Empty;
            int position = i - 1;
            do
            {
                stringXmlns = xmlString.Substring(position, 1) + stringXmlns;
                position--;
            } while (position > 0 && xmlString.Substring(position, 1) != "<");

            if (!string.IsNullOrEmpty(stringXmlns)) xmlString = xmlString.Replace(stringXmlns, "");
        }

        // Strips the prefix of each nil attribute, collected back to the space before it and
        // removed everywhere: <a xsi:nil="true"/> becomes <a nil="true"/>.
        while (xmlString.Contains(":nil"))
        {
            string stringXmlns = string.Empty;
            int position = xmlString.IndexOf(":nil", StringComparison.Ordinal);
            do
            {
                stringXmlns = xmlString.Substring(position, 1) + stringXmlns;
                position--;
            } while (position > 0 && xmlString.Substring(position, 1) != " ");

            if (!string.IsNullOrEmpty(stringXmlns)) xmlString = xmlString.Replace(stringXmlns, "");
        }

        // Deletes everything between the root name and its '>': '<LoginResponse
        // xmlns:ns1="urn:x">' becomes '<LoginResponse>'.
        i = xmlString.IndexOf(searchSequence, StringComparison.Ordinal);
        if (i > 0)
        {
            i = i + searchSequence.Length;
            while (xmlString.Substring(i, 1) != ">")
                xmlString = xmlString.Remove(i, 1);
        }
        return xmlString;
    }

    #endregion

    #region Eigenschaften Events

    /// <summary>
    /// Masks credentials in every text the client logs before it is written.
    /// </summary>
    private void SchwackeWebService_ProcessLoggingEvent(string toLog)
    {
        //Logging darf keine Passwörter oder ähnliches enthalten:
        if (!string.IsNullOrEmpty(_settings?.Password)) toLog = toLog.Replace(_settings.Password, "*****");
        // Masks the XML-escaped password as it appears in serialized requests; & is escaped first
        // so that &lt; does not turn into &amp;lt;.
        if (!string.IsNullOrEmpty(_settings?.Password)) toLog = toLog.Replace(_settings.Password.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"), "*****");
        if (!string.IsNullOrEmpty(_settings?.DmsId)) toLog = toLog.Replace(_settings.DmsId, "*****");
        // An id of 0 is not masked; any other id is replaced wherever its digits appear in the
        // text.
        if (_settings?.CorporateGroupId != 0) toLog = toLog.Replace(_settings.CorporateGroupId.ToString(), "*****");
        if (!string.IsNullOrEmpty(_settings.DealerNumber)) toLog = toLog.Replace(_settings.DealerNumber, "*****");

        // SaveToLog gets the logging flag, directory, file name and retention days; its return
        // value is added to ErrorText.
        AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
    }

    #endregion
}
