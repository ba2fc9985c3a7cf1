/*
 * Holds one bid from the exchange, with its amount and the bidder's contact fields. Validate
 * gathers every missing key into one message. BieterName joins the name parts for display.
 * GebotWertCompareTo orders the amount against another while treating a missing amount as zero.
 */
using System;
using System.Xml.Serialization;

namespace DorleRix.Data
{
    public class RestwertboerseGebotData
    {
        /// <summary>
        /// Only Gu_Id gets an int.MinValue marker. The string keys are checked for null or empty
        /// instead.
        /// </summary>
        public RestwertboerseGebotData()
        {
            this.Gu_Id = int.MinValue;
        }

        public int Gu_Id { get; set; }

        public string Gkz { get; set; }

        public string LocalId { get; set; }

        public string BoerseId { get; set; }

        public string GebotId { get; set; }

        public decimal? GebotWert { get; set; }

        public string GebotName1 { get; set; }

        public string GebotName2 { get; set; }

        public string GebotName3 { get; set; }

        public string GebotStrasse { get; set; }

        public string GebotLand { get; set; }

        public string GebotPlz { get; set; }

        public string GebotOrt { get; set; }

        public string GebotTel1 { get; set; }

        public string GebotTel2 { get; set; }

        public string GebotFax { get; set; }

        public string GebotEmail { get; set; }

        public string GebotKontakt { get; set; }

        public string GebotDepart { get; set; }

        public DateTime? Bindedatum { get; set; }

        public DateTime? GebotDatum { get; set; }

        public string GebotMobil1 { get; set; }

        public string GebotMobil2 { get; set; }

        public string Selekt { get; set; }

        public int? Blatt { get; set; }

        /// <summary>
        /// XmlIgnore keeps this derived value out of XML serialization. For example, GebotName1
        /// "Auto" and GebotName2 "Haus" give "Auto Haus", and GebotName2 alone gives "Haus". If
        /// neither is set, the result is an empty string, never null.
        /// </summary>
        [XmlIgnore]
        public string BieterName
        {
            get
            {
                if (!string.IsNullOrEmpty(GebotName1) && !string.IsNullOrEmpty(GebotName2))
                {
                    return GebotName1 + " " + GebotName2;
                }
                if (!string.IsNullOrEmpty(GebotName1))
                {
                    return GebotName1;
                }
                if (!string.IsNullOrEmpty(GebotName2))
                {
                    return GebotName2;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Unlike the other Validate methods that return early, this one checks all five keys and
        /// appends one line for each failure. With Gkz and GebotId both empty, errorText holds two
        /// lines and the result is false.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Gu_Id.Equals(int.MinValue))
            {
                errorText += $"{nameof(Gu_Id)} nicht initialisiert.{Environment.NewLine}";
            }
            if (string.IsNullOrEmpty(Gkz))
            {
                errorText += $"{nameof(Gkz)} nicht initialisiert.{Environment.NewLine}";
            }
            if (string.IsNullOrEmpty(BoerseId))
            {
                errorText += $"{nameof(BoerseId)} nicht initialisiert.{Environment.NewLine}";
            }
            if (string.IsNullOrEmpty(LocalId))
            {
                errorText += $"{nameof(LocalId)} nicht initialisiert.{Environment.NewLine}";
            }
            if (string.IsNullOrEmpty(GebotId))
            {
                errorText += $"{nameof(GebotId)} nicht initialisiert.{Environment.NewLine}";
            }
            return string.IsNullOrEmpty(errorText);
        }

        /// <summary>
        /// Returns below zero, zero or above zero, like CompareTo, and uses 0 for a missing side.
        /// An amount of 5 against null gives 5.CompareTo(0), which is positive. Null against 3
        /// gives 0.CompareTo(3), which is negative. Null against null gives 0.
        /// </summary>
        public int GebotWertCompareTo(decimal? gebotWertToCompare)
        {
            if (this.GebotWert.HasValue && gebotWertToCompare.HasValue)
            {
                return this.GebotWert.Value.CompareTo(gebotWertToCompare.Value);
            }
            // A missing other value acts as 0. A negative own amount therefore sorts below it.
            if (this.GebotWert.HasValue)
            {
                return this.GebotWert.Value.CompareTo(0M);
            }
            // A missing own value acts as 0 against the other amount.
            if (gebotWertToCompare.HasValue)
            {
                decimal decimalValue = 0M;
                return decimalValue.CompareTo(gebotWertToCompare.Value);
            }
            return 0;
        }
    }
}
