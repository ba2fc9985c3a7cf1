/*
 * Keeps the document rows of a Gutachten and the files they name in step: rows are added, removed
 * along with their file, or opened for viewing. Each method connects the DatabaseEngine only if it
 * was not already connected, and disconnects only in that case. Deleting and showing both load
 * every row for the Gutachten id through GetEintraege and then choose rows in memory by Gkz.
 * Saving builds a new DokumenteData and passes it to Save.
 */
namespace LormeMex.Gutachten
{
    using System;
    using System.Collections.Generic;




    using CombiPlusBasis.Common;

    using DorleRix;
    using DorleRix.Basis;
    using DorleRix.Data;
    using DorleRix.DataAccess;
    using DorleRix.Enums;
    using DorleRix.Settings;

    public class GutachtenDokumenteFunktionen
    {

        /// <summary>
        /// Deletes each document of the Gutachten whose Gkz contains dokumentDatatyp, ignoring case
        /// with the invariant culture; for "pdf", a Gkz of "FotoPDF" matches. An empty
        /// dokumentDatatyp matches every non-empty Gkz. A null one throws NullReferenceException
        /// once a non-empty Gkz is tested.
        /// </summary>
        public static void DeleteByGutachtenIdLikeDatatyp(DatabaseEngine dbEngine, int gutachtenId, string pathToDelete, string dokumentDatatyp)
        {
            if (dbEngine == null)
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");

            // disconnect records whether this call opened the connection, so that only such a
            // connection is closed again at the end.
            bool disconnect = !dbEngine.IsConnected;
            if (disconnect)
                dbEngine.Connect();

            DokumenteDataAccess dataAccess = new DokumenteDataAccess(dbEngine);
            List<DokumenteData> dokumente = dataAccess.GetEintraege(gutachtenId);
            List<DokumenteData> dokumenteToDelete = dokumente.FindAll(delegate(DokumenteData match) { return !String.IsNullOrEmpty(match.Gkz) && match.Gkz.ToLower(System.Globalization.CultureInfo.InvariantCulture).Contains(dokumentDatatyp.ToLower(System.Globalization.CultureInfo.InvariantCulture)); });

            foreach (DokumenteData eintrag in dokumenteToDelete)
            {
                // Plain concatenation adds no separator, so pathToDelete must end with one: "Pdf\"
                // plus "a.pdf" gives "Pdf\a.pdf", but "Pdf" gives "Pdfa.pdf".
                string fileName = pathToDelete + eintrag.Dateiname;
                FileManipulation.DeleteFile(fileName);
                // The file is deleted before its row.
                dataAccess.Delete(eintrag);
            }

            if (disconnect)
                dbEngine.Disconnect();
        }

        /// <summary>
        /// Works like DeleteByGutachtenIdLikeDatatyp, but Gkz must equal dokumentDatatyp apart from
        /// case, so for "pdf" the Gkz "FotoPDF" is kept and "PDF" is removed.
        /// </summary>
        public static void DeleteByGutachtenIdOnlyDatatyp(DatabaseEngine dbEngine, int gutachtenId, string pathToDelete, string dokumentDatatyp)
        {
            if (dbEngine == null)
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");

            bool disconnect = !dbEngine.IsConnected;
            if (disconnect)
                dbEngine.Connect();

            DokumenteDataAccess dataAccess = new DokumenteDataAccess(dbEngine);
            List<DokumenteData> dokumente = dataAccess.GetEintraege(gutachtenId);
            List<DokumenteData> dokumenteToDelete = dokumente.FindAll(delegate(DokumenteData match) { return !String.IsNullOrEmpty(match.Gkz) && match.Gkz.ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(dokumentDatatyp.ToLower(System.Globalization.CultureInfo.InvariantCulture)); });

            foreach (DokumenteData eintrag in dokumenteToDelete)
            {
                string fileName = pathToDelete + eintrag.Dateiname;
                FileManipulation.DeleteFile(fileName);
                dataAccess.Delete(eintrag);
            }

            if (disconnect)
                dbEngine.Disconnect();
        }

