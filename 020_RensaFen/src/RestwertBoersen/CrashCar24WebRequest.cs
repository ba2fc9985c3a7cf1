/*
 * Wraps four operations of the generated SOAP client so that each returns true only when the
 * service reports success, and hands the reply back through an out parameter. Every method first
 * sets a failed reply and returns false at once for a null request. It then logs the request,
 * builds a new SchnittstelleSoapClient from its parameterless constructor, calls the service and
 * logs the reply. Any exception is stored in ErrorText and logged instead of being thrown.
 */
using System;
using RensaFenBasis;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using RensaFen.CrashCar24Soap;
using RensaFen.RestwertBoersen;
using System.Xml.Serialization;

namespace RensaFen.RestwertBoersen
{
    public class CrashCar24WebRequest :WebServiceBasis
    {
        public bool Import(CrashCar24_Import request, out CrashCar24_Import_Antwort response)
        {
            // The failed default gives callers a non-null reply when the request is null or the
            // call throws before a reply is assigned.
            response = new CrashCar24_Import_Antwort() { Erfolg = false };
            if (request == null) return false;

            try
            {

                // Login is detached only while the request is logged, so its content stays out of
                // the log text.
                Login login = request.Login;
                request.Login = null;
                try
                {
                    OnProcessLogging("Import - Anfrage " + Environment.NewLine + XmlTransformation.TransformationToXmlText(request, true));
                }
                finally
                {
                    // The finally block restores Login even if serialisation throws, so the
                    // request sent below still carries it.
                    request.Login = login;
                }

                SchnittstelleSoapClient webService = new SchnittstelleSoapClient();
                response = webService.Import(request);

                OnProcessLogging("Import - Antwort " + Environment.NewLine + XmlTransformation.TransformationToXmlText(response, true));

                // The service may return null; response then leaves as null and the method returns
                // false.
                if ((response != null) && response.Erfolg)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {

                ErrorText = ex.GetExceptionText();
                OnProcessLogging(ErrorText);
            }

            return false;
        }

        /// <summary>
        /// Maps to the service's Beenden operation; unlike Import, the whole request is logged,
        /// including any credentials it holds.
        /// </summary>
        public bool Storno(CrashCar24_Beenden request, out CrashCar24_Beenden_Antwort response)
        {
            response = new CrashCar24_Beenden_Antwort() { Erfolg = false };
            if (request == null) return false;
            try
            {

                OnProcessLogging("Storno - Anfrage " + Environment.NewLine + XmlTransformation.TransformationToXmlText(request, true));

                SchnittstelleSoapClient webService = new SchnittstelleSoapClient();
                response = webService.Beenden(request);

                OnProcessLogging("Storno - Antwort " + Environment.NewLine + XmlTransformation.TransformationToXmlText(response, true));

                if ((response != null) && response.Erfolg)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {

                ErrorText = ex.GetExceptionText();
                OnProcessLogging(ErrorText);
            }

            return false;
        }

        /// <summary>
        /// Export and ErzeugeGebote share the same request and reply types.
        /// </summary>
        public bool Export(CrashCar24_Export request, out CrashCar24_Export_Antwort response)
        {
            response = new CrashCar24_Export_Antwort() { Erfolg = false };
            if (request == null) return false;

            try
            {

                OnProcessLogging("Export - Anfrage " + Environment.NewLine + XmlTransformation.TransformationToXmlText(request, true));

                SchnittstelleSoapClient webService = new SchnittstelleSoapClient();
                response = webService.Export(request);

                OnProcessLogging("Export - Antwort " + Environment.NewLine + XmlTransformation.TransformationToXmlText(response, true));

                if ((response != null) && response.Erfolg)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {

                ErrorText = ex.GetExceptionText();
                OnProcessLogging(ErrorText);
            }

            return false;
        }

        public bool ErzeugeGebote(CrashCar24_Export request, out CrashCar24_Export_Antwort response)
        {
            response = new CrashCar24_Export_Antwort() { Erfolg = false };
            if (request == null) return false;


            try
            {

                OnProcessLogging("ErzeugeGebote - Anfrage " + Environment.NewLine + XmlTransformation.TransformationToXmlText(request, true));

                SchnittstelleSoapClient webService = new SchnittstelleSoapClient();
                string erg = webService.ErzeugeGebote(request);
                // The service returns a plain string, so success is derived from it: null or ""
                // gives Erfolg false, while "OK" gives Erfolg true with Meldung "OK". Either way
                // the reply object is non-null.
                response = new CrashCar24_Export_Antwort() { Erfolg = !string.IsNullOrEmpty(erg), Meldung = erg };

                OnProcessLogging("ErzeugeGebote - Antwort " + Environment.NewLine + XmlTransformation.TransformationToXmlText(response, true));

                if (response.Erfolg)
                {
                    return true;
                }
            }

            catch (Exception ex)
            {
                ErrorText = ex.GetExceptionText();
                OnProcessLogging(ErrorText);
            }

            return false;
        }
    }
}
