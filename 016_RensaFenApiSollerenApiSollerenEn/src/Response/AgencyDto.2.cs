/*
 * Carries an agency's id and name and turns both into add operations for a JSON Patch list.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class AgencyDto : BaseDto
    {
        public int? Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// A null Id or Name gives an empty entry, so the returned list always has exactly two
        /// items.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            var patchList = new List<string>
                        {
                            CommonFunctions.ToPatchString(this.Id, "Id", parentProperty),
                            CommonFunctions.ToPatchString(this.Name, "Name", parentProperty),
                        };
            return patchList;

        }
    }
}
