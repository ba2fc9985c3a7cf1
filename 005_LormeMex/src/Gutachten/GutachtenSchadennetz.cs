/*
 * Finds the damage-network connection (SchadennetzVerbindungData) that applies to a Gutachten.
 * Both methods open the database connection only if it is closed, and in finally close only a
 * connection they opened themselves. They load all connections, then the Gutachten and its
 * Filiale, and match a connection by Snetz_id. From that match they return the first connection
 * with the same Partnernr and an empty Filialnr. GetSchadennetzKoop first tries an insurer
 * cooperation route when Ssh is 0 and falls back to the Filiale's own Snetz_id; GetSchadennetz
 * uses only the Filiale. Null means nothing matched.
 */
using System;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;

namespace LormeMex.Gutachten
{
    /// <summary>
    /// Schadenetz für Gutachten ermiteln
    /// </summary>
    public class GutachtenSchadennetz
    {
        /// <summary>
        /// Ermittelt die Schadennetz-Kooperationsverbindung für ein Gutachten
        /// </summary>
        /// <param name="dbEngine">DatabaseEngine-Verbindung</param>
        /// <param name="gutachtenId">Id des Gutachtens</param>
        /// <returns>Die Schadennetz-Kooperationsverbindung (falls nicht vorhanden wird null zurück gegeben)</returns>
        public SchadennetzVerbindungData GetSchadennetzKoop(DatabaseEngine dbEngine, int gutachtenId)
        {
            if (dbEngine == null)
            {
                throw new ArgumentNullException(nameof(dbEngine), "Database Engine wurde nicht initialisiert.");
            }

            // Records whether this call owns the connection, so the finally block leaves a
            // caller's open connection open.
            bool newConnection = !dbEngine.IsConnected;

            if (newConnection)
            {
                dbEngine.Connect();
            }

            try
            {
                SchadennetzVerbindungDataAccess schadennetzVerbindungDataAccess = new SchadennetzVerbindungDataAccess(dbEngine);
                var allSchadennetzVerbindungInfos = schadennetzVerbindungDataAccess.Load();
                // With no connections stored, the result is null and the Gutachten is never
                // loaded.
                if (allSchadennetzVerbindungInfos.Count == 0)
                {
                    return null;
                }

                SchadennetzVerbindungData koopVerbindung = null;
                GutachtenDataAccess gutachtenDataAccess = new GutachtenDataAccess(dbEngine);
                GutachtenData gutachten = gutachtenDataAccess.Load(gutachtenId);
                // A missing Gutachten or one with a non-positive id gives null.
                if (gutachten == null || gutachten.GutachtenId <= 0)
                {
                    return null;
                }

                //Filiale ermitteln
                FilialeDataAccess filialeDataAccess = new FilialeDataAccess(dbEngine);
                FilialeData gutachtenFiliale = filialeDataAccess.Load(gutachten.Filiale_id);

                //Erst für von der Versicherung abhängige Filialen suchen
                if (gutachten.Ssh == 0)
                {
                    VersicherungDataAccess versicherungDataAccess = new VersicherungDataAccess(dbEngine);
                    VersicherungData versicherung = versicherungDataAccess.Load(gutachten.Vunr_id);
                    if (versicherung.Koop != string.Empty)
                    {
                        StammdatenDataAccess stammdatenDataAccess = new StammdatenDataAccess(dbEngine);
                        var vuKoop = stammdatenDataAccess.GetVuKoop(versicherung.Koop);
                        // A null vuKoop makes the lifted comparison false, so the route stops
                        // here.
                        if (vuKoop?.Id > 0)
                        {
                            FilialeVuKoopDataAccess filialeVuKoopDataAccess =
                                new FilialeVuKoopDataAccess(dbEngine);
                            FilialeVuKoopData filialeVuKoop = filialeVuKoopDataAccess.Load(
                                gutachtenFiliale.Id,
                                vuKoop.Id);
                            // The Filiale, VuKoop and Schadennetz ids must all be positive before
                            // the record is used.
                            if (filialeVuKoop.Filiale_id > 0 && filialeVuKoop.Vukoop_id > 0 &&
                                filialeVuKoop.Snetz_id > 0)
                            {
                                // List.Find returns the first match or null.
                                var verbindungFiliale = allSchadennetzVerbindungInfos.Find(match => match.Id == filialeVuKoop.Snetz_id);
                                if (verbindungFiliale != null)
                                {
                                    //Suchen nach einer Verbindung, die die gleiche Partnernummer hat, die nur die Filialnr leer ist
                                    koopVerbindung = allSchadennetzVerbindungInfos.Find(
                                        match => match.Partnernr == verbindungFiliale.Partnernr && string.IsNullOrEmpty(match.Filialnr));
                                }
                            }
                        }
                    }
                }

                // Allgemeine Kooperation
                if (koopVerbindung == null && gutachtenFiliale.Snetz_id > 0)
                {
                    var verbindungFiliale = allSchadennetzVerbindungInfos.Find(match => match.Id == gutachtenFiliale.Snetz_id);
                    if (verbindungFiliale != null)
                    {
                        //Suchen nach einer Verbindung, die die gleiche Partnernummer hat, die nur die Filialnr leer ist
                        koopVerbindung = allSchadennetzVerbindungInfos.Find(
                            match => match.Partnernr == verbindungFiliale.Partnernr && string.IsNullOrEmpty(match.Filialnr));
                    }
                }

                // Null when neither route finds a partner-level entry.
                return koopVerbindung;
            }
            finally
            {
                if (newConnection)
                {
                    // Runs after every return in the try block as well as after exceptions.
                    dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Ermittelt die Schadennetz-Verbindung für ein Gutachten
        /// </summary>
        /// <param name="dbEngine">DatabaseEngine-Verbindung</param>
        /// <param name="gutachtenId">Id des Gutachtens</param>
        /// <returns>Die Schadennetz-Verbindung (falls nicht vorhanden wird null zurück gegeben)</returns>
        public SchadennetzVerbindungData GetSchadennetz(DatabaseEngine dbEngine, int gutachtenId)
        {
            if (dbEngine == null)
            {
                throw new ArgumentNullException(nameof(dbEngine), "Database Engine wurde nicht initialisiert.");
            }

            bool newConnection = !dbEngine.IsConnected;

            if (newConnection)
            {
                dbEngine.Connect();
            }

            try
            {
                SchadennetzVerbindungDataAccess schadennetzVerbindungDataAccess = new SchadennetzVerbindungDataAccess(dbEngine);
                var allSchadennetzVerbindungInfos = schadennetzVerbindungDataAccess.Load();
                if (allSchadennetzVerbindungInfos.Count == 0)
                {
                    return null;
                }

                GutachtenDataAccess gutachtenDataAccess = new GutachtenDataAccess(dbEngine);
                GutachtenData gutachten = gutachtenDataAccess.Load(gutachtenId);
                if (gutachten == null || gutachten.GutachtenId <= 0)
                {
                    return null;
                }

                SchadennetzVerbindungData koopVerbindung = null;

                //Filiale ermitteln
                FilialeDataAccess filialeDataAccess = new FilialeDataAccess(dbEngine);
                FilialeData gutachtenFiliale = filialeDataAccess.Load(gutachten.Filiale_id);

                // There is no check for Snetz_id > 0 here, so a Filiale with Snetz_id 0 matches
                // only a connection whose Id is 0.
                var verbindungFiliale = allSchadennetzVerbindungInfos.Find(match => match.Id == gutachtenFiliale.Snetz_id);
                if (verbindungFiliale != null)
                {
                    //Suchen nach einer Verbindung, die die gleiche Partnernummer hat, die nur die Filialnr leer ist
                    koopVerbindung = allSchadennetzVerbindungInfos.Find(
                        match => match.Partnernr == verbindungFiliale.Partnernr && string.IsNullOrEmpty(match.Filialnr));
                }

                // Null when the Filiale's connection or its partner-level entry is missing.
                return koopVerbindung;
            }
            finally
            {
                if (newConnection)
                {
                    dbEngine.Disconnect();
                }
            }
        }
    }
}