        /// <summary>
        /// Stores only a row that links fileName to the Gutachten and touches no file; Art_Id holds
        /// the enum's integer value, and AnlageText stays unset.
        /// </summary>
        public static void SaveDokumenteByGutachtenId(DatabaseEngine dbEngine, int gutachtenId, string fileName, string dokumentGkz, DokumentArtId dokumentArt)
        {
            if (dbEngine == null)
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");

            bool disconnect = !dbEngine.IsConnected;
            if (disconnect)
                dbEngine.Connect();

            DokumenteDataAccess dataAccess = new DokumenteDataAccess(dbEngine);

            DokumenteData eintrag = new DokumenteData();
            eintrag.Gu_Id = gutachtenId;
            eintrag.Dateiname = fileName;
            eintrag.Gkz = dokumentGkz;
            eintrag.Art_Id = (int)dokumentArt;

            dataAccess.Save(eintrag);

            if (disconnect)
                dbEngine.Disconnect();
        }

        /// <summary>
        /// Same as the five-parameter overload, but it also stores anlageText.
        /// </summary>
        public static void SaveDokumenteByGutachtenId(DatabaseEngine dbEngine, int gutachtenId, string fileName, string dokumentGkz, DokumentArtId dokumentArt, string anlageText)
        {
            if (dbEngine == null)
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");

            bool disconnect = !dbEngine.IsConnected;
            if (disconnect)
                dbEngine.Connect();

            DokumenteDataAccess dataAccess = new DokumenteDataAccess(dbEngine);

            DokumenteData eintrag = new DokumenteData();
            eintrag.Gu_Id = gutachtenId;
            eintrag.Dateiname = fileName;
            eintrag.Gkz = dokumentGkz;
            eintrag.Art_Id = (int)dokumentArt;
            eintrag.AnlageText = anlageText;

            dataAccess.Save(eintrag);

            if (disconnect)
                dbEngine.Disconnect();
        }

        /// <summary>
        /// Opens the file of the first row whose Gkz equals dokumentDatatyp exactly, case included,
        /// unlike the delete methods. It does nothing if no row matches, the file name is empty or
        /// the file is missing. A null dbEngine fails at IsConnected.
        /// </summary>
        public static void ShowDokument(DatabaseEngine dbEngine, int gutachtenId, string dokumentDatatyp)
        {
            bool disconnect = !dbEngine.IsConnected;
            if (disconnect)
                dbEngine.Connect();

            // The finally block closes a connection opened here even if loading or starting the
            // viewer throws.
            try
            {
                SettingsFactory settingsFactory = new SettingsFactory(dbEngine);
                BasisSettings settings = settingsFactory.GetBasisSettings();

                GutachtenDataAccess gutachtenDataAccess = new GutachtenDataAccess(dbEngine);
                GutachtenData gutachtenData = gutachtenDataAccess.Load(gutachtenId);
                DokumenteDataAccess dokumenteDataAccess = new DokumenteDataAccess(dbEngine);
                List<DokumenteData> dokumente = dokumenteDataAccess.GetEintraege(gutachtenId);
                DokumenteData eintrag = dokumente.Find(delegate(DokumenteData match) { return match.Gkz == dokumentDatatyp; });

                if (eintrag != null && !String.IsNullOrEmpty(eintrag.Dateiname))
                {
                    // The path is built from the base PDF directory in the settings, then the
                    // Gutachten's own PDF directory, then the file name.
                    string pdfFileName = System.IO.Path.Combine(settings.VerzeichnisPdf, gutachtenData.VerzeichnisPdf, eintrag.Dateiname);
                    if (System.IO.File.Exists(pdfFileName))
                    {
                        // Only Windows opens a document by its type; elsewhere the browser setting (else xdg-open) shows it.
                        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                            System.Diagnostics.Process.Start(pdfFileName);
                        else
                            new WebBrowser.WebBrowserHelper(dbEngine.ConnectionParams.DatabaseName).StartBrowser(new System.IO.FileInfo(pdfFileName).FullName);
                    }
                }
            }
            finally
            {
                if (disconnect)
                    dbEngine.Disconnect();
            }
        }
    }
}
