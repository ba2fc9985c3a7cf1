/*
 * Sends estimate requests to the service as SOAP envelopes and turns the replies into typed
 * objects. GetGitServiceResponse serializes the request, HTML-encodes it into GtRequestXml, posts
 * it, decodes the GTIServiceResult text and turns error replies into an empty string plus
 * ErrorText. Each public method calls it once, then picks a result type by a substring or
 * root-element test on the decoded XML and deserializes it. ErrorText, inherited from the base
 * class, carries failures between these steps and to callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Text.RegularExpressions;
using RensaFenBasis;
using RensaFenGtmotive.Objects.Request;
using RensaFenGtmotive.Objects.Response;
using RensaFenGtmotive.Objects.Report;
using CombiPlusCore.XmlManipulation;

namespace RensaFenGtmotive
{
    public class GtmotiveWebService : XmlWebServiceBasis
    {
        public const string CaptionGtmotive = "gt motive";

        private const string SoapEnvelopeAlias = "SOAP";
        private const int IsCalculated = 1;
        /// <summary>
        /// An error reply with this code is not treated as a failure and passes through as a normal
        /// response.
        /// </summary>
        private const string ErrorCodeOk = "24";
        private readonly string _localXmlNs;
        private readonly string _localUrl;

        public GtmotiveWebService(string url, string xmlNamespace)
        {
            _localXmlNs = xmlNamespace;
            // Only one trailing slash is removed, e.g. "svc/" becomes "svc" and "svc//" becomes
            // "svc/".
            _localUrl = url.EndsWith("/") ? url.Substring(0, url.Length - 1) : url;
        }

        /// <summary>
        /// Returns an empty list when ErrorText is set, when the reply is an error, or when it
        /// lacks "estimateList"; an empty reply fails every check.
        /// </summary>
        public List<estimateType> GetCaseListFromSearche(request gtmotiveRequest)
        {
            var cases = new List<estimateType>();

            var responseResult = GetGitServiceResponse(gtmotiveRequest);
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return cases;
            }

            // The error check must run before the list check, because an answer whose root element
            // is "error" is read as an error object first.
            if (IsErrorResponse(responseResult))
            {
                var error = GetError(responseResult);
                ErrorText = error.errorInfo.description;
                return cases;
            }

            if (IsEstimateListResponse(responseResult))
            {
                cases = GetEstimateList(responseResult);
            }

            return cases;
        }

        public codeurl CreateCase(request gtmotiveRequest)
        {
            var responseResult = GetGitServiceResponse(gtmotiveRequest);

            // Null when the reply lacks "codeurl", which also covers the empty string returned
            // after an error.
            return (IsCodeUrlResponse(responseResult)) ? GetCodeUrl(responseResult) : null;
        }

        public codeurl UpdateCase(request gtmotiveRequest)
        {
            var responseResult = GetGitServiceResponse(gtmotiveRequest);
            return (IsCodeUrlResponse(responseResult)) ? GetCodeUrl(responseResult) : null;
        }

        public estimate ReadCase(request gtmotiveRequest)
        {
            var responseResult = GetGitServiceResponse(gtmotiveRequest);
            return (IsEstimateResponse(responseResult)) ? GetEstimate(responseResult) : null;
        }

        public report ReadReports(request gtmotiveRequest)
        {
            var responseResult = GetGitServiceResponse(gtmotiveRequest);
            return (IsReportsResponse(responseResult)) ? GetReports(responseResult) : null;
        }

        /// <summary>
        /// Returns null on success and the error text otherwise; a reply with error code 24 counts
        /// as success.
        /// </summary>
        public string CopyDossier(request gtmotiveRequest)
        {
            string errorText = null;

            var responseResult = GetGitServiceResponse(gtmotiveRequest);
            if (!string.IsNullOrEmpty(ErrorText))
            {
                errorText = ErrorText;
            }

            if (IsErrorResponse(responseResult))
            {
                var error = GetError(responseResult);
                if (error.errorInfo.code != ErrorCodeOk)
                {
                    errorText = error.errorInfo.description;
                }
            }

            return errorText;
        }

        private string GetGitServiceResponse(request gtmotiveRequest)
        {
            var response = string.Empty;
            var xmlRequestBody = XmlTransformation.TransformationToXmlText(gtmotiveRequest, true);
            // The namespace is passed already quoted, so CreateXmlRequestString only prefixes it:
            // urn:x arrives as "urn:x" and becomes xmlns="urn:x".
            var xmlRequest = CreateXmlRequestString(xmlRequestBody, $"\"{_localXmlNs}\"");
            var xmlResult = CreatePostRequestTextXml(xmlRequest, _localUrl);
            // Decoding happens only while ErrorText is empty; otherwise response stays empty.
            if (string.IsNullOrEmpty(ErrorText))
            {
                response = GetGtiResultDecoded(xmlResult);
            }

            // Other error codes set ErrorText, log the serialized error and end with an empty
            // string, so callers see no payload.
            if (IsErrorResponse(response))
            {
                var error = GetError(response);
                if (error.errorInfo.code != ErrorCodeOk)
                {
                    ErrorText = error.errorInfo?.description;
                    OnProcessLogging($"Fehler vom Service:{Environment.NewLine}{XmlTransformation.TransformationToXmlText(error, true)}");
                    return string.Empty;
                }
            }

            return response;
        }

        private string CreateXmlRequestString(string bodyXml, string xmlnsRequest)
        {
            // An argument without xmlns= gets quotes only when it has none at either end, then the
            // prefix; one already starting with xmlns= is used as is.
            if (!xmlnsRequest.StartsWith("xmlns="))
            {
                if (!xmlnsRequest.StartsWith("\"") && !xmlnsRequest.EndsWith("\""))
                {
                    xmlnsRequest = $"\"{xmlnsRequest}\"";
                }

                xmlnsRequest = $"xmlns={xmlnsRequest}";
            }

            var envelopeSoapNamespace = "SOAP=\"http://www.w3.org/2003/05/soap-envelope\"";
            var sb = new StringBuilder();
            sb.AppendLine($"<{SoapEnvelopeAlias}:Envelope xmlns:{envelopeSoapNamespace}>");
            sb.AppendLine($"<{SoapEnvelopeAlias}:Body>");
            // Only this exact declaration form is stripped; one with an encoding or other
            // attributes stays in.
            bodyXml = bodyXml.Replace("<?xml version=\"1.0\"?>", "");
            sb.AppendLine("<GTIService " + xmlnsRequest + ">");
            sb.AppendLine("<GtRequestXml>");
            // Encoding turns the request into escaped text inside GtRequestXml rather than child
            // elements; the reply is decoded the same way in GetGtiResultDecoded.
            sb.AppendLine(WebUtility.HtmlEncode(bodyXml));
            sb.AppendLine("</GtRequestXml>");
            sb.AppendLine("</GTIService>");
            sb.AppendLine($"</{SoapEnvelopeAlias}:Body>");
            sb.AppendLine($"</{SoapEnvelopeAlias}:Envelope>");

            return sb.ToString();
        }

        private string GetGtiResultDecoded(string xmlResult)
        {
            var result = string.Empty;
            if (!string.IsNullOrEmpty(xmlResult) && xmlResult.Contains("GTIServiceResponse"))
            {
                // Singleline lets the lazy match span line breaks. Only the first GTIServiceResult
                // is taken, and an empty element does not match, leaving the result empty.
                var outerXml = Regex.Match(xmlResult, "<GTIServiceResult>(.+?)<\\/GTIServiceResult>", RegexOptions.Singleline);
                if (outerXml.Success)
                {
                    result = WebUtility.HtmlDecode(outerXml.Groups[1].Value);
                }
            }

            return result;
        }

        /// <summary>
        /// Root element test: only a response whose root element is "error" is treated as an
        /// error; the word inside data values does not count.
        /// </summary>
        private bool IsErrorResponse(string responseResultXml)
        {
            // Allows a byte order mark, whitespace, XML declarations and comments before the root,
            // and an optional prefix. "error" must then be followed by whitespace, "/" or ">", so
            // "<?xml version="1.0"?><error>" matches while "<errorInfo>" does not.
            return Regex.IsMatch(responseResultXml, @"^\uFEFF?\s*(?:(?:<\?.*?\?>|<!--.*?-->)\s*)*<(?:[\w.-]+:)?error[\s/>]", RegexOptions.Singleline);
        }

        private error GetError(string responseResultXml)
        {
            return XmlTransformation.TransformationToObject<error>(responseResultXml);
        }

        private bool IsEstimateResponse(string responseResultXml)
        {
            // A plain, case-sensitive substring test: the word anywhere in the text, in a name or
            // a value, counts.
            return responseResultXml.Contains("estimate");
        }

        private estimate GetEstimate(string responseResultXml)
        {
            return XmlTransformation.TransformationToObject<estimate>(responseResultXml);
        }

        private bool IsCodeUrlResponse(string responseResultXml)
        {
            return responseResultXml.Contains("codeurl");
        }

        private codeurl GetCodeUrl(string responseResultXml)
        {
            return XmlTransformation.TransformationToObject<codeurl>(responseResultXml);
        }

        private bool IsReportsResponse(string responseResultXml)
        {
            return responseResultXml.Contains("report");
        }

        private report GetReports(string responseResultXml)
        {
            return XmlTransformation.TransformationToObject<report>(responseResultXml);
        }

        private bool IsEstimateListResponse(string responseResultXml)
        {
            return responseResultXml.Contains("estimateList");
        }

        private List<estimateType> GetEstimateList(string responseResultXml)
        {
            var list = XmlTransformation.TransformationToObject<estimateList>(responseResultXml);
            // A null array becomes an empty list, so callers never get null here.
            return (list.estimate == null) ? new List<estimateType>() : list.estimate.ToList();
        }
    }
}
