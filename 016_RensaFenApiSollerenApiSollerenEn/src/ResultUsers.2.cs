/*
 * Pairs a Count with a list of UserDto results; nothing ties Count to the list's length.
 */
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities
{
    public class ResultUsers
    {
        public int Count { get; set; }
        public List<UserDto> Result { get; set; }
    }
}
