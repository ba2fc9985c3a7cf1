/*
 * Holds one local bid with its amount, dates and the bidder's address and contact fields. Gu_Id
 * starts at int.MinValue and must be set for Validate to pass. BetragCompareToDescending compares
 * amounts while treating null as zero.
 */
using System;

namespace DorleRix.Data
{
    public class RestwertboerseLokalData
    {
        /// <summary>
        /// Gu_Id is the only member marked with int.MinValue. All other fields carry no check.
        /// </summary>
        public RestwertboerseLokalData()
        {
            this.Gu_Id = int.MinValue;
        }

        public int Gu_Id { get; set; }

        public int? Com_Id { get; set; }

        public int? Adr_Id { get; set; }

        public decimal? Betrag { get; set; }

        public int? Sel { get; set; }

        public DateTime? Bindedatum { get; set; }

        public int? Blatt { get; set; }

        public DateTime? Datum { get; set; }

        public string Cc { get; set; }

        public DateTime? Gebdatum { get; set; }

        public int Nr { get; set; }

        public string Anrede { get; set; }

        public string Titel { get; set; }

        public string Name1 { get; set; }

        public string Name2 { get; set; }

        public string Name3 { get; set; }

        public string Strasse { get; set; }

        public string Plz { get; set; }

        public string Akz { get; set; }

        public string Ort { get; set; }

        public string Ansprech { get; set; }

        public string Telefon { get; set; }

        public string Fax { get; set; }

        public string Mobil1 { get; set; }

        public string Mobil2 { get; set; }

        public string Mail { get; set; }

        /// <summary>
        /// Appends a newline-terminated message when Gu_Id is unset, and returns true only if no
        /// message was written.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Gu_Id.Equals(int.MinValue))
            {
                errorText += $"{nameof(Gu_Id)} nicht initialisiert.{Environment.NewLine}";
            }

            return string.IsNullOrEmpty(errorText);
        }

        /// <summary>
        /// Returns the plain CompareTo result of this Betrag against the argument, so a larger own
        /// amount gives a positive value. For example, 100 against 80 gives a positive result, and
        /// 80 against 100 a negative one.
        /// </summary>
        public int BetragCompareToDescending(decimal? betragToCompare)
        {
            if (this.Betrag.HasValue && betragToCompare.HasValue)
            {
                return this.Betrag.Value.CompareTo(betragToCompare.Value);
            }
            // A missing argument counts as 0. An own amount of 50 against null therefore compares
            // 50 with 0 and gives a positive result.
            if (this.Betrag.HasValue)
            {
                return this.Betrag.Value.CompareTo(0M);
            }
            // A missing own amount counts as 0. Null against 20 therefore gives a negative result,
            // and null against null gives 0.
            if (betragToCompare.HasValue)
            {
                decimal decimalValue = 0M;
                return decimalValue.CompareTo(betragToCompare.Value);
            }
            return 0;
        }
    }
}
