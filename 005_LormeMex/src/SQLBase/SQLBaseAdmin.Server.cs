// Stands in for the server API of the native SQLBase client sqlwntm10.dll (sqlcsv, sqldsv, sqlgsi):
// the server is PostgreSQL here, reached through the Gupta.SQLBase.Data stand-in. sqlgsi writes the
// client sessions of pg_stat_activity into the reply buffer in the record layout GetProcesses reads.
using System;
using System.Collections.Generic;
using System.Text;
using Gupta.SQLBase.Data;

namespace LormeMex.SQLBase
{
    public partial class SQLBaseAdmin
    {
        /// <summary>
        /// Any other flags value produces the 160-byte process layout instead.
        /// </summary>
        const int FLAGS_CURSORS = 2;
        /// <summary>
        /// Maps each handle returned by sqlcsv to its open connection. This static state is shared
        /// by all three calls and is read and changed only under a lock on the dictionary itself.
        /// </summary>
        static readonly Dictionary<short, SQLBaseConnection> Connections = new Dictionary<short, SQLBaseConnection>();
        /// <summary>
        /// Starts at 0, so the first handle is 1. It rises by one per successful connect and
        /// handles are never given out again.
        /// </summary>
        static short _lastHandle;

        static short sqlcsv(ref short handle, string serverName, string serverKey)
        {
            // A null or empty serverKey falls back to the password SYSADM.
            var connection = new SQLBaseConnection
            {
                ConnectionString = "InitialCatalog=postgres;User=SYSADM;Password=" + (string.IsNullOrEmpty(serverKey) ? "SYSADM" : serverKey)
            };
            try
            {
                connection.Open();
            }
            catch (SQLBaseException ex)
            {
                connection.Dispose();
                // On a failed open the connection is disposed and handle is left unchanged. An
                // error code of 0 is turned into -1, so a failure is never reported as success.
                return (short)(ex.ErrorCode == 0 ? -1 : ex.ErrorCode);
            }
            lock (Connections)
            {
                // A handle is assigned only after the open succeeded.
                handle = ++_lastHandle;
                Connections[handle] = connection;
            }
            return 0;
        }

        static short sqldsv(short handle)
        {
            SQLBaseConnection connection;
            lock (Connections)
            {
                if (!Connections.TryGetValue(handle, out connection))
                    return -1;
                // The entry is removed under the lock but disposed after it, so other handles are
                // not blocked while the connection closes. An unknown handle returns -1.
                Connections.Remove(handle);
            }
            connection.Dispose();
            return 0;
        }

        static short sqlgsi(short handle, int flags, byte[] buffer, int sizeofbuffer, ref short bufferLength)
        {
            SQLBaseConnection connection;
            lock (Connections)
            {
                if (!Connections.TryGetValue(handle, out connection))
                    return -1;
            }
            bool cursors = flags == FLAGS_CURSORS;
            // Cursor records are 60 bytes and process records 160 bytes.
            int recordSize = cursors ? 60 : 160;
            int offset = 0;
            byte id = 0;
            // Lists only sessions attached to a database, oldest first.
            var command = new SQLBaseCommand("SELECT datname, usename, state FROM pg_stat_activity WHERE datname IS NOT NULL ORDER BY backend_start", connection);
            using (var reader = command.ExecuteReader())
            {
                // Stops at the end of the rows, when the next record would not fit, or after 255
                // records. For example, process records with sizeofbuffer 500 give three records:
                // 480 bytes fit, and a fourth would need 640.
                while (reader.Read() && offset + recordSize <= sizeofbuffer && id < byte.MaxValue)
                {
                    // Ids are 1-based positions in this listing, not server process ids.
                    id++;
                    string login = Convert.ToString(reader.GetValue(1));
                    if (cursors)
                    {
                        // Cursor record layout: id at 29, login at 33 (13 bytes), database name at
                        // 52 (16 bytes).
                        buffer[offset + 29] = id;
                        Put(buffer, offset + 33, 13, login);
                        Put(buffer, offset + 52, 16, Convert.ToString(reader.GetValue(0)));
                    }
                    else
                    {
                        // Process record layout: id at 22, session state at 80 (25 bytes), login
                        // at 106 (13 bytes).
                        buffer[offset + 22] = id;
                        Put(buffer, offset + 80, 25, Convert.ToString(reader.GetValue(2)));
                        Put(buffer, offset + 106, 13, login);
                    }
                    offset += recordSize;
                }
            }
            // Reports the number of bytes written, which is records times record size.
            bufferLength = (short)offset;
            return 0;
        }

        /// <summary>
        /// Copies ASCII bytes truncated to count, and non-ASCII characters become '?'. Nothing is
        /// written past the text, so shorter text leaves the rest of the field as it was.
        /// </summary>
        static void Put(byte[] buffer, int position, int count, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text ?? string.Empty);
            Array.Copy(bytes, 0, buffer, position, Math.Min(count, bytes.Length));
        }
    }
}
