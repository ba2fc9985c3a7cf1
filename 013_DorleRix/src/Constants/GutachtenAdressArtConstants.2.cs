namespace DorleRix.Constants
{
	/// <summary>
	/// [datenbank-name] entspricht Tabelle [datenbank-tabellen-name]
	/// </summary>
	public class GutachtenAdressArtConstants
	{
		/// <summary>
		/// Die ID der Elektronischen Gutachternebenkosten.
		/// </summary>
		public const int EgubElektronisch = -12;

		/// <summary>
		/// Der Name der Elektronischen Gutachternebenkosten.
		/// </summary>
		public const string EgubElektronischText = "EGUB elektronisch";

		/// <summary>
		/// RGAA.XML wird an den VERSICHERUNGSNEHMER gestellt, Art ist Person
		/// </summary>
		public const string AdressArtPerson = "Person";
		/// <summary>
		/// Values used as address type and salutation; "Firma" occurs in both roles.
		/// </summary>
		public const string AdressArtFirma = "Firma";
		public const string AdressAnredeHerr = "Herr";
		public const string AdressAnredeFrau = "Frau";
		public const string AdressAnredeFirma = "Firma";
		public const string AdressAnsprechpartnerFirma = "Damen und Herren";

		/// <summary>
		/// RGAA.XML wird an den DATEV ELEKTRONISCH gestellt.
		/// </summary>
		public const int DatevElektronisch = -11;

		/// <summary>
		/// RGAA.XML wird an den Vs24 gestellt
		/// </summary>
		public const int KfzVs = -10;

		/// <summary>
		/// Gutachterkosten von Kalkulation werden an die eigene Firma gestellt
		/// </summary>
		public const int Intern = -5;

		/// <summary>
		/// OHNE entspricht [datenbank-spalten-name-1] = 0
		/// </summary>
		public const int Ohne = 0;
		/// <summary>
		/// Ordinary party roles use the positive values 1 to 13; negative values mark the special
		/// invoice recipients listed above.
		/// </summary>
		public const int Versicherungsnehmer = 1;
		public const int Anspruchsteller = 2;
		public const int Versicherung = 3;
		public const int Werkstatt = 4;
		public const int Rechtsanwalt = 5;
		public const int Besichtigungsort = 6;
		public const int BeteiligtesFz1 = 7;
		public const int BeteiligtesFz2 = 8;
		public const int FzHalter = 9;
		public const int Auftraggeber = 10;
		public const int Schadenort = 11;
		public const int Besichtigungsort2 = 12;
		public const int Schadenmanager = 13;

		/// <summary>
		/// Other addresses start at 100 so that they stay clear of the numbered party roles.
		/// </summary>
		public const int SonstigeAdresse1 = 100;
		public const int SonstigeAdresse2 = 101;
		public const int SonstigeAdresse3 = 102;
	}
}
