using System;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;

namespace LormeMex.Gutachten
{
#pragma warning disable IDE1006 // Benennungsstile
    /// <summary>
    /// Writes report history rows; every overload ends in the private method below.
    /// </summary>
    public class GutachtenHistorieFunktionen
    {
        /// <summary>
        /// Neuer Eintrag in die Gutachten-Historie.
        /// </summary>
        /// <param name="dbEngine">Data Engine.</param>
        /// <param name="userId">User-Id.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        /// <param name="historieId">Historie-Id.</param>
        public static void NeueEintrag(DatabaseEngine dbEngine, Int32 userId, Int32 gutachtenId, Int32 historieId)
        {
            // The current time and an empty remark are used when the caller gives none.
            NeueEintrag(dbEngine, userId, gutachtenId, historieId, DateTime.Now, string.Empty);
        }

        /// <summary>
        /// Neuer Eintrag in die Gutachten-Historie.
        /// </summary>
        /// <param name="dbEngine">Data Engine.</param>
        /// <param name="userId">User-Id.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        /// <param name="historieId">Historie-Id.</param>
        /// <param name="bemerkung">Bemerkung.</param>
        public static void NeueEintrag(DatabaseEngine dbEngine, Int32 userId, Int32 gutachtenId, Int32 historieId, String bemerkung)
        {
            NeueEintrag(dbEngine, userId, gutachtenId, historieId, DateTime.Now, bemerkung);
        }

        /// <summary>
        /// Neuer Eintrag in die Gutachten-Historie.
        /// </summary>
        /// <param name="dbEngine">Data Engine.</param>
        /// <param name="userId">User-Id.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        /// <param name="historieId">Historie-Id.</param>
        /// <param name="zeit">Zeit.</param>
        public static void NeueEintrag(DatabaseEngine dbEngine, Int32 userId, Int32 gutachtenId, Int32 historieId, DateTime zeit)
        {
            NeueEintrag(dbEngine, userId, gutachtenId, historieId, zeit, string.Empty);
        }

        /// <summary>
        /// Neuer Eintrag in die Gutachten-Historie.
        /// </summary>
        /// <param name="dbEngine">Data Engine.</param>
        /// <param name="userId">User-Id.</param>
        /// <param name="gutachtenId">Gutachten-Id.</param>
        /// <param name="historieId">Historie-Id.</param>
        /// <param name="zeit">Zeit.</param>
        /// <param name="bemerkung">Bemerkung.</param>
        public static void NeueEintrag(DatabaseEngine dbEngine, Int32 userId, Int32 gutachtenId, Int32 historieId, DateTime zeit, String bemerkung)
        {
            var gutachtenHistorieData = new GutachtenHistorieData
            {
                Gu_Id = gutachtenId,
                User_Id = userId,
                Zeit = zeit,
                His_Id = historieId,
                Bemerkung = bemerkung
            };

            NeueEintrag(dbEngine, gutachtenHistorieData);
        }

        /// <summary>
        /// Neuer Eintrag in die Gutachten-Historie.
        /// </summary>
        /// <param name="dbEngine">Data Engine.</param>
        /// <param name="gutachtenHistorieData">Historie-Eintrag.</param>
        private static void NeueEintrag(DatabaseEngine dbEngine, GutachtenHistorieData gutachtenHistorieData)
        {
            if (dbEngine == null)
            {
                throw new ArgumentNullException("dbEngine", @"Database Engine wurde nicht initialisiert.");
            }

            if (gutachtenHistorieData == null)
            {
                throw new ArgumentNullException("gutachtenHistorieData", @"Eintrag für Historie wurde nicht initialisiert.");
            }

            var wasAlreadyConnected = dbEngine.IsConnected;
            if (!wasAlreadyConnected)
            {
                dbEngine.Connect();
            }

            // Check, ob der Bemerkungs-Eintrag nicht länger ist, als in der DB-Spalte vorgesehen.
            var columnInfo = new SyscolumnsDataAccess(dbEngine).Load("T_GU_HIS", "BEMERKUNG");
            if (!string.IsNullOrEmpty(gutachtenHistorieData.Bemerkung) && gutachtenHistorieData.Bemerkung.Length > columnInfo.Length)
            {
                // A remark that is too long is cut to the column length instead of failing the
                // insert. The caller's object is changed as well.
                gutachtenHistorieData.Bemerkung = gutachtenHistorieData.Bemerkung.Substring(0, columnInfo.Length);
            }

            // Historie-Eintrag speichern.
            new GutachtenHistorieDataAccess(dbEngine).SaveOnlyInsert(gutachtenHistorieData);

            // The connection is only closed if it was opened here. Without a finally block, an
            // exception while saving leaves it open.
            if (!wasAlreadyConnected)
            {
                dbEngine.Disconnect();
            }
        }
    }
#pragma warning restore IDE1006 // Benennungsstile
}
