/*
 * AgencyDto holds an agency's id and name. ToPatchList emits add operations for both under the
 * given parent, with string.Empty in place of a null field.
 */
using RensaFenBasis.JsonManipulation;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class AgencyDto : BaseDto
    {
        public int? Id { get; set; }

        public string Name { get; set; }

        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
                {
                    CommonFunctions.ToPatchString(Id, nameof(Id), parentProperty),
                    CommonFunctions.ToPatchString(Name, nameof(Name), parentProperty),
                };
        }
    }
}
