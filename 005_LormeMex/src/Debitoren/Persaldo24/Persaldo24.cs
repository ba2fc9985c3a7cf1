/*
 * Data object for a Persaldo24 invoice record: invoice figures, client address, insurance and
 * damager data, and a processing state. The constructor presets State to InProcess and
 * ApplicationSource to "CombiPlus". Validate gathers every failed rule into one message rather
 * than stopping at the first. The ShouldSerialize methods follow the ShouldSerialize<Property>
 * naming pattern that .NET serializers such as XmlSerializer look for.
 */
using System;

namespace LormeMex.Debitoren.Persaldo24
{
    public class Persaldo24
    {
        public string ProjectNumber { get; set; }
        public string ExpertiseNumber { get; set; }
        public decimal? InvoiceValueGross { get; set; }
        public int? InsuranceCompany { get; set; }

        public DateTime? InvoiceDate { get; set; }

        // client data
        public string ClientFirstName { get; set; }
        public string ClientName { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
        public string ClientCountryCode { get; set; }
        public string ClientLicensePlate { get; set; }
        public bool IsPrivate { get; set; }

        // insurance data
        public string InsuranceNumber { get; set; }
        public string DamageNumber { get; set; }
        public string DamagerFirstName { get; set; }
        public string DamagerName { get; set; }
        public string DamagerLicensePlate { get; set; }
        public string ApplicationSource { get; set; }
        public Persaldo24Status State { get; set; }
        public string ClientCompanyName { get; set; }

        public Persaldo24()
        {
            State = Persaldo24Status.InProcess;
            ApplicationSource = "CombiPlus";
        }

        /// <summary>
        /// Client fields and InvoiceDate are not checked. Example: empty ProjectNumber plus empty
        /// InsuranceNumber and DamageNumber gives false with two lines in errorText.
        /// </summary>
        public bool Validate(out string errorText)
        {
            bool ergebnis = true;
            // Stays empty when every rule passes.
            errorText = string.Empty;

            if (string.IsNullOrEmpty(ProjectNumber))
            {
                ergebnis = false;
                errorText += "ProjectNumber darf nicht leer sein" + Environment.NewLine;
            }

            if (string.IsNullOrEmpty(ExpertiseNumber))
            {
                ergebnis = false;
                errorText += "ExpertiseNumber darf nicht leer sein" + Environment.NewLine;
            }

            if (!InvoiceValueGross.HasValue)
            {
                ergebnis = false;
                errorText += "InvoiceValueGross darf nicht leer sein" + Environment.NewLine;
            }

            if (!InsuranceCompany.HasValue)
            {
                ergebnis = false;
                errorText += "InsuranceCompany darf nicht leer sein" + Environment.NewLine;
            }

            // Either number is enough; only both being empty fails.
            if (string.IsNullOrEmpty(InsuranceNumber) && string.IsNullOrEmpty(DamageNumber))
            {
                ergebnis = false;
                errorText += "Entweder InsuranceNumber oder DamageNumber muss eingegeben werden" + Environment.NewLine;
            }

            return ergebnis;
        }

        // NOTE: Required to omit nullable values from serialized output when they are null
        public bool ShouldSerializeInvoiceValueGross()
        {
            return this.InvoiceValueGross.HasValue;
        }

        public bool ShouldSerializeInsuranceCompany()
        {
            return this.InsuranceCompany.HasValue;
        }

        /// <summary>
        /// InvoiceDate is optional for Validate, so a null date is simply left out of the output.
        /// </summary>
        public bool ShouldSerializeInvoiceDate()
        {
            return this.InvoiceDate.HasValue;
        }
    }
}
