using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// The BaseDto of the api application entities
    /// </summary>
    public class VersionDto
    {
        #region Properties
        /// <summary>
        /// The assembly version
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// The name of the web services database
        /// </summary>
        public string Database { get; set; }
        #endregion Properties
    }
}
