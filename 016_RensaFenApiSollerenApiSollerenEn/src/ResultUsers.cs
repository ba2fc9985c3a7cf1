/*
 * ResultUsers pairs a Count with a list of UserDto results.
 */
using System.Collections.Generic;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultUsers
    {
        public int Count { get; set; }
        public List<UserDto> Result { get; set; }
    }
}
