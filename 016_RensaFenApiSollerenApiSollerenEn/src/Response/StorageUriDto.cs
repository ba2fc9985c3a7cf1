/*
 * Carries a storage URI string with an optional time until which it is valid.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class StorageUriDto
    {
        #region properties
        public string Uri { get; set; }
        public DateTime? ValidUntil { get; set; }
        #endregion properties
    }
}
