using System.Collections.Generic;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultTenantCaseState
    {
        public int Count { get; set; }
        public List<TenantCaseStateDto> Result { get; set; }
    }

    /// <summary>
    /// Unlike the other result wrappers, this one carries no Count at all.
    /// </summary>
    public class ResultCases
    {
        public List<CaseDto> Result { get; set; }
    }
}
