/*
 * Pairs a string key with its list of BaseEnumDto values; no logic.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class EnumDto
    {
        public string Key { get; set; }
        public List<BaseEnumDto> Value { get; set; }
    }
}
