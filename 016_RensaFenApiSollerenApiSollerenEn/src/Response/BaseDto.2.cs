/*
 * Base for the response DTOs. Every subclass carries a Links list of href, rel and method entries,
 * plus an EmbeddedProperties string list; neither list is created here.
 */
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public abstract class BaseDto
    {
        public List<Link> Links { get; set; }
        public List<string> EmbeddedProperties { get; set; }
    }
    public class Link
    {
        public string Href { get; set; }
        public string Rel { get; set; }
        public string Method { get; set; }
    }
}
