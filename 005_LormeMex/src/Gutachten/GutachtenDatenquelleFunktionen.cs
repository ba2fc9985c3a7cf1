/*
 * Reads and sets the calculation and valuation sources stored for a case. The RTF check and every
 * setter follow one connection rule: they note whether the engine was already connected, connect
 * only if it was not, and disconnect afterwards only when they opened the connection themselves,
 * so a caller's open connection stays open. The four setters first read the stored valuation
 * source id through GetFzbwDatenquelle. They then replace a missing or invalid id with a default
 * of their own and hand the result to the matching data-access setter. A separate helper builds
 * the file name for the DatVxs XML from a case number.
 */
using DorleRix.Basis;
using DorleRix.DataAccess;
using System;
using System.Globalization;

namespace LormeMex.Gutachten
{
    /// <summary>
    /// Klasse für GutachtenQuelle.
    /// </summary>
    public class GutachtenDatenquelleFunktionen
    {
        #region Ist_funktionen

        /// <summary>
        /// Prüft, ob die Kalkulation als RTF-Dokument vorliegt.
        /// </summary>
        /// <param name="dbName">Datenbankname.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        /// <returns>True, wenn die Kalkulation als RTF-Dokument vorliegt, sonst false.</returns>
        public static bool IstRtfKalkulation(string dbName, int gutachtenId)
        {
            // An empty name is rejected before any engine is built, and a null name throws the
            // same ArgumentNullException.
            if (string.IsNullOrEmpty(dbName))
                throw new ArgumentNullException("dbName", "Datenbankname ist leer.");

            // The new engine goes to the overload below, which connects it if needed and
            // disconnects it again after the read.
            DatabaseEngine dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));

