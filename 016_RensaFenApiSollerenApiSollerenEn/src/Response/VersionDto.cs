/*
 * Carries a version string and a database string, with no logic of its own.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class VersionDto
    {
        public string Version { get; set; }
        public string Database { get; set; }
    }
}
