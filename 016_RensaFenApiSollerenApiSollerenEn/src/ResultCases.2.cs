/*
 * Pairs a Count with a list of CaseDto results; nothing ties Count to the list's length.
 */
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultCases
    {
        public int Count { get; set; }
        public List<CaseDto> Result { get; set; }
    }
}
