/*
 * Groups a list of keyed enum value sets with a hash code string; no logic.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class EnumCollectionDto
    {
        public string HashCode { get; set; }

        public List<EnumDto> Enums { get; set; }
    }
}
