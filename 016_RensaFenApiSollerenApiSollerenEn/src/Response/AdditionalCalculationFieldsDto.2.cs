/*
 * Holds one miscellaneous calculation position (a text and three amounts) and renders it in two
 * patch shapes. ToPatchList returns one CommonFunctions.ToPatchString entry per scalar field for a
 * caller to place under parentProperty. ToPatchValueString builds a single brace-wrapped object of
 * only the set fields, and CalculationDto.ToPatchList joins these objects into its
 * AdditionalFields block. Neither method emits the Calculation navigation property.
 */
using System.Collections.Generic;
using System.Linq;
using RensaFenBasis;
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Sonstige Positionen - costs, that does not fall into the categories of wages, spare parts or painting
    /// </summary>
    public class AdditionalCalculationFieldsDto : BaseDto
    {
        public int? CalculationId { get; set; }

        public CalculationDto Calculation { get; set; }

        public string Text { get; set; }

        public decimal? Total { get; set; }

        public decimal? TotalVat { get; set; }

        public decimal? TotalGross { get; set; }

        /// <summary>
        /// Unlike CalculationDto.ToPatchList, this list is not filtered, so a null or empty entry
        /// from ToPatchString stays in it.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
                   {
                       CommonFunctions.ToPatchString(CalculationId, "CalculationId", parentProperty),
                       CommonFunctions.ToPatchString(Text, "Text", parentProperty),
                       CommonFunctions.ToPatchString(Total, "Total", parentProperty),
                       CommonFunctions.ToPatchString(TotalVat, "TotalVat", parentProperty),
                       CommonFunctions.ToPatchString(TotalGross, "TotalGross", parentProperty)
                   };
        }

        // PATCH FORMAT 
        // sonstposition: { calculationId: 10383, text: "Bergung / Verbringung", total: 0.0000, totalGross: 9.9899, totalVat: 9.9899 },
        // sonstposition: { calculationId: 10383, text: "Foto Herrichtrechnung", total: 5.0000, totalGross: 4.9550, totalVat: 4.9950 },
        // sonstposition: { calculationId: 10383, text: "1. Prüfung ohne FG-Messung", total: 34.8700, totalGross: 34.8700, totalVat: 34.8700 }

        public string ToPatchValueString()
        {
            // Only fields that have a value contribute, so a position with every field unset still
            // yields "{},".
            List<string> patchString = new List<string>();

            if(CalculationId != null)
            {
                patchString.Add(CommonFunctions.ToPatchValueString(CalculationId, "CalculationId"));
            }

            // An empty Text is skipped the same way as null.
            if(!string.IsNullOrEmpty(Text))
            {
                patchString.Add(CommonFunctions.ToPatchValueString(Text, "Text"));
            }
            
            if(Total != null)
            {
                patchString.Add(CommonFunctions.ToPatchValueString(Total.Value, "Total"));
            }

            if(TotalVat != null)
            {
                patchString.Add(CommonFunctions.ToPatchValueString(TotalVat.Value, "TotalVat"));
            }

            if(TotalGross != null)
            {
                patchString.Add(CommonFunctions.ToPatchValueString(TotalGross.Value, "TotalGross"));
            }

            string joinedString = string.Join(",", patchString.Where(s => !string.IsNullOrEmpty(s)));

            // Every result ends with a comma after the brace, and CalculationDto separates
            // positions only by line breaks. Example: with CalculationId and Text set and all
            // amounts null, the result is "{<id entry>,<text entry>},".
            joinedString = "{" + joinedString + "},";

            return joinedString;
        }
    }
}
