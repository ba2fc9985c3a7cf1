/*
 * Requests an authorization token from the DAT authentication web service using the credentials
 * held in the inherited Authentication object. GetToken checks that state, builds a
 * generateTokenRequest, writes a masked XML copy of it to the request log through ToLogFile, and
 * only then calls AuthenticationClient.generateToken. Every failure path returns an empty string;
 * a service exception also leaves its text in ErrorText and in the log.
 */
using System;
using System.Text.RegularExpressions;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Settings;
using LormeMex.DAT.Common;
using RensaFen.DatWebService;

namespace LormeMex.DAT.Basis
{
    public class DatAuthorizationTokenHelper : DatBasisFunctions
    {
        public DatAuthorizationTokenHelper(DatAuthentication authentication, DatSettings settings) : base(authentication, settings)
        {
        }

        /// <summary>
        /// Authorization TOKEN vom DAT holen
        /// </summary>
        /// <param name="productVariant"></param>
        public string GetToken(DatProductVariant productVariant = DatProductVariant.Empty)
        {
            //Wenn nicht initialisiert dann fertig
            if (!Authentication.Intialized)
                return string.Empty;

            // A signature of more than 64 characters makes the method return no token, and no
            // request is sent.
            if (Authentication.CustomerSignatur.Length > DatAuthentication.DatSignaturLength)
                return string.Empty;

            // The password field is filled from CustomerSignatur, and the numeric customer and
            // partner numbers are sent as strings.
            generateTokenRequest request = new generateTokenRequest()
            {
                customerLogin = Authentication.CustomerLogin,
                customerNumber = Authentication.CustomerNumber.ToString(),
                customerPassword = Authentication.CustomerSignatur,
                interfacePartnerNumber = Authentication.InterfacePartnerNumber.ToString(),
                interfacePartnerSignature = Authentication.InterfacePartnerSignature
            };

            //wenn ProdVarint schon in Settings initialisiert, dann nimm sie
            if (Authentication.ProductVariant != DatProductVariant.Empty)
            {
                // If neither this value nor the parameter is set, productVariant stays unset on
                // the request.
                request.productVariant = Authentication.ProductVariant.ToDescription();
            }

            //Ueberschreibe wenn sie uebergeben wurde
            if (productVariant != DatProductVariant.Empty)
            {
                // The parameter has priority: with Authentication.ProductVariant A and parameter
                // B, the request carries B's description.
                request.productVariant = productVariant.ToDescription();
            }

            // The request is logged before it is sent, so a request whose call fails still appears
            // in the log.
            ToLogFile(XmlTransformation.TransformationToXmlText(request, true));

            //Authentication-Client starten
            AuthenticationClient authenticationClient = new AuthenticationClient();
            try
            {
                // The token string is returned exactly as the service gives it.
                return authenticationClient.generateToken(request);
            }
            catch (Exception exception)
            {
                // ErrorText is overwritten with the full exception, and whatever SaveToLog returns
                // is appended to it.
                ErrorText = exception.ToString();
                AddToErrorText(Logging.SaveToLog(Settings.RequestLogging, Settings.VerzeichnisLog, Settings.LogFilename,
                    ErrorText, Settings.LogfilesNachTageLoeschen));
            }

            // Reached only after a caught exception.
            return string.Empty;
        }

        /// <summary>
        /// Replaces the contents of the customerPassword and interfacePartnerSignature elements
        /// with "****", ignoring case, and then writes the text through Logging.SaveToLog. A null
        /// or empty string is passed on unchanged.
        /// </summary>
        private void ToLogFile(string toLog)
        {
            //Sensible Daten aus dem XML-String ausfiltern
            if (!string.IsNullOrEmpty(toLog))
            {
                //Werte: <customerPassword>...</customerPassword> suchen
                toLog = Regex.Replace(
                    toLog,
                    "<customerPassword>(\\s|.)*<\\/customerPassword>",
                    "<customerPassword>****</customerPassword>",
                    RegexOptions.IgnoreCase);

                //Werte: <interfacePartnerSignature>...</interfacePartnerSignature> suchen
                toLog = Regex.Replace(
                    toLog,
                    "<interfacePartnerSignature>(\\s|.)*<\\/interfacePartnerSignature>",
                    "<interfacePartnerSignature>****</interfacePartnerSignature>",
                    RegexOptions.IgnoreCase);
            }

            Logging.SaveToLog(Settings.RequestLogging, Settings.VerzeichnisLog, Settings.LogFilename, toLog,
                Settings.LogfilesNachTageLoeschen);
        }
    }
}
