/*
 * Pairs a Count with a list of CaseTypeDto results; nothing ties Count to the list's length.
 */
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultCaseTypes
    {
        public int Count { get; set; }

        public List<CaseTypeDto> Result { get; set; }
    }
}
