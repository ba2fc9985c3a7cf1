/*
 * Dot-terminated abbreviation strings; the combined values concatenate the single ones in the
 * order front/rear, left/right, then outer/inner, e.g. Vorne "v." plus Links "l." gives VorneLinks
 * "v.l.".
 */
namespace DorleRix.Constants
{
	public class ReifenConstants
	{
		public const string Links = "l.";
		public const string Rechts = "r.";
		public const string Vorne = "v.";
		public const string Hinten = "h.";
		public const string VorneLinks = "v.l.";
		public const string VorneRechts = "v.r.";
		public const string HintenLinks = "h.l.";
		public const string HintenRechts = "h.r.";
		public const string VorneLinksAussen = "v.l.a.";
		public const string VorneLinksInnen = "v.l.i.";
		public const string VorneRechtsAussen = "v.r.a.";
		public const string VorneRechtsInnen = "v.r.i.";
		public const string HintenLinksAussen = "h.l.a.";
		public const string HintenLinksInnen = "h.l.i.";
		public const string HintenRechtsAussen = "h.r.a.";
		public const string HintenRechtsInnen = "h.r.i.";
		/// <summary>
		/// Ersatz breaks the single-letter pattern and starts with a capital letter.
		/// </summary>
		public const string Ersatz = "Res.";
	}
}
