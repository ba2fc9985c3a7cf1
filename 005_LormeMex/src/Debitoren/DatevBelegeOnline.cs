/*
 * Copies a generated PDF into the DATEV Belege Online folder when that export is enabled, then
 * writes an invoice history entry. PdfKopieren opens the connection only if it is closed, and
 * closes it again on each exit path when it opened it. It returns an empty string on success or
 * when the export is off, and an error text otherwise.
 */
using System;
using System.IO;
using System.Text;
using CombiPlusBasis.Common;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using LormeMex.Gutachten;

namespace LormeMex.Debitoren
{
    public class DatevBelegeOnline
    {
        public static string PdfKopieren(DatabaseEngine dbEngine, int userId, GutachtenData gutachten, DateTime? fakturaDatum, bool istStornoRechnung, string dateiname)
        {
            if (dbEngine == null)
            {
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");
            }

            // True means this method owns the connection; a connection the caller already opened
            // is left open.
            bool autoVerbinden = !dbEngine.IsConnected;
            if (autoVerbinden)
            {
                dbEngine.Connect();
            }

            EinstellungData einstellungen = new EinstellungenDataAccess(dbEngine).GetEinstellungData();
            // This early return lies outside the try/finally, so it must disconnect itself.
            if (!einstellungen.DATEV_BelegeOnline)
            {
                if (autoVerbinden)
                {
                    dbEngine.Disconnect();
                }

                //zurück ohne Kopieren
                return string.Empty;
            }

            try
            {
                string error = string.Empty;

                var firmaAccess = new FirmaDataAccess(dbEngine);
                var firma = firmaAccess.Load(gutachten.Firma_id);

                // A missing fakturaDatum falls back to the current date; yyyy gives four digits
                // and MM pads the month, so month 3 becomes "03".
                string jahr = string.Format("{0:yyyy}", fakturaDatum ?? DateTime.Now); 
                string monat = string.Format("{0:MM}", fakturaDatum ?? DateTime.Now); 

                // Target folder layout is base path, then year, then month, then the company's
                // Name.
                string destDir = Path.Combine(einstellungen.DATEV_BelegeOnlinePfad, jahr, monat, firma.Name);
                FileManipulation.CheckExistAndCreatePath(destDir);
                // Success of the create call is judged by testing again whether the folder exists.
                if (!FileManipulation.DirectoryExists(destDir))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Fehler beim Kopieren der Datei für DATEV Belege Online. ");
                    sb.AppendLine("Verzeichnis " + destDir + " konnte nicht erstellt werden. ");

                    return sb.ToString();
                }

                // Source is the PDF base folder plus the Gutachten's own subfolder; the copy keeps
                // the same file name in destDir.
                string datiPfad = Path.Combine(einstellungen.Verzeichnis_Pdfs, gutachten.VerzeichnisPdf, dateiname);
                string neueDateiName = Path.Combine(destDir, dateiname);

                // CopyFile reports failure by returning non-empty text.
                error = FileManipulation.CopyFile(datiPfad, neueDateiName, true);
                if (!string.IsNullOrEmpty(error))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Fehler beim Kopieren der Datei für DATEV Belege Online. ");
                    sb.AppendLine("Datei " + dateiname + " konnte nicht ins Verzeichnis " + destDir + " kopiert werden. ");
                    sb.AppendLine(error);

                    return error;
                }

                // A history entry is written only after a successful copy; a storno invoice gets
                // the reversal status instead.
                if (istStornoRechnung)
                {
                    GutachtenHistorieFunktionen.NeueEintrag(dbEngine, userId, gutachten.GutachtenId, (int)EGutachtenprozessStatus.StornoRechnungLexwareErstellt);    
                }
                else
                {
                    GutachtenHistorieFunktionen.NeueEintrag(dbEngine, userId, gutachten.GutachtenId, (int)EGutachtenprozessStatus.RechnungLexwareErstellt);
                }

                return string.Empty;
            }
            finally
            {
                // Runs for every return and exception inside the try, including the error returns.
                if (autoVerbinden)
                {
                    dbEngine.Disconnect();
                }
            }
        }
    }
}
