/*
 * Validates the inputs for rental price requests and keeps the message of the last failed check in
 * a static property.
 */
using DorleRix.Data;

namespace LormeMex.DAT.RentalPrices
{
    /// <summary>
    /// Hilfsklasse für DAT-Mietwagenpreise
    /// </summary>
    internal class DatRentalPricesCommon
    {
        /// <summary>
        /// Static and shared by all callers; each check resets it to empty first, so it holds only
        /// the outcome of the most recent call.
        /// </summary>
        public static string ErrorText { get; private set; }

        /// <summary>
        /// Prüft die beiden Pflichtparameter auf Inhalt
        /// </summary>
        /// <param name="fahrzeug">Fahrzeugdaten</param>
        /// <param name="fahrzeugDatVin">Fahrzeugdaten aus VIN Vorgangs-Id</param>
        /// <returns></returns>
        internal static bool CheckParameter(FahrzeugData fahrzeug, FahrzeugDatVinData fahrzeugDatVin)
        {
            ErrorText = string.Empty;
            // Checks run in order and stop at the first failure, so ErrorText names only one
            // problem.
            if (fahrzeug == null || fahrzeug.Id <= 0)
            {
                ErrorText = "fahrzeug leer";
                return false;
            }
            if (fahrzeugDatVin == null || fahrzeugDatVin.GuId <= 0)
            {
                ErrorText = "fahrzeugDatVin leer";
                return false;
            }
            if (!fahrzeug.Ezulass1.HasValue)
            {
                ErrorText = "Erstzulassung leer";
                return false;
            }
            // Fails only when all four code fields are empty; a single filled field, for example
            // Ec alone, is enough to pass.
            if (string.IsNullOrEmpty(fahrzeug.Fnr) && string.IsNullOrEmpty(fahrzeug.Ec) && string.IsNullOrEmpty(fahrzeugDatVin.DatEcode) && string.IsNullOrEmpty(fahrzeugDatVin.DatContainer))
            {
                ErrorText = "DAT €uropa-Code® und/oder Marktindex sind leer";
                return false;
            }

            return true;
        }

        internal static bool CheckParameter(GutachtenData gutachten)
        {
            ErrorText = string.Empty;
            // A Gutachten id of 0 passes; only negative ids fail.
            if (gutachten == null || gutachten.GutachtenId < 0)
            {
                ErrorText = "gutachten leer";
                return false;
            }

            return true;
        }
    }
}
