/*
 * Exports the text rows of one of two database tables, T_CPTEXTE or T_SSHTEXTE, to an XML file in
 * the transfer directory named in the basis settings. Each public method connects the shared
 * DatabaseEngine, loads rows through GetTextListe, writes them through SaveToFile and disconnects
 * in a finally block. Unexpected failures are rethrown inside an exception naming the export. An
 * empty list or an old file that cannot be deleted returns false and leaves a message in
 * ErrorText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Settings;

namespace LormeMex.Export
{
    public class ExportTexte : ErrorTextBasis
    {
        /// <summary>
        /// Kept for the lifetime of the instance, but connected only around each export call.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        private const string FilenameSshTexte = "TEXTESSH.xml";

        private const string FilenameCppTexte = "TEXTECPP.xml";

        private const string TableNameCppTexte = "T_CPTEXTE";
        private const string TableNameSshTexte = "T_SSHTEXTE";


        public ExportTexte(string dbName)
        {
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            ErrorText = string.Empty;
        }

        public bool ExportCppTexte()
        {
            // Cleared first so that a message from an earlier call does not survive a successful
            // export.
            ErrorText = string.Empty;
            try
            {
                _dbEngine.Connect();
                var cppTextList = GetTextListe(TableNameCppTexte);
                return SaveToFile(TableNameCppTexte, cppTextList);
            }
            catch (Exception exc)
            {
                // Adds context to any failure, including one from Connect; a false result from
                // SaveToFile is not an exception and is returned unchanged.
                throw new Exception("Export CPP-Texte", exc);
            }
            finally
            {
                // Disconnect is called only while the engine reports a connection, which matters
                // when the exception came from Connect itself.
                if (_dbEngine.IsConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        public bool ExportSshTexte()
        {
            ErrorText = string.Empty;
            try
            {
                _dbEngine.Connect();
                var sshTextList = GetTextListe(TableNameSshTexte);
                return SaveToFile(TableNameSshTexte, sshTextList);
            }
            catch (Exception exc)
            {
                throw new Exception("Export SSH-Texte", exc);
            }
            finally
            {
                if (_dbEngine.IsConnected)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        private List<TexteData> GetTextListe( string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
            {
                tableName = TableNameCppTexte;
            }

            // Null, empty or unknown names fall back to the CPP table. The check uses ToUpper, so
            // "t_sshtexte" still selects T_SSHTEXTE.
            if (tableName.ToUpper() != TableNameSshTexte && tableName.ToUpper() != TableNameCppTexte)
            {
                tableName = TableNameCppTexte;
            }
            var textListe = new TexteDataAccess(_dbEngine).Load(tableName);

            // Rows are changed in place, so the returned list carries Titel wherever Text was null
            // or empty.
            foreach (var text in textListe)
            {
                // wenn leer wird vom anderen xml er Titel genommen, wichtig für xml-export
                if (string.IsNullOrEmpty(text.Text))
                {
                    text.Text = text.Titel;
                }
            }

            return textListe;
        }


        private bool SaveToFile(string tableName, List<TexteData> textListe)
        {
            if (textListe?.Count == 0)
            {
                ErrorText = "Liste mit den Texten ist leer." + Environment.NewLine +
                            "Datei konnte nicht erstellt werden.";
                return false;
            }

            var aktiveSettings = new SettingsFactory(_dbEngine).GetBasisSettings();

            string filename;
            // Uses the same case-insensitive test as GetTextListe: T_SSHTEXTE writes TEXTESSH.xml,
            // and every other name writes TEXTECPP.xml, both inside VerzeichnisTransfer.
            if (tableName.ToUpper() == TableNameSshTexte)
            {
                filename = System.IO.Path.Combine(aktiveSettings.VerzeichnisTransfer, FilenameSshTexte);
            }
            else
            {
                filename = System.IO.Path.Combine(aktiveSettings.VerzeichnisTransfer, FilenameCppTexte);
            }
            
            if (FileManipulation.FileExists(filename))
            {
                // DeleteFile reports a problem as a non-empty string, which ends the method with
                // false before anything is written.
                var errorText = FileManipulation.DeleteFile(filename);
                if (!string.IsNullOrEmpty(errorText))
                {
                    ErrorText = "Datei " + filename + Environment.NewLine + errorText;
                    return false;
                }
            }

            XmlFileManipulation.SaveAsXmlFile(textListe, filename, true);
            // The result is whether the file exists after saving, not a status from SaveAsXmlFile.
            return FileManipulation.FileExists(filename);
        }
    }
}
