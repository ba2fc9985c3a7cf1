using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// The BaseDto of the WageRate entities
    /// </summary>
    public class WageRateDto
    {
        #region Properties

        /// <summary>
        /// The Id of the WageRate (read only)
        /// </summary>        
        public int? Id { get; set; }

        /// <summary>
        /// The hourly wage for mechanical repairs without taxation
        /// </summary>        
        public decimal? MechanicsWage { get; set; }

        /// <summary>
        /// The hourly wage for body repairs without taxation
        /// </summary>        
        public decimal? BodyWage { get; set; }

        /// <summary>
        /// The hourly wage for electro repairs without taxation
        /// </summary>        
        public decimal? ElectricsWage { get; set; }

        /// <summary>
        /// The hourly wage for painting repairs without taxation
        /// </summary>        
        public decimal? PaintWage { get; set; }

        /// <summary>
        /// The hourly wage for oldtimer restorations without taxation
        /// </summary>        
        public decimal? RestorationWage { get; set; }
        #endregion Properties

        /// <summary>
        /// A list of patch operations based on the properties
        /// </summary>
        /// <param name="parentProperty">The level above where the property should be modified (ends with a slash)</param>
        /// <returns></returns>
        public List<string> ToPatchList(string parentProperty)
        {
            // Unlike VehicleDto, this method includes Id in the patch list and does not append a
            // trailing slash to the parent path, so the caller must already pass it ending with
            // "/" as the parameter documentation requires. Passing "wage" would produce paths such
            // as "wageMechanicsWage". The returned list always holds exactly six entries, one per
            // property, in declaration order.
            return new List<string>()
            {
                CommonFunctions.ToPatchString(Id, nameof(Id), parentProperty),
                CommonFunctions.ToPatchString(MechanicsWage, nameof(MechanicsWage), parentProperty),
                CommonFunctions.ToPatchString(BodyWage, nameof(BodyWage), parentProperty),
                CommonFunctions.ToPatchString(ElectricsWage, nameof(ElectricsWage), parentProperty),
                CommonFunctions.ToPatchString(PaintWage, nameof(PaintWage), parentProperty),
                CommonFunctions.ToPatchString(RestorationWage, nameof(RestorationWage), parentProperty),
            };
        }
    }
}
