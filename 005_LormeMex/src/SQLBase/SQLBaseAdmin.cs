using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace LormeMex.SQLBase
{
    /// <summary>
    /// Holds one SQLBase server API connection. The constructor logs in, and Dispose must be called
    /// explicitly to log out, because the class does not implement IDisposable.
    /// </summary>
    public partial class SQLBaseAdmin
    {
        /// <summary>
        /// Each sqlgsi reply must fit into this buffer; records beyond the returned length are
        /// never read.
        /// </summary>
        const int BUFFER_SIZE = 4000;
        string _server;
        /// <summary>
        /// Zero means no connection. Dispose skips the logout in that case.
        /// </summary>
        short _handle = 0;

        /// <summary>
        /// Alle Verbindungen, Cursors und Aktivitaeten auf dem angegebenen SQLBase-Server abfragen.
        /// </summary>
        /// <remarks>
        /// Alle Informationen sind auch in der Pseudo-Table "SYSTEM.ACTIVITIES" des SQLBase-Servers abrufbar.
        /// Auf den SQLBase-Server kann mit dem Programm "ISQL32.EXE" zugegriffen werden.
        /// </remarks>
        /// <param name="server">Server-Name (alias) laut Eintrag in "ASAPI32.INI" oder in SERVER.INI von SQLBase.</param>
        public SQLBaseAdmin(string server, string password)
        {
            this._server = server;

            // sqlcsv fills _handle. A non-zero return code throws, so an instance only exists with
            // an open connection.
            short rcode = sqlcsv(ref _handle, _server, password);
            if (rcode!=0)
            {
                string eMessage = string.Format("Verbindung zum Server '{0}' konnte nicht hergestellt werden.{2}Fehlercode {1}.", server, rcode, Environment.NewLine);
                throw new ApplicationException(eMessage);
            }
        }

        /// <summary>
        /// Freigabe der Ressourcen durch Server-Logout.
        /// </summary>
        public void Dispose()
        {

            if (_handle!=0)
            {
                short rcode = sqldsv(_handle);
                if (rcode!=0)
                {
                    string eMessage = string.Format("Verbindung zum Server '{0}' konnte nicht abgebaut werden.{2}Fehlercode {1}.", _server, rcode, Environment.NewLine);
                    throw new ApplicationException(eMessage);
                }
            }
        }


        /// <summary>
        /// Liste der aktuell angemeldeten Server-Prozesse inklusive der für den Prozess geöffneten Cursors abfragen.
        /// </summary>
        /// <returns>Liste von SQLBaseAdminProcess</returns>
        public List<SQLBaseAdminProcess> GetProcesses()
        {

            List<SQLBaseAdminProcess> processList = new List<SQLBaseAdminProcess>();

            // Null-Prozess initial hinzufuegen
            SQLBaseAdminProcess noProcess = new SQLBaseAdminProcess();
            // Entry 0 is added ahead of the server's list, so cursors that report process id 0
            // find an owner instead of causing the exception below.
            noProcess.Init(0, "SQLBase");
            noProcess.Activity = "zero process";
            processList.Add(noProcess);


            // Liste der Anwendungs-Prozesse abholen
            short databuflen = 0;
            byte[] databuf = new byte[BUFFER_SIZE];
            // databuflen receives the number of bytes actually returned, and the loop below stays
            // within it.
            short rcode = sqlgsi(_handle, 32800, databuf, BUFFER_SIZE - 1, ref databuflen);

            if (rcode!=0)
            {
                string eMessage = string.Format("Server '{0}' query processes operation failed. Error code {1}.", _server, rcode);
                throw new ApplicationException(eMessage);
            }

            // Ergebnisliste in lesbare Daten wandeln
            // Schleife ist dafuer gedacht, dass auch sehr viele ProcessInfos ausgelesen werden koennen.
            // Und die verschiedene Laenge dieser Datensätze beinhaltet.
            // Die Struktur (offsetAdjustment) der Datensätze ist jedoch bekannt.
            int offsetAdjustment = 0;
            // Process records are a fixed 160 bytes each. The loop reads a record only while it
            // lies wholly within databuflen.
            while (offsetAdjustment<=(databuflen-160))
            {
                // Offsets within a record: the id is a single byte at 22, so it ranges from 0 to
                // 255. The activity is 25 bytes at 80, and the login is 13 bytes at 106.
                int index = databuf[22 + offsetAdjustment];
                string loginName = ExtractString(databuf, 106 + offsetAdjustment, 13);
                string activity = ExtractString(databuf, 80 + offsetAdjustment, 25);

                SQLBaseAdminProcess processItem = new SQLBaseAdminProcess();
                processItem.Init(index, loginName);
                processItem.Activity = activity;
                processList.Add(processItem);

                offsetAdjustment += 160;
            }


            // Cursor abholen
            databuflen = 0;
            // A fresh buffer, so no bytes from the process reply can leak into the cursor records.
            databuf = new byte[BUFFER_SIZE];
            rcode = sqlgsi(_handle, 2, databuf, BUFFER_SIZE - 1, ref databuflen);
            if (rcode != 0)
            {
                string eMessage = string.Format("Server '{0}' query cursors operation failed. Error code {1}.", _server, rcode);
                throw new ApplicationException(eMessage);
            }

            // Cursor Datensätze auslesen
            offsetAdjustment = 0;
            // Cursor records are 60 bytes each. The process id is one byte at 29, the isolation
            // level 3 bytes at 30, the login 13 bytes at 33 and the database name 16 bytes at 52.
            while (offsetAdjustment <= (databuflen - 60))
            {
                int pid = databuf[29 + offsetAdjustment];
                string isoLevels = ExtractString(databuf, 30 + offsetAdjustment, 3);
                string dbName = ExtractString(databuf, 52 + offsetAdjustment, 16);
                string loginName = ExtractString(databuf, 33 + offsetAdjustment, 13);

                SQLBaseAdminCursor cursorItem = new SQLBaseAdminCursor { ProcessId = pid, DatabaseName = dbName, IsolationLevel = isoLevels, LoginName = loginName};

                // Zum jeweiligen Prozess hinzufuegen
                var aProcess = processList.SingleOrDefault(e => e.Id == pid);
                // A cursor whose process id is not in the list aborts the whole query.
                // SingleOrDefault also throws if two processes share an id.
                if (aProcess == null)
                {
                    string eMessage = string.Format("No process for the cursor process={0}, database={1}, user={2}, isolation={3}.", pid, dbName, loginName, isoLevels);
                    throw new ApplicationException(eMessage);
                }

                aProcess.AddCursor(cursorItem);

                offsetAdjustment += 60;
            }

            return processList;
        }



        #region "Helpers"

        /// <summary>
        /// Beim Einlesen der Server Daten-Datenstruktur werden einige Strings nicht mit null-character abgeschlossen
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="startPosition"></param>
        /// <param name="count"></param>
        /// <returns>ASCII-String</returns>
        private string ExtractString(byte[] buffer, int startPosition, int count)
        {
            // Copies exactly count bytes and drops every zero byte, so short fields and fields
            // without a terminator both come out without padding. Each byte becomes the char with
            // the same code.
            string asciiString = string.Empty;
            for (int i = startPosition; i < startPosition + count; i++)
            {
                if (buffer[i] != 0)
                    asciiString += Convert.ToChar(buffer[i]);
            }
            return asciiString;
        }

        #endregion



        #region "DLL Imports"

        /// <summary>
        /// This function is used to allocate a SQLBase Server API Connection resource and attach it to a particular SQLBase Server
        /// </summary>
        /// <param name="handle">On return, contains the resource identifier of the newly created connection.</param>
        /// <param name="serverName">A string naming the Server to which the connection is to be established.</param>
        /// <param name="serverKey">Optional password check (if the key has been specified at configuration file)</param>
        /// <returns></returns>
        // stands in: SQLBaseAdmin.Server.cs
        // static extern short sqlcsv(ref short handle, string serverName, string serverKey);


        /// <summary>
        /// This function is used to disconnect from a SQLBase Server and free all connection resources.
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        // stands in: SQLBaseAdmin.Server.cs
        // static extern short sqldsv(short handle);


        /// <summary>
        /// This function is used to get information from the Server.
        /// The Client application has to allocate memory area to buffer to receive the information.
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="flags">Bit flags to select server information</param>
        /// <param name="buffer">On return buffer will hold the information for the Client</param>
        /// <param name="sizeofbuffer">Size of the buffer area specified by the Client</param>
        /// <param name="bufferLength">sqlgsi will return its actual reply data length in variable pointed by this parameter</param>
        /// <returns></returns>
        // stands in: SQLBaseAdmin.Server.cs
        // static extern short sqlgsi(short handle, int flags, byte[] buffer, int sizeofbuffer, ref short bufferLength);


        /// <summary>
        /// This function is used to abort (kill) a Session (Connection) at the SQLBase Server.
        /// It is possible to kill any other Session in the database instance.
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="processId"></param>
        /// <returns></returns>
        [DllImport("sqlwntm10.dll")]
        static extern short sqlsab(short handle, short processId);


        /// <summary>
        /// This function is used to send a backup command to the Server.
        /// The Backup Server does a database backup into a backup archive file. 
        /// An open database can be backed up and made available for digital recovery (DR).
        /// </summary>
        /// <param name="handle">Connection</param>
        /// <param name="dbname">Name of the database the Client wants to back up. The default database connection can be used by giving NULL as the dbname.</param>
        /// <param name="dbnamel">Name length. dbnamel must be set to 0 for null terminated dbname.</param>
        /// <param name="bkpdir">Defines the path to directory where the backup archive file will be created. 
        /// If bkpdir == NULL, the backup archive file will be created into default backup archive directory under the server's working directory. The path in bkpdir is relative to the server's working directory.
        /// If bkpdir contains a path not available at the server, an error code 12332 is returned.
        /// Special case if bkpdirl is zero. If bkpdirl is zero, bkpdir is assumed to be a NULL terminated string. This setting should be in every programming language except C and C++.
        /// </param>
        /// <param name="bkpdirl">Length of the bkpdir string. Setting this to 0 assumes that bkpdir is a NULL terminated string.</param>
        /// <param name="local">Defines which database accessing method the backup process will use.
        /// If local == 0, the backup process will create a new database access connection server side. This is required when the Client and Server are on different hosts.
        /// If local != 0, the backup process will use the Clients database connection. In this case connection handle 'handle' must not be NULL.
        /// </param>
        /// <param name="over">Overwrite existing archive file.
        /// 0 -> If an old archive file with same filename as used by backup process exists, an error code 12313 is returned.
        /// != 0 -> An old archive with same filename will be overwritten. This is useful for a 'full_database' backup when space saving is the object.
        /// </param>
        /// <returns></returns>
        [DllImport("sqlwntm10.dll")]
        static extern short sqlbss(short handle, string dbname, int dbnamel, string bkpdir, int bkpdirl, short local, short over);



        /// <summary>
        /// This function is used to get default database name
        /// </summary>
        /// <param name="server">Name (alias) of the SQLBase server.</param>
        /// <param name="buffer">sqldbn stores default database name here.</param>
        /// <param name="sizeofbuffer">Size of the buffer area specified by the Client.</param>
        /// <returns></returns>
        [DllImport("sqlwntm10.dll")]
        static extern short sqldbn(string server, byte[] buffer, int sizeofbuffer);

        #endregion

    }



    /// <summary>
    /// One open cursor as read from the server. GetProcesses leaves Message unset.
    /// </summary>
    public class SQLBaseAdminCursor
    {        

        /// <summary>
        /// Verbindungs-Id
        /// </summary>
        public int ProcessId { get; set; }


        /// <summary>
        /// Datenbankname
        /// </summary>
        public string DatabaseName { get; set; }


        /// <summary>
        /// Isolations-Level
        /// </summary>
        public string IsolationLevel { get; set; }


        /// <summary>
        /// Anmeldename
        /// </summary>
        public string LoginName { get; set; }


        /// <summary>
        /// CursorStatement
        /// </summary>
        public string Message { get; set; }

    }
}
