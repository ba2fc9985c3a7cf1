/*
 * Two static helpers for vehicle data: one strips a registration plate down to uppercase letters,
 * umlauts and digits, and the other turns a short emission class code into its full text. Both
 * return an empty string for null or empty input and keep no state.
 */
namespace LormeMex.Fahrzeug
{
    using System;

    public class FahrzeugFunktionen
    {
        #region Public Methods

        /// <summary>
        /// Gibt ein Kennzeichen ohne Sonderzeichen zurück.
        /// </summary>
        /// <param name="kennzeichen">Das Kennzeichen aus Vorgang oder EGUW</param>
        public static string GetKennzeichenOhneSonderzeichen(string kennzeichen)
        {
            if (string.IsNullOrEmpty(kennzeichen))
                return string.Empty;

            string cleandStr = string.Empty;
            // Only these characters survive; spaces, hyphens and other marks are dropped, so "m-ab
            // 123" becomes "MAB123".
            string allowedChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÜ0123456789";
            // Uppercasing first lets lowercase letters match the allowed set; ToUpper uses the
            // current culture.
            string upperStr = kennzeichen.ToUpper();

            for (int i = 0; i <  upperStr.Length; i++)
            {
                var currentChar = upperStr[i];
                if (allowedChars.IndexOf(currentChar) >= 0)
                    cleandStr += currentChar.ToString();
            }

            return cleandStr;
       }

    
        /// <summary>
        /// Umwandlung von abgekürzter Schadstoffklession in Volltext
        /// </summary>
        /// <param name="emissionClass">abgekürzte Schadstoffklasse</param>
        /// <returns>Schadstoffklasse als Volltext</returns>
        public static string ConvertToSchadstoffKlasse(string emissionClass)
        {
            if (string.IsNullOrEmpty(emissionClass))
                return string.Empty;

            // Matching is case-insensitive through ToUpper, so "eu6d" gives "Euro 6d"; the 6d and
            // 6d TEMP classes have only EU forms, with no E form.
            switch (emissionClass.ToUpper())
            {
                case "E1":
                case "EU1":
                    return "Euro 1";
                case "E2":
                case "EU2":
                    return "Euro 2";
                case "E3":
                case "EU3":
                    return "Euro 3";
                case "E4":
                case "EU4":
                    return "Euro 4";
                case "E5":
                case "EU5":
                    return "Euro 5";
                case "E6":
                case "EU6":
                    return "Euro 6";
                case "EU6D":
                    return "Euro 6d";
                case "E6T":
                case "EU6T":
                    return "Euro 6 TEMP";
                case "EU6DT":
                    return "Euro 6d TEMP";
                case "OK":
                    return "ohne Katalysator";
                case "UK":
                    return "ungeregelter Katalysator";
            }

            // A code that is not listed comes back unchanged in its original casing, e.g. "EU7"
            // returns "EU7".
            return emissionClass;
        }

        #endregion Public Methods

        public FahrzeugFunktionen() { }
    }
}
