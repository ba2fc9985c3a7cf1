/*
 * Request data for creating a valuation case, with a Validate method that checks how the fields
 * combine. Validate gathers every problem it finds into one newline-separated errorText and
 * returns true only when that text stays empty.
 */
using System;

namespace LormeMex.Copart.PriceFinder.RequestObjects
{
    public class CpfRequestCreateCase
    {
        public int? distance { get; set; }
        public string firstRegistrationDate { get; set; }
        public CpfRequestIdentification identification { get; set; }
        public string licensePlateNumber { get; set; }
        public int mileage { get; set; }
        public string orderNumber { get; set; }
        public string insurance { get; set; }
        public string claimNumber { get; set; }
        public string postCode { get; set; }
        public bool withResidualValue { get; set; }
        public int? repairCostNet { get; set; }

        public bool Validate(out string errorText)
        {
            errorText = String.Empty;

            if (identification == null)
            {
                if (!String.IsNullOrEmpty(errorText))
                    errorText += Environment.NewLine;

                errorText += "identification - Art der Identifizierung des Fahrzeugs muss angegeben werden.";
            }
            else
            {
                // Takes over the message from the identification. errorText is still empty at this
                // point, so nothing is lost, and the later checks append to it.
                identification.Validate(out errorText);
            }

            // Distance and postCode must be given together; a distance without a postCode adds two
            // lines.
            if (distance.HasValue && String.IsNullOrEmpty(postCode))
            {
                if (!String.IsNullOrEmpty(errorText))
                    errorText += Environment.NewLine;

                errorText += "Wenn ein Entfernungsradius für die regionale Suche angegeben wurde, muss auch die PLZ angegeben werden.";
                errorText += Environment.NewLine + "Die PLZ fehlt bei der Adresse des Besichtigungsortes bzw. die Adresse des Besichtigungsortes ist nicht vorhanden.";
            }
            else if (!String.IsNullOrEmpty(postCode) && !distance.HasValue)
            {
                if (!String.IsNullOrEmpty(errorText))
                    errorText += Environment.NewLine;

                errorText += "Wenn PLZ für die regionale Suche angegeben wurde, muss auch der Entfernungsradius angegeben werden.";
            }

            // This check runs separately from the pairing rule, so a distance of 75 without a
            // postCode yields both the pairing message and "Entfernungsradius=75 - Mögliche Werte
            // sind 50 / 100 / 200.".
            if (distance.HasValue)
            {
                int[] validValues = { 50, 100, 200 };
                if (Array.IndexOf(validValues, distance.Value) == -1)
                {
                    if (!String.IsNullOrEmpty(errorText))
                        errorText += Environment.NewLine;

                    errorText += String.Format("Entfernungsradius={0} - Mögliche Werte sind 50 / 100 / 200.", distance);
                }
            }

            // When withResidualValue is set, a repairCostNet of null or 0 fails; any other value
            // passes, including a negative one.
            if (withResidualValue && (!repairCostNet.HasValue || repairCostNet.Value == 0))
            {
                if (!String.IsNullOrEmpty(errorText))
                    errorText += Environment.NewLine;

                errorText += "Wenn die Restwertprognose eingeschaltet wurden, müssen auch die Reparaturkosten Netto angegeben werden.";
            }

            return String.IsNullOrEmpty(errorText);
        }
    }
}
