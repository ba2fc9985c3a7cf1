/*
 * BaseDto gives each derived DTO a list of Link entries, each with Href, Rel and Method, plus a
 * list of embedded property names.
 */
using RensaFenBasis.JsonManipulation;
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
