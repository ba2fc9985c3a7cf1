/*
 * Reports as text how many server processes are connected to one database on a SQLBase server. It
 * first validates the stored server and database names. It then lists the processes through
 * LormeMex.SQLBase.SQLBaseAdmin and counts those whose Database matches, ignoring case. An empty
 * return string means both names were set, no exception occurred and no matching connection was
 * found.
 */
using LormeMex.SQLBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CombiPlusInterop
{
    public class SQLBaseAdmin
    {
        private string _serverName = string.Empty;
        private string _dbName = string.Empty;

        public SQLBaseAdmin(string sqlbaseServerName, string sqlbaseDatabaseName)
        {
            _serverName = sqlbaseServerName;
            _dbName = sqlbaseDatabaseName;
        }

        /// <summary>
        /// Prüft ob noch Datenbank-Connections offen stehen 
        /// </summary>
        public string CheckConnections()
        {
            StringBuilder summary = new StringBuilder();
            // Both checks run, so both messages can appear. Any message here skips the server
            // query.
            if (string.IsNullOrEmpty(_serverName))
            {
                summary.AppendLine("Servername ist nicht bekannt.");
            }
            if (string.IsNullOrEmpty(_dbName))
            {
                summary.AppendLine("Datenbankname ist nicht bekannt.");
            }

            if (summary.Length == 0)
            {
                try
                {
                    // Created with an empty database name, so processes are listed for the whole
                    // server and filtered by name below.
                    LormeMex.SQLBase.SQLBaseAdmin sqlBaseAdmin = new LormeMex.SQLBase.SQLBaseAdmin(_serverName, string.Empty);
                    List<SQLBaseAdminProcess> sqlbaseProcesses = sqlBaseAdmin.GetProcesses();
                    // Disposed as soon as the process list has been read, before the filtering.
                    sqlBaseAdmin.Dispose();
                    if (sqlbaseProcesses.Count > 0)
                    {
                        // Compares upper-cased names, so "demo" and "DEMO" match. One match gives
                        // the singular message; two matches give the plural message with the count
                        // 2.
                        List<SQLBaseAdminProcess> processFound = sqlbaseProcesses.FindAll(match => match.Database.ToUpper().Equals(_dbName.ToUpper()));
                        if (processFound.Count > 0)
                        {
                            if (processFound.Count == 1)
                            {
                                summary.AppendLine(string.Format("Es ist eine Verbindung zur Datenbank {1} offen.", processFound.Count, _dbName));
                            }
                            else
                            {
                                summary.AppendLine(string.Format("Es sind {0} Verbindungen zur Datenbank {1} offen.", processFound.Count, _dbName));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On failure the summary holds the exception message and, if there is one, the
                    // inner exception's message. A non-empty result can therefore also mean the
                    // check itself failed.
                    summary.AppendLine(ex.Message);
                    if (ex.InnerException != null)
                    {
                        summary.AppendLine();
                        summary.AppendLine("Inner Exception: ");
                        summary.AppendLine(ex.InnerException.Message);
                    }
                }
            }

            return summary.ToString();
        }
    }
}
