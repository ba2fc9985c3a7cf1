/*
 * Sets an invoice's Xml_rg code from the outcome of sending it to the factoring provider.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;

namespace LormeMex.Debitoren
{
    public class RechnungsFunktionen
    {

        public static void SetStatusFactoringDienstleister(RechnungData rechnung, bool sendenErfolgreich)
        {
            // Null or unsaved invoices (Id 0 or less) are left unchanged.
            if (rechnung == null || rechnung.Id <= 0)
            {
                return;
            }

            // Rg-Xml
            // 5 Datei senden Fehler
            // 10 Datei senden

            rechnung.Xml_rg = sendenErfolgreich ? 10 : 5;
        }
    }
}
