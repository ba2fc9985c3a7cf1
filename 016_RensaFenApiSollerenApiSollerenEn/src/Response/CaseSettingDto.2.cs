using System.Collections.Generic;
using RensaFenBasis;
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// One setting of a case: a type id with a string value.
    /// </summary>
    public class CaseSettingDto : BaseDto
    {
        #region Properties

        /// <summary>
        /// Identifier, sequential number 
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Foreign key from the order
        /// </summary>
        public int? CaseId { get; set; }

        /// <summary>
        /// Foreign key from Enum Master: 1025 - 0-Undefined
        /// </summary>
        public int? CaseSettingTypeId { get; set; }

        /// <summary>
        /// The setting value 
        /// </summary>
        public string Value { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Four entries under parentProperty, including Id; null values are not filtered out here.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
                   {
                       CommonFunctions.ToPatchString(Id, "Id", parentProperty),
                       CommonFunctions.ToPatchString(CaseId, "CaseId", parentProperty),
                       CommonFunctions.ToPatchString(CaseSettingTypeId, "CaseSettingTypeId", parentProperty),
                       CommonFunctions.ToPatchString(Value, "Value", parentProperty)
                   };
        }

        #endregion
    }
}
