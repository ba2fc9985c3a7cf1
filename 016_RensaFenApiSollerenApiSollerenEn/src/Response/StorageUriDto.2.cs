/*
 * Holds a URI string with an optional time it stays valid until.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class StorageUriDto
	{
		public string Uri { get; set; }
		public DateTime? ValidUntil { get; set; }
	}
}
