/*
 * Pairs a Count with a list of TenantCaseStateDto results; nothing ties Count to the list's
 * length.
 */
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultTenantCaseState
    {
        public int Count { get; set; }

        public List<TenantCaseStateDto> Result { get; set; }
    }
}
