/*
 * ResultCaseTypes pairs a Count with a list of CaseTypeDto results.
 */
using System.Collections.Generic;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultCaseTypes
    {
        public int Count { get; set; }
        public List<CaseTypeDto> Result { get; set; }
    }
}
