/*
 * Vehicle identification for a request: a type chosen from an enum plus the number field that goes
 * with it. The type setter matches text case-insensitively against the descriptions of three enum
 * values. Validate then requires the number field that belongs to the chosen type.
 */
using System;
using CombiPlusCore;

namespace LormeMex.Copart.PriceFinder.RequestObjects
{
    public class CpfRequestIdentification
    {
        /// <summary>
        /// Starts as Unknown, and Validate accepts Unknown with no number field set.
        /// </summary>
        private CpfRequestIdentificationEnums _typeEnum = CpfRequestIdentificationEnums.Unknown;

        public string type
        {
            // Returns the description of the enum value, not the assigned text, so the casing may
            // differ from the input.
            get { return _typeEnum.ToDescription(); }
            set
            {
                // Null, empty or unmatched text leaves the previous type in place, so an unknown
                // value set after a valid one keeps the valid one.
                if (!String.IsNullOrEmpty(value))
                {
                    if (value.Equals(CpfRequestIdentificationEnums.Vin.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                        _typeEnum = CpfRequestIdentificationEnums.Vin;
                    else if (value.Equals(CpfRequestIdentificationEnums.Kba.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                        _typeEnum = CpfRequestIdentificationEnums.Kba;
                    else if (value.Equals(CpfRequestIdentificationEnums.DatEuroCode.ToDescription(), StringComparison.InvariantCultureIgnoreCase))
                        _typeEnum = CpfRequestIdentificationEnums.DatEuroCode;
                }
            }
        }
        public string vinNumber { get; set; }
        public string kbaNumber { get; set; }
        public string datECode { get; set; }

        public bool Validate(out string errorText)
        {
            errorText = String.Empty;

            // Because of the else-if chain, at most one message is produced. Only the field for
            // the chosen type is checked, so a Kba type with only vinNumber set fails.
            if (_typeEnum == CpfRequestIdentificationEnums.Vin && String.IsNullOrEmpty(vinNumber))
            {
                if (!String.IsNullOrEmpty(errorText))
                    errorText += Environment.NewLine;

                errorText += "Identifikationsart " + _typeEnum.ToDescription() + " - vinNumber muss angegeben werden.";
            }
            else if (_typeEnum == CpfRequestIdentificationEnums.Kba && String.IsNullOrEmpty(kbaNumber))
            {
                if (!String.IsNullOrEmpty(errorText))
                    errorText += Environment.NewLine;

                errorText += "Identifikationsart " + _typeEnum.ToDescription() + " - kbaNumber muss angegeben werden.";
            }
            else if (_typeEnum == CpfRequestIdentificationEnums.DatEuroCode && String.IsNullOrEmpty(datECode))
            {
                if (!String.IsNullOrEmpty(errorText))
                    errorText += Environment.NewLine;

                errorText += "Identifikationsart " + _typeEnum.ToDescription() + " - datECode muss angegeben werden.";
            }

            return String.IsNullOrEmpty(errorText);
        }
    }
}
