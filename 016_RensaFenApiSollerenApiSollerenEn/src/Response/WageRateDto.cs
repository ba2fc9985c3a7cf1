/*
 * Holds an optional id and five wage rates and turns them into patch strings. Unlike ValuationDto
 * and VehicleDto, it does not derive from BaseDto.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class WageRateDto
    {
        public int? Id { get; set; }
        public decimal? MechanicsWage { get; set; }
        public decimal? BodyWage { get; set; }
        public decimal? ElectricsWage { get; set; }
        public decimal? PaintWage { get; set; }
        public decimal? RestorationWage { get; set; }

        /// <summary>
        /// Returns six entries in declaration order, Id included, unlike VehicleDto; parentProperty
        /// is passed on unchanged, with no '/' added.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>()
            {
                CommonFunctions.ToPatchString(Id, nameof(Id), parentProperty),
                CommonFunctions.ToPatchString(MechanicsWage, nameof(MechanicsWage), parentProperty),
                CommonFunctions.ToPatchString(BodyWage, nameof(BodyWage), parentProperty),
                CommonFunctions.ToPatchString(ElectricsWage, nameof(ElectricsWage), parentProperty),
                CommonFunctions.ToPatchString(PaintWage, nameof(PaintWage), parentProperty),
                CommonFunctions.ToPatchString(RestorationWage, nameof(RestorationWage), parentProperty)
            };
        }
    }
}
