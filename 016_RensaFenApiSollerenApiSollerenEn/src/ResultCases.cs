/*
 * Holds two result wrappers, one for tenant case states and one for cases. Each pairs a Count with
 * its list of results.
 */
using System.Collections.Generic;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultTenantCaseState
    {
        public int Count { get; set; }
        public List<TenantCaseStateDto> Result { get; set; }
    }

    public class ResultCases
    {
        public int Count { get; set; }
        public List<CaseDto> Result { get; set; }
    }
}
