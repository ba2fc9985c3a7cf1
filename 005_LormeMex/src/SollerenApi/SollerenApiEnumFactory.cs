/*
 * Resolves entries of an EnumCollectionDto, in which each enum group is found by its Key and holds
 * entries with Id, Name, Key and Description. The three GetId methods map a name, key or
 * description to an Id, and the three reverse methods map an Id back to one of those strings. Each
 * method first finds the group by enumKey, then the entry inside it.
 */
#define RELEASE_VERSION

using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using System;

namespace LormeMex.SollerenApi
{
	/// <summary>
	/// Verarbeitung von Enumerationen
	/// </summary>
	public class SollerenApiEnumFactory
	{
		private EnumCollectionDto _enumCollection;
		/// <summary>
		/// Throws if the collection is null or holds no enums, so the lookups can read
		/// _enumCollection.Enums without further null checks.
		/// </summary>
		public SollerenApiEnumFactory( EnumCollectionDto enumCollection )
		{
			_enumCollection = enumCollection;
			if ( _enumCollection?.Enums == null || _enumCollection.Enums.Count == 0 ) {
				throw new ArgumentNullException( "enumCollection" );
			}
		}

		public int? GetId( string enumKey, string description )
		{
			// Matching uses string ==, which is ordinal and case-sensitive, so "upload" does not
			// match "Upload".
			var theEnum = _enumCollection.Enums.Find( match => match.Key == enumKey );
			// A missing group, a group with null or empty values, or no matching entry returns
			// null instead of throwing.
			if ( theEnum?.Value == null || theEnum.Value.Count == 0 ) {
				return null;
			}

			var baseEnum = theEnum.Value.Find( match => match.Description == description );
			if ( baseEnum == null ) {
				return null;
			}

			return baseEnum.Id;
		}

		public int? GetIdFromName( string enumKey, string name )
		{
			var theEnum = _enumCollection.Enums.Find( match => match.Key == enumKey );
			if ( theEnum?.Value == null || theEnum.Value.Count == 0 ) {
				return null;
			}

			var baseEnum = theEnum.Value.Find( match => match.Name == name );
			if ( baseEnum == null ) {
				return null;
			}

			return baseEnum.Id;
		}

		public int? GetIdFromKey( string enumKey, string key )
		{
			var theEnum = _enumCollection.Enums.Find( match => match.Key == enumKey );
			if ( theEnum?.Value == null || theEnum.Value.Count == 0 ) {
				return null;
			}

			var baseEnum = theEnum.Value.Find( match => match.Key == key );
			if ( baseEnum == null ) {
				return null;
			}

			return baseEnum.Id;
		}

		public string GetDescription( string enumKey, int? id )
		{
			// The reverse lookups return string.Empty, not null, for a null id, a missing or empty
			// group, or an unknown id.
			if ( !id.HasValue ) return string.Empty;

			var theEnum = _enumCollection.Enums.Find( match => match.Key == enumKey );
			if ( theEnum?.Value == null || theEnum.Value.Count == 0 ) {
				return string.Empty;
			}

			var baseEnum = theEnum.Value.Find( match => match.Id == id.Value );
			if ( baseEnum == null ) {
				return string.Empty;
			}

			return baseEnum.Description;
		}

		public string GetName( string enumKey, int? id )
		{
			if ( !id.HasValue ) return string.Empty;

			var theEnum = _enumCollection.Enums.Find( match => match.Key == enumKey );
			if ( theEnum?.Value == null || theEnum.Value.Count == 0 ) {
				return string.Empty;
			}

			var baseEnum = theEnum.Value.Find( match => match.Id == id.Value );
			if ( baseEnum == null ) {
				return string.Empty;
			}

			return baseEnum.Name;
		}

		public string GetKey( string enumKey, int? id )
		{
			if ( !id.HasValue ) return string.Empty;

			var theEnum = _enumCollection.Enums.Find( match => match.Key == enumKey );
			if ( theEnum?.Value == null || theEnum.Value.Count == 0 ) {
				return string.Empty;
			}

			var baseEnum = theEnum.Value.Find( match => match.Id == id.Value );
			if ( baseEnum == null ) {
				return string.Empty;
			}

			return baseEnum.Key;
		}
	}
}
