/*
 * Carries a communication type id and a number. It renders them either as ToPatchString entries
 * under parentProperty, or as one brace-wrapped object of only the set fields followed by a comma.
 */
#region Imports
using System.Collections.Generic;
using System.Linq;
using RensaFenBasis;
#endregion
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Communication
    /// </summary>
    public class CommunicationDto : BaseDto
    {
        #region Properties

        public int? CommunicationTypeId { get; set; }

        public string Number { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Both entries are returned unfiltered, even when a value is null.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
                   {
                       CommonFunctions.ToPatchString(CommunicationTypeId, "CommunicationTypeId", parentProperty),
                       CommonFunctions.ToPatchString(Number, "Number", parentProperty)
                   };
        }

        // PATCH FORMAT 
        // communication: { communicationTypeId: 780, number: "<number>" },
        public string ToPatchValueString()
        {
            List<string> patchString = new List<string>();

            // Only set fields are added, and the id is passed as its unwrapped int value.
            if(CommunicationTypeId != null)
            {
                patchString.Add(CommonFunctions.ToPatchValueString(CommunicationTypeId.Value, "CommunicationTypeId"));
            }
            // An empty Number is skipped like null, so when neither field is set the result is
            // "{},".
            if(!string.IsNullOrEmpty(Number))
            {
                patchString.Add(CommonFunctions.ToPatchValueString(Number, "Number"));
            }

            string joinedString = string.Join(",", patchString.Where(s => !string.IsNullOrEmpty(s)));

            joinedString = "{" + joinedString + "},";

            return joinedString;
        }

        #endregion
    }
}