            return IstRtfKalkulation(dbEngine, gutachtenId);
        }

        /// <summary>
        /// Prüft, ob die Kalkulation als RTF-Dokument vorliegt.
        /// </summary>
        /// <param name="dbEngine">Datenbankverbindung.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        /// <returns>True, wenn die Kalkulation als RTF-Dokument vorliegt, sonst false.</returns>
        public static bool IstRtfKalkulation(DatabaseEngine dbEngine, int gutachtenId)
        {
            if (dbEngine == null)
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");

            // Remembered so that the connection is closed again only if this call opened it.
            bool connected = dbEngine.IsConnected;

            if (!connected)
            {
                dbEngine.Connect();
            }

            // The source record is read while connected. The RTF test itself runs on the loaded
            // object after the disconnect.
            var gutachtenQuelle = new GutachtenDatenquelleDataAccess(dbEngine).GetQuelleKalkulation(gutachtenId);

            if (!connected)
            {
                dbEngine.Disconnect();
            }

            return gutachtenQuelle.IstRtfKalkulation();
        }
        #endregion
        #region Setzen

        /// <summary>
        /// Setzt die DAT Berechnungsquelle.
        /// </summary>
        /// <param name="dbEngine">Datenbankverbindung.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        public static void SetFzbwTabelleDat(DatabaseEngine dbEngine, int gutachtenId)
        {
            if (dbEngine == null)
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");

            bool connected = dbEngine.IsConnected;

            if (!connected)
            {
                dbEngine.Connect();
            }

            // The finally block closes a connection opened here even when the lookup or the write
            // throws.
            try
            {
                // The engine is connected at this point, so the helper skips its own connect and
                // disconnect.
                int datenquelle = GetFzbwDatenquelle(dbEngine, gutachtenId);

                // A stored source id above zero is kept unchanged. Zero, which is also what the
                // helper returns when no valuation record exists, or a negative id leads to the
                // default chosen below.
                if (datenquelle <= 0)
                {
                    var fahrzeug = new FahrzeugDataAccess(dbEngine).GetErster(gutachtenId);

                    // Both vehicle-type fields are searched for LKW after upper-casing with the
                    // invariant culture, so the match ignores case and the current culture. For
                    // example, a Fart of 'Lkw-Kipper' becomes 'LKW-KIPPER' and selects the
                    // commercial-vehicle source. Empty or null fields are skipped, and if neither
                    // field contains LKW the passenger-car source is used.
                    if ((!string.IsNullOrEmpty(fahrzeug.Fart_dat) && fahrzeug.Fart_dat.ToUpper(CultureInfo.InvariantCulture).Contains("LKW")) || (!string.IsNullOrEmpty(fahrzeug.Fart) && fahrzeug.Fart.ToUpper(CultureInfo.InvariantCulture).Contains("LKW")))
                    {
                        datenquelle = (int)GutachtenDatenquelle.FzbwDatonlineNfzKarosseriePlus;
                    }
                    else
                    {
                        datenquelle = (int)GutachtenDatenquelle.FzbwDatonlinePkwKarosseriePlus;
                    }
                }

                new GutachtenDatenquelleDataAccess(dbEngine).SetBewertungDatOnline(gutachtenId, datenquelle);
            }
            finally
            {
                if (!connected)
                {
                    dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Setzt die Schwacke Berechnungsquelle.
        /// </summary>
        /// <param name="dbEngine">Datenbankverbindung.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        public static void SetFzbwTabelleSchwacke(DatabaseEngine dbEngine, int gutachtenId)
        {
            if (dbEngine == null)
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");

            bool connected = dbEngine.IsConnected;

            if (!connected)
            {
                dbEngine.Connect();
            }

            try
            {
                int datenquelle = GetFzbwDatenquelle(dbEngine, gutachtenId);

                // Unlike the DAT setter, a missing or non-positive id always defaults to the one
                // Schwacke source, with no vehicle lookup.
                if (datenquelle <= 0)
                    datenquelle = (int)GutachtenDatenquelle.FzbwSchwacke;

                new GutachtenDatenquelleDataAccess(dbEngine).SetBewertungSchwacke(gutachtenId, datenquelle);
            }
            finally
            {
                if (!connected)
                {
                    dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Setzt die AudaPad Berechnungsquelle.
        /// </summary>
        /// <param name="dbEngine">Datenbankverbindung.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        public static void SetFzbwTabelleAudaPadWeb(DatabaseEngine dbEngine, int gutachtenId)
        {
            if (dbEngine == null)
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");

            bool connected = dbEngine.IsConnected;

            if (!connected)
            {
                dbEngine.Connect();
            }

            try
            {
                int datenquelle = GetFzbwDatenquelle(dbEngine, gutachtenId);

                // Only negative ids are corrected: a stored -1 is written as 0, while 0 and any
                // positive id pass through unchanged. This setter therefore has no default source
                // of its own.
                if (datenquelle < 0)
                    datenquelle = 0;

                new GutachtenDatenquelleDataAccess(dbEngine).SetBewertungAudaPadWeb(gutachtenId, datenquelle);
            }
            finally
            {
                if (!connected)
                {
                    dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Setzt die Altedex Bewertungs-Berechnungsquelle.
        /// </summary>
        /// <param name="dbEngine">Datenbankverbindung.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        public static void SetFzbwTabelleAltedex(DatabaseEngine dbEngine, int gutachtenId)
        {
            if (dbEngine == null)
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");

            bool connected = dbEngine.IsConnected;

            if (!connected)
            {
                dbEngine.Connect();
            }

            try
            {
                int datenquelle = GetFzbwDatenquelle(dbEngine, gutachtenId);

                // Same rule as the AudaPad setter: -1 is written as 0, and every other id is kept.
                if (datenquelle < 0)
                {
                    datenquelle = 0;
                }

                new GutachtenDatenquelleDataAccess(dbEngine).SetBewertungAltedex(gutachtenId, datenquelle);
            }
            finally
            {
                if (!connected)
                {
                    dbEngine.Disconnect();
                }
            }
        }
        #endregion

        /// <summary>
        /// Erstellt den Dateinamen für den DatVxs.
        /// </summary>
        /// <param name="gutachtenNummer">Die Gutachtennummer.</param>
        /// <returns>DB GNR als Dateinamen.</returns>
        public static string GetDatVxsDateiname(string gutachtenNummer)
        {
            // The case number is run through the plate-number helper to strip special characters
            // before the fixed upper-case suffix _VXS.XML is appended.
            return $"{LormeMex.Fahrzeug.FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(gutachtenNummer)}_VXS.XML";
        }

        /// <summary>
        /// Holt die Datenquelle-Id für die Berechnung.
        /// </summary>
        /// <param name="dbEngine">Datenbankverbindung.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        /// <returns>Die Id der Datenquelle.</returns>
        private static int GetFzbwDatenquelle(DatabaseEngine dbEngine, int gutachtenId)
        {
            // The setters call this with an open connection, so the connect and disconnect here
            // are then skipped.
            bool connected = dbEngine.IsConnected;

            if (!connected)
            {
                dbEngine.Connect();
            }

            // Stays 0 when no valuation source record is found, and the setters treat 0 as no
            // source stored.
            int fzbwId = 0;

            var gutachtenQuelleDataAccess = new GutachtenDatenquelleDataAccess(dbEngine);

            var gutachtenquelle = gutachtenQuelleDataAccess.GetQuelleBewertung(gutachtenId);

            if (gutachtenquelle != null)
            {
                fzbwId = gutachtenquelle.FzbwId;
            }

            if (!connected)
            {
                dbEngine.Disconnect();
            }

            return fzbwId;
        }
    }
}
