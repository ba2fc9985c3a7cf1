/*
 * Defines the XML shapes exchanged with the WinValue service: the search request, the reply to
 * creating a search, the finished result with its price corridor and encoded PDF, and the error
 * element. VehicleSearchError gives known error codes a German text through
 * VehicleSearchErrorTextDE. That text is preferred over the service's own text wherever errors are
 * shown or stored.
 */
using System;
using System.Text;
using System.Xml.Serialization;

namespace LormeMex.WinValueMarktwerte
{
    /// <summary>
    /// This is the reply to a new search. WinValueMarktwerte converts id to an int and stores both
    /// URLs in the report's record.
    /// </summary>
    [XmlRoot("createVehicleSearchResponse")]
    [Serializable]
    public class CreateVehicleSearchResponse
    {
        public string id { get; set; }
        public string autologinUrl { get; set; }
        public string resultUrl { get; set; }
    }

    [XmlRoot("error")]
    [Serializable]
    public class VehicleSearchError
    {
        [XmlElement("status")]
        public int Status { get; set; }
        [XmlElement("code")]
        public int Code { get; set; }
        [XmlElement("reason")]
        public string Reason { get; set; }
        [XmlElement("moreInfo")]
        public string MoreInfo { get; set; }

        /// <summary>
        /// Not serialized. It is computed on each read from Code and is empty for codes without a
        /// German text.
        /// </summary>
        [XmlIgnore]
        public string MoreInfoDE
        {
            get { return VehicleSearchErrorTextDE.GetErrorText(this.Code); } 
        }

        /// <summary>
        /// Produces the status, the code with its reason, a blank line and a description. The
        /// description uses the German text when one exists, so code 40040 shows the API-key hint
        /// instead of MoreInfo.
        /// </summary>
        public override string ToString()
        {
            StringBuilder actual = new StringBuilder();
            actual.AppendLine(string.Format("Status: {0}", this.Status));
            actual.AppendLine(string.Format("Fehlercode: {0} - {1}", this.Code, this.Reason));
            actual.AppendLine();
            actual.AppendLine("Beschreibung: ");
            actual.AppendLine(string.IsNullOrEmpty(MoreInfoDE)? this.MoreInfo : MoreInfoDE);
            
            return actual.ToString();
        }
    }

    public static class VehicleSearchErrorTextDE
    {
        #region Texte
        const string ERROR_40020 = @"Die Anfrage enthält einen syntaktischen Fehler und kann nicht verarbeitet werden.";
        const string ERROR_40030 = @"Die Daten für die Suche sind nicht vollständig. Die Laufleistung und die Erstzulassung müssen immer angegeben sein.";
        const string ERROR_40040 = @"Die Anmeldedaten sind nicht korrekt. Bitte prüfen Sie, ob der APIKEY in den Benutzereinstellungen eingetragen wurde.";
        const string ERROR_40050 = @"Sie besitzen keine Berechtigung zur Abfrage der Marktanalyse. Kontaktieren Sie bitte WinValue und lassen den hinterlegten APIKEY freischalten.";
        const string ERROR_40080 = @"Es ist ein Fehler bei der Übermittlungsmethode aufgetreten.";
        const string ERROR_40090 = @"Die gespeicherte Marktwertanalyse konnte nicht gefunden werden. Bitte führen Sie die Abfrage erneut aus.";
        const string ERROR_40100 = @"Es ist ein Konvertierungsfehler aufgetreten. Überprüfen Sie die Fahrzeugdaten auf Formatierungsfehler.";
        const string ERROR_40110 = @"Die Marktanalyse kann nicht abgerufen werden, weil sie noch nicht durchgeführt wurde.";

        const string ERROR_50010 = @"Es ist ein interner Fehler bei der Verarbeitung der Anfrage aufgetreten. Bitte melden Sie sich beim Kundenservice von WinValue.";
        #endregion

        /// <summary>
        /// Returns the German text for one of the nine listed codes and an empty string for any
        /// other code, including 0.
        /// </summary>
        public static string GetErrorText(int code)
        {
            string actual = string.Empty;

            switch (code)
            {
                case 40020:
                    actual = ERROR_40020;
                    break;
                case 40030:
                    actual = ERROR_40030;
                    break;
                case 40040:
                    actual = ERROR_40040;
                    break;
                case 40050:
                    actual = ERROR_40050;
                    break;
                case 40080:
                    actual = ERROR_40080;
                    break;
                case 40090:
                    actual = ERROR_40090;
                    break;
                case 40100:
                    actual = ERROR_40100;
                    break;
                case 40110:
                    actual = ERROR_40110;
                    break;
                case 50010:
                    actual = ERROR_50010;
                    break;
                default:
                    break;
            }

            // Any text longer than 254 characters is cut to its first 254.
            if (actual.Length > 254)
                return actual.Substring(0, 254);
            else
                return actual; // Damit die Spalte ausreicht
        }
    }


