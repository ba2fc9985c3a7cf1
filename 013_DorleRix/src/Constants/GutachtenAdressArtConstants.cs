using CombiPlusCore;

namespace DorleRix.Constants
{
    /// <summary>
    /// This class mixes int address-role codes with string texts for address type and salutation.
    /// Zero means no role, 1 to 14 are regular roles, 100 to 102 are the other addresses, and the
    /// negative values -12, -11, -10 and -5 are special roles. A new code must not reuse any of
    /// these values. AdressArtFirma and AdressAnredeFirma both hold "Firma", so comparing a text
    /// cannot tell the address type from the salutation.
    /// </summary>
    public class GutachtenAdressArtConstants
    {
        #region Const

        /// <summary>
        /// Konstante für die Adressart ELEKTRONISCH.
        /// </summary>
        public const int EgubElektronisch = -12;

        /// <summary>
        /// Konstante für die Adressart ELEKTRONISCH als Text.
        /// </summary>
        public const string EgubElektronischText = "EGUB elektronisch";

        /// <summary>
        /// Konstante für die Adressart - Person.
        /// </summary>
        public const string AdressArtPerson = "Person";

        /// <summary>
        /// Konstante für die Adressart - Firma.
        /// </summary>
        public const string AdressArtFirma = "Firma";

        /// <summary>
        /// Konstante für die Adressanrede Herr.
        /// </summary>
        public const string AdressAnredeHerr = "Herr";

        /// <summary>
        /// Konstante für die Adressanrede Frau.
        /// </summary>
        public const string AdressAnredeFrau = "Frau";

        /// <summary>
        /// Konstante für Adressanrede Firma
        /// </summary>
        public const string AdressAnredeFirma = "Firma";

        /// <summary>
        /// Konstanten für Adressanrede Ansprechpartner bei Firma
        /// </summary>
        public const string AdressAnsprechpartnerFirma = "Damen und Herren";

        /// <summary>
        /// Konstante für die Adressart DATEV ELEKTRONISCH.
        /// </summary>
        public const int DatevElektronisch = -11;

        /// <summary>
        /// Konstante für die Adressart KFZvS
        /// </summary>
        public const int KfzVs = -10;

        /// <summary>
        /// Konstante für die Adressart INTERN.
        /// </summary>
        public const int Intern = -5;

        /// <summary>
        /// Konstante für die Adressart OHNE.
        /// </summary>
        public const int Ohne = 0;

        /// <summary>
        /// Konstante für die Adressart Versicherungsnehmer.
        /// </summary>
        public const int Versicherungsnehmer = 1;

        /// <summary>
        /// Konstante für die Adressart Anspruchsteller.
        /// </summary>
        public const int Anspruchsteller = 2;

        /// <summary>
        /// Konstante für die Adressart Versicherung.
        /// </summary>
        public const int Versicherung = 3;

        /// <summary>
        /// Konstante für die Adressart Werkstatt.
        /// </summary>
        public const int Werkstatt = 4;

        /// <summary>
        /// Konstante für die Adressart Rechtsanwalt.
        /// </summary>
        public const int Rechtsanwalt = 5;

        /// <summary>
        /// Konstante für die Adressart Besichtigungsort.
        /// </summary>
        public const int Besichtigungsort = 6;

        /// <summary>
        /// Konstante für die Adressart Beteiligtes Fz #1.
        /// </summary>
        public const int BeteiligtesFz1 = 7;

        /// <summary>
        /// Konstante für die Adressart Beteiligtes Fz #2.
        /// </summary>
        public const int BeteiligtesFz2 = 8;

        /// <summary>
        /// Konstante für die Adressart Fz-Halter.
        /// </summary>
        public const int FzHalter = 9;

        /// <summary>
        /// Konstante für die Adressart Auftraggeber.
        /// </summary>
        public const int Auftraggeber = 10;

        /// <summary>
        /// Konstante für die Adressart Schadenort.
        /// </summary>
        public const int Schadenort = 11;

        /// <summary>
        /// Konstante für die Adressart Besichtigungsort #2.
        /// </summary>
        public const int Besichtigungsort2 = 12;

        /// <summary>
        /// Konstante für die Adressart Schadenmanager.
        /// </summary>
        public const int Schadenmanager = 13;

        /// <summary>
        /// Konstante für die Adressart Referenzwerkstatt.
        /// </summary>
        public const int Referenzwerkstatt = 14;

        /// <summary>
        /// Konstante für die Adressart SonstigeAdresse1.
        /// </summary>
        public const int SonstigeAdresse1 = 100;

        /// <summary>
        /// Konstante für die Adressart SonstigeAdresse2.
        /// </summary>
        public const int SonstigeAdresse2 = 101;

        /// <summary>
        /// Konstante für die Adressart SonstigeAdresse3.
        /// </summary>
        public const int SonstigeAdresse3 = 102;

        #endregion Const
    }
}
