/*
 * Session reply found under the response element of RootGetCarTvCheckSessionID. Property names are
 * the XML element names, and every value, including the amounts, stays plain text.
 */
namespace MelveZo.Objects.Response
{
    public class ResponseGetCarTvCheckSessionID
    {
        public string login { get; set; }
        public string session_id { get; set; }
        public string link { get; set; }
        public string qcheck_xml { get; set; }
        public string application_data { get; set; }
        public string current_replacement_value { get; set; }

        public string forecast_value { get; set; }
        public string residual_value_offer { get; set; }
    }
}
