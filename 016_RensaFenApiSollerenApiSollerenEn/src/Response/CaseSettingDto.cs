/*
 * Holds one typed setting value for a case and turns all four of its fields into patch entries
 * under a given parent property. The entries keep declaration order, and null or empty results are
 * not filtered out.
 */
using System;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CaseSettingDto : BaseDto
    {
        public Int32? Id { get; set; }
        public Int32? CaseId { get; set; }
        public Int32? CaseSettingTypeId { get; set; }
        public String Value { get; set; }

        public List<string> ToPatchList(string parentProperty)
        {
            return new List<string>
            {
                Id.ToPatchString("Id", parentProperty),
                CaseId.ToPatchString("CaseId", parentProperty),
                CaseSettingTypeId.ToPatchString("CaseSettingTypeId", parentProperty),
                Value.ToPatchString("Value", parentProperty)
            };
        }
    }
}
