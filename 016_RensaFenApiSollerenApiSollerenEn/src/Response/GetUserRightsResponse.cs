/*
 * GetUserRightsResponse maps the JSON "rights" array onto a list of strings.
 */
using System.Collections.Generic;
using RensaFenBasis.JsonManipulation;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class GetUserRightsResponse
    {
        [JsonCustomProperty("rights")]
        public List<string> Rights { get; set; }
    }
}
