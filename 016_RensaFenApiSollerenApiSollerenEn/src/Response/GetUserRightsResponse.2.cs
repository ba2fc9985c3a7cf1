/*
 * Wraps a list of right strings, which stays null unless set.
 */
using RensaFenApiSolleren.ApiSolleren.Entities.JoyDoc;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class GetUserRightsResponse
    {
        public List<string> Rights { get; set; }
    }
}
