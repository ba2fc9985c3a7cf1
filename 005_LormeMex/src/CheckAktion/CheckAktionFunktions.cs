/*
 * Uses one database record per action as a lock shared between users. AktionStart looks up the
 * record for the requested action. If a record exists, it refuses and returns a message naming the
 * holder and the start time; otherwise it inserts a record naming the current user.
 * AktionEntfernen deletes that record. Both methods open the connection only if the caller has not
 * already done so, and they close only a connection they opened themselves.
 */
using System;
using System.Text;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;

namespace LormeMex.CheckAktion
{
    public static class CheckAktionFunktions
    {
        /// <summary>
        /// Aktion anmelden, wenn noch nicht von einem anderen User angemeldet wurde. 
        /// </summary>
        /// <param name="dbEngine">DatabaseEngine des aktuellen Clients</param>
        /// <param name="userId">Der Benutzer, der die Aktion anmelden will.</param>
        /// <param name="checkAktion">Auf welche Aktion soll geprüft werden?</param>
        /// <param name="errorText">Fehlertext, der ausgegeben werden soll, wenn gewünschte Aktion nicht verfügbar ist.</param>
        /// <returns>Aktion wurde angemeldet = true, sonst false</returns>
        public static bool AktionStart(DatabaseEngine dbEngine, int userId, DorleRix.Enums.CheckAktionEnum checkAktion, out string errorText)
        {
            if (dbEngine == null)
            {
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");
            }

            errorText = String.Empty;
            // The earlier connection state is kept so that the finally block disconnects only a
            // connection this call opened; a connection the caller opened stays open.
            bool isAlreadyConnected = dbEngine.IsConnected;
            if (!isAlreadyConnected)
            {
                dbEngine.Connect();
            }

            try
            {
                CheckAktionDataAccess checkAktionDA = new CheckAktionDataAccess(dbEngine);
                CheckAktionData checkAktionData = checkAktionDA.Load(checkAktion);

                // A record counts as present only when it is non-null and its Id is not zero.
                if (checkAktionData != null && checkAktionData.Id != 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(checkAktion.ToDescription() + "  ist zur Zeit nicht möglich! ");
                    sb.AppendLine();
                    // The {0:g} format prints the short date and short time in the current
                    // culture.
                    sb.AppendLine(string.Format("Dies wird seit dem {0:g} Uhr ", checkAktionData.Zeit));
                    sb.AppendLine(string.IsNullOrEmpty(checkAktionData.Anmelder) ? "von einem unbekannten Anwender ausgeführt." : "vom - " + checkAktionData.Anmelder + " - ausgeführt.");
                    errorText = sb.ToString();
                    return false;
                }

                UserData userData = new UserDataAccess(dbEngine).Load(userId);
                // Id is the enum value cast to int, so the lock record is keyed by that integer.
                // The holder's name comes from the user loaded by userId.
                checkAktionData = new CheckAktionData {Id = (int) checkAktion, Anmelder = userData.Name, AktionId = checkAktion, Zeit = DateTime.Now};
                checkAktionDA.SaveOnlyInsert(checkAktionData);
                return true;
            }
            finally
            {
                if (!isAlreadyConnected)
                {
                    dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Aktion löschen, die als blockade markiert ist.
        /// </summary>
        public static bool AktionEntfernen(DatabaseEngine dbEngine, DorleRix.Enums.CheckAktionEnum checkAktion)
        {
            if (dbEngine == null)
            {
                throw new ArgumentNullException("dbEngine", "Database Engine wurde nicht initialisiert.");
            }

            bool isAlreadyConnected = dbEngine.IsConnected;
            if (!isAlreadyConnected)
            {
                dbEngine.Connect();
            }

            try
            {
                CheckAktionDataAccess checkAktionDA = new CheckAktionDataAccess(dbEngine);
                CheckAktionData checkAktionData = checkAktionDA.Load(checkAktion);

                if (checkAktionData != null && checkAktionData.Id != 0)
                {
                    checkAktionDA.Delete(checkAktionData);
                }

                // The method returns true whether or not a record existed, so removing an action
                // that was never started is not an error.
                return true;
            }
            finally
            {
                if (!isAlreadyConnected)
                {
                    dbEngine.Disconnect();
                }
            }
        }
    }
}
