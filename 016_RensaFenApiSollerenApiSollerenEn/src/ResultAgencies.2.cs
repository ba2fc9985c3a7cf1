/*
 * Pairs a Count with a list of AgencyDto results; nothing ties Count to the list's length.
 */
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultAgencies
    {
        public int Count { get; set; }
        public List<AgencyDto> Result { get; set; }
    }
}