    [XmlRoot("vehicleSearchRequest")]
    [Serializable]
    public class VehicleSearchRequest
    {
        /// <summary>
        /// This is the format the factory uses for firstRegistration.
        /// </summary>
        public const string REGUEST_DateFormat = "yyyy-MM-dd";

        public string apiKey { get; set; }
        public string searchType { get; set; }
        public string vin { get; set; }
        public bool doVINRequest { get; set; }
        public bool doResidualForecast { get; set; }
        public int repairCostsNet { get; set; }
        public string datECode { get; set; }
        public string hsn { get; set; }
        public string tsn { get; set; }
        public string typeName { get; set; }
        public string makerName { get; set; }
        public string modelName { get; set; }
        public string gearName { get; set; }
        public string bodyName { get; set; }
        public string fuelName { get; set; }
        public int motorPower { get; set; }
        public int motorCapacity { get; set; }
        public int doors { get; set; }
        public string firstRegistration { get; set; }
        public int milage { get; set; }
        public string equipmentText { get; set; }
        public string zipCode { get; set; }
        /// <summary>
        /// The constructor sets this to 500, and DatenVorbereiten replaces it only with a positive
        /// radius.
        /// </summary>
        public int zipRadius { get; set; }
        public string country { get; set; }
        public string offerType { get; set; }
        public string damageState { get; set; }
        public string reference { get; set; }

        public VehicleSearchRequest()
        {
            this.zipRadius = 500;
        }

        /// <summary>
        /// Checks the API key, first registration and mileage, and collects one German line per
        /// problem. The date must parse with DateTime.Parse in the current culture: "2015-03-01"
        /// passes, while "abc" adds the exception message. A mileage of 0 or less counts as
        /// missing. Only on failure is the header, followed by two line breaks, put in front.
        /// </summary>
        public bool Validate(out StringBuilder log)
        {
            bool actual = true;

            log = new StringBuilder();
            if (string.IsNullOrEmpty(this.apiKey))
            {
                actual = false;
                log.AppendLine("- API-Key ist leer");
            }

            if (string.IsNullOrEmpty(this.firstRegistration))
            {
                actual = false;
                log.AppendLine("- Datum der Erstzulassung ist leer");
            }
            else
            { 
                try
                {
                    DateTime d = DateTime.Parse(this.firstRegistration);
                }
                catch (Exception ex)
                {
                    actual = false;
                    log.AppendLine(string.Format("- Datum der Erstzulassung = '{0}' -> {1}", firstRegistration, ex.Message));
                }
            }

            if(this.milage <= 0)
            {
                actual = false;
                log.AppendLine("- Laufleistung ist leer");
            }


            if (!actual)
            {
                log.Insert(0, string.Format("Mindestangaben für eine Abfrage sind nicht gefüllt: {0}{0}", Environment.NewLine));
            }

            return actual;
        }
    }

    [XmlRoot("vehicleSearchResponse")]
    [Serializable]
    public class VehicleSearchResponse
    {
        [XmlElement("search")]
        public VehicleSearchResponseSearch search { get; set; }
        [XmlElement("corridor")]
        public VehicleSearchResponseCorridor corridor { get; set; }
        /// <summary>
        /// Vom Server kodiertes PDF
        /// </summary>
        [XmlElement("document")]
        public string document { get; set; }
    }

    [XmlRoot("search")]
    [Serializable]
    public class VehicleSearchResponseSearch
    {
        public string id { get; set; }
        public DateTime createdAt { get; set; }
        public int milage { get; set; }
        public int milageFrom { get; set; }
        public int milageTo { get; set; }
        public DateTime firstRegistrationFrom { get; set; }
        public DateTime firstRegistrationTo { get; set; }
        public string reference { get; set; }
        public string typeName { get; set; }
        public string makerName { get; set; }
        public string modelName { get; set; }
        public string gearName { get; set; }
        public string bodyName { get; set; }
        public string fuelName { get; set; }
        public int motorPower { get; set; }
        public string zipCode { get; set; }
        /// <summary>
        /// Held as text here, unlike the request's integer radius.
        /// </summary>
        public string zipRadius { get; set; }
        public string country { get; set; }
        public VehicleSearchResponseEquipment equipments { get; set; }
    }

    [Serializable]
    public class VehicleSearchResponseCorridor
    {
        public int averagePrice { get; set; }
        public int maxCorridor { get; set; }
        public int minCorridor { get; set; }
    }

    [Serializable]
    public class VehicleSearchResponseEquipment
    {
        /// <summary>
        /// Each equipment name arrives as a repeated "equipment" element directly inside
        /// "equipments".
        /// </summary>
        [XmlElement("equipment")]
        public VehicleSearchResponseEquipmentName[] equipment { get; set; }
    }

    [Serializable]
    public class VehicleSearchResponseEquipmentName
    {
        public string name { get; set; }
    }
}
