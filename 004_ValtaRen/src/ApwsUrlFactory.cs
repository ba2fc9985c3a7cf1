using System;
using CombiPlusCore.XmlManipulation;
using ValtaRen.SaxifData;

namespace ValtaRen
{
    /// <summary>
    /// Das ApwsUrlFactory kapselt alle URLs, die für eine Verlinkung, etwa für die Integration der WebViews von QapterClaims,
    /// genutzt werden können.
    /// </summary>
    public class ApwsUrlFactory
    {
        /// <summary>
        /// Die AudatexView-URL für die Vorgangsübersicht (WorkListGrid)
        /// </summary>
        public static string Vorgangsuebersicht(string hostUrl, string username, string password)
        {
            return CreateUrl(hostUrl, ApwsServiceConstants.StepUeberblick, username, password, string.Empty);
        }

        /// <summary>
        /// Die AudatexView-URL für den Start (WorkListGrid)
        /// </summary>
        public static string Ueberblick(string hostUrl, string username, string password)
        {
            return CreateUrl(hostUrl, ApwsServiceConstants.StepUeberblick, username, password, string.Empty);
        }

        /// <summary>
        /// Die AudatexView-URL für die Schadendaten
        /// </summary>
        public static string Schadendaten(string hostUrl, string username, string password, string taskId)
        {
            return CreateUrl(hostUrl, ApwsServiceConstants.StepSchadendaten, username, password, taskId);
        }

        /// <summary>
        /// Die AudatexView-URL für die Fahrzeugauswahl
        /// </summary>
        public static string Fahrzeugauswahl(string hostUrl, string username, string password, string taskId)
        {
            return CreateUrl(hostUrl, ApwsServiceConstants.StepFahrzeugauswahl, username, password, taskId);
        }

        /// <summary>
        /// Die AudatexView-URL für die Schadenkalkulation
        /// </summary>
        public static string Schadenkalkulation(string hostUrl, string username, string password, string taskId)
        {
            return CreateUrl(hostUrl, ApwsServiceConstants.StepSchadenkalkulation, username, password, taskId);
        }

        private static string CreateUrl(string hostUrl, string step, string username, string password, string taskId)
        {
            var importUrl = hostUrl + ApwsServiceConstants.OpenTask + "?step=" + step; 
            importUrl += "&work=CompleteAssessment";
            importUrl += "&usenewui=true";
            // Each value is escaped, so characters like "&" or "=" in a password cannot break the
            // query; empty values are left out.
            if (!string.IsNullOrEmpty(username)) importUrl += "&username=" + Uri.EscapeDataString(username);
            if (!string.IsNullOrEmpty(password)) importUrl += "&password=" + Uri.EscapeDataString(password);
            if (!string.IsNullOrEmpty(taskId)) importUrl += "&task=" + Uri.EscapeDataString(taskId);

            return importUrl;
        }
    }
}
