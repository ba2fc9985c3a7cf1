/*
 * Rental-car and loss-of-use figures of a check result, held as raw element text, with decimal
 * views for the two per-day amounts. ToString lists only the status, class, loss-of-use and
 * retrieval fields, not the offer ranges.
 */
using System;

namespace MelveZo.Objects.Response
{
    public class DatRentalCar
    {
        public string statusRentalCar { get; set; }
        public string renatlCarOffers { get; set; }
        public string renatlCarOffersOneDayMin { get; set; }
        public string renatlCarOffersOneDayAvg { get; set; }
        public string renatlCarOffersOneDayMax { get; set; }

        public string renatlCarOffersThreeDayMin { get; set; }
        public string renatlCarOffersThreeDayAvg { get; set; }
        public string renatlCarOffersThreeDayMax { get; set; }
        public string renatlCarOffersOneWeekMin { get; set; }
        public string renatlCarOffersOneWeekAvg { get; set; }

        public string renatlCarOffersOneWeekMax { get; set; }
        public string renatlCDWAverage { get; set; }
        /// <summary>
        /// Nullable so that ShouldSerializerenatlCarClass can leave the element out when no class
        /// is set.
        /// </summary>
        public int? renatlCarClass { get; set; }
        public string lossOfUseClass { get; set; }
        public string lossOfUsePerDay { get; set; }

        public string contingencyCostsPerDay { get; set; }
        public string dateRetrieve { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? LossOfUsePerDay
        {
            get { return CartvHelper.GetDecimalValue(lossOfUsePerDay); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal? ContingencyCostsPerDay
        {
            get { return CartvHelper.GetDecimalValue(contingencyCostsPerDay); }
        }

        /// <summary>
        /// Builds one "name = value" line per field, each ending in Environment.NewLine. A null
        /// string concatenates as nothing, so a missing status prints as "statusRentalCar = ".
        /// </summary>
        public override string ToString()
        {
            string result = string.Empty + "DatRentalCar:" + System.Environment.NewLine;
            result += "statusRentalCar = " + statusRentalCar + System.Environment.NewLine;

            // Formatted through string.Format because the class is an int?. A null class prints an
            // empty value, and a class of 3 prints "renatlCarClass = 3".
            result += string.Format("{0} = {1}{2}", "renatlCarClass", renatlCarClass, System.Environment.NewLine);

            result += "lossOfUseClass = " + lossOfUseClass + System.Environment.NewLine;
            result += "lossOfUsePerDay = " + lossOfUsePerDay + System.Environment.NewLine;
            result += "contingencyCostsPerDay = " + contingencyCostsPerDay + System.Environment.NewLine;
            result += "dateRetrieve = " + dateRetrieve + System.Environment.NewLine;

            return result;
        }

        public bool ShouldSerializerenatlCarClass()
        {
            return renatlCarClass.HasValue;
        }
    }
}
