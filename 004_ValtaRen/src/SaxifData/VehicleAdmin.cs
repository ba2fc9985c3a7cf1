/*
 * Holds registration, origin, owner, value and inspection data for a vehicle. Dates and currency
 * amounts are left out of the XML when null, and Reimported is left out while Undefined. Each case
 * uses a ShouldSerialize method that XmlSerializer finds by name.
 */
namespace ValtaRen.SaxifData
{
    using System;

    public class VehicleAdmin
    {
        public string PlateNumber { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public DateTime? FirstRegistrationDate { get; set; }
        public string RegistrationCountry { get; set; }
        public string CountryOfOrigin { get; set; }
        public VehicleOwner VehicleOwner { get; set; }
        public CurrencyAmountType ReplacementValueAmount { get; set; }
        public CurrencyAmountType ValueWhenNewAmount { get; set; }
        public DateTime? ValuationDate { get; set; }
        /// <summary>
        /// The two spellings are separate properties with separate elements, so setting one does
        /// not fill the other.
        /// </summary>
        public string FirstRegistrationDateAccurancy { get; set; }
        public string FirstRegistrationDateAccuracy { get; set; }
        /// <summary>
        /// TristateTypes.Undefined stands for an unknown value. It is the default of the enum field, so
        /// a new instance writes no Reimported element until one is chosen.
        /// </summary>
        public TristateTypes Reimported { get; set; }
        public string PreviousOwnerCount { get; set; }
        public DateTime? NextTechCheck { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// Only VehicleOwner is created up front, so it is written for every new instance. Both
        /// CurrencyAmountType values start null and are omitted.
        /// </summary>
        public VehicleAdmin()
        {
            VehicleOwner = new SaxifData.VehicleOwner();
        }

        /// <summary>
        /// A date is written only when it has a value; without this method a null date would appear
        /// as an element marked xsi:nil. The three date methods below follow the same rule.
        /// </summary>
        public bool ShouldSerializeFirstRegistrationDate()
        {
            return FirstRegistrationDate.HasValue;
        }

        public bool ShouldSerializeValuationDate()
        {
            return ValuationDate.HasValue;
        }

        public bool ShouldSerializeRegistrationDate()
        {
            return RegistrationDate.HasValue;
        }

        public bool ShouldSerializeNextTechCheck()
        {
            return NextTechCheck.HasValue;
        }

        public bool ShouldSerializeReplacementValueAmount()
        {
            return ReplacementValueAmount != null;
        }

        public bool ShouldSerializeValueWhenNewAmount()
        {
            return ValueWhenNewAmount != null;
        }

        public bool ShouldSerializeReimported()
        {
            return Reimported != TristateTypes.Undefined;
        }
    }
}
