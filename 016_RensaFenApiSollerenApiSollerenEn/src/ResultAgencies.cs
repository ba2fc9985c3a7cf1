/*
 * ResultAgencies pairs a Count with a list of AgencyDto results.
 */
using System.Collections.Generic;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultAgencies
    {
        public int Count { get; set; }
        public List<AgencyDto> Result { get; set; }
    }
}
