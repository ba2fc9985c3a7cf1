/*
 * Holds one additional calculation entry (a text and three nullable amounts linked to a
 * calculation) and renders it as patch text in two forms. ToPatchList gives one entry per scalar
 * field under a parent property name. ToPatchValueString renders only the set fields as one braced
 * object, which CalculationDto.ToPatchList gathers into its AdditionalFields entry. The
 * Calculation back-reference is left out of both forms, so rendering a calculation's additional
 * fields never walks back into the calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class AdditionalCalculationFieldsDto : BaseDto
    {
        public Int32? CalculationId { get; set; }
        public CalculationDto Calculation { get; set; }
        public String Text { get; set; }
        public decimal? Total { get; set; }
        public decimal? TotalVat { get; set; }
        public decimal? TotalGross { get; set; }

        /// <summary>
        /// Entries follow field order and are not filtered, so whatever ToPatchString returns for a
        /// null field stays in the list for the caller to handle.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
            {
                CalculationId.ToPatchString("CalculationId", parentProperty),
                Text.ToPatchString("Text", parentProperty),
                Total.ToPatchString("Total", parentProperty),
                TotalVat.ToPatchString("TotalVat", parentProperty),
                TotalGross.ToPatchString("TotalGross", parentProperty),
            };
        }
        public string ToPatchValueString()
        {
            var list = new List<String>();
            if (CalculationId != null)
            {
                list.Add(CalculationId.ToPatchValueString("CalculationId"));
            }
            if (!String.IsNullOrEmpty(this.Text))
            {
                list.Add(Text.ToPatchValueString("Text"));
            }
            if (this.Total != null)
            {
                list.Add(Total.Value.ToPatchValueString("Total"));
            }
            if (this.TotalVat != null)
            {
                list.Add(TotalVat.Value.ToPatchValueString("TotalVat"));
            }
            if (this.TotalGross != null)
            {
                list.Add(TotalGross.Value.ToPatchValueString("TotalGross"));
            }
            // Null fields and an empty Text add nothing. With only CalculationId and Total set,
            // the result is "{" plus the two pieces joined by a comma, then "},". With nothing
            // set, it is "{},".
            String s = String.Join(",", list.Where(x => !String.IsNullOrEmpty(x)));
            s = "{" + s + "},";
            return s;
        }
    }
}
