/*
 * Runs the import as a modal dialog and hands its result back to the caller. Each Start call opens
 * a new database engine, loads the module settings through it and builds an ObrilixEgubImportForm,
 * which starts the import work from its own constructor. ShowDialog blocks until that form is
 * closed. The form's ErrorText is then copied here, and its ImportErrorValue is returned.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Ini;
using System;

namespace LormeMex.Obrilix.Egub
{
    public class ObrilixEgubImport : ErrorTextBasis
    {
        private readonly string _dbName;
        private readonly int _userId;

        public ObrilixEgubImport(string dbName, int userId)
        {
            // A null or an empty name is rejected here, so no engine is ever built without a
            // database name.
            if (string.IsNullOrEmpty(dbName))
            {
                throw new ArgumentNullException("dbName", "Datenbankname ist leer");
            }
            _dbName = dbName;
            _userId = userId;
        }

        public ObrilixEgubErrors Start(int firmaId, int filialeId, DateTime? zeitraumAb, DateTime? zeitraumBis)
        {
            var engine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));

            var loader = new PrModulIniLoader(engine);
            var iniData = loader.Load();

            var formImport = new ObrilixEgubImportForm(iniData, _dbName, _userId, firmaId, filialeId, zeitraumAb, zeitraumBis);
            formImport.ShowDialog();
            ErrorText = formImport.ErrorText;

            return formImport.ImportErrorValue;
        }

        /// <summary>
        /// This overload also passes an import directory to the form. The form applies it only when
        /// it is non-empty.
        /// </summary>
        public ObrilixEgubErrors Start(int firmaId, int filialeId, DateTime? zeitraumAb, DateTime? zeitraumBis,
            string importVerzeichnis)
        {
            var engine = new DatabaseEngine(new DatabaseConnectionParams(_dbName));

            var loader = new PrModulIniLoader(engine);
            var iniData = loader.Load();

            var formImport = new ObrilixEgubImportForm(iniData, _dbName, _userId, firmaId, filialeId, zeitraumAb, zeitraumBis, importVerzeichnis);
            formImport.ShowDialog();
            ErrorText = formImport.ErrorText;

            return formImport.ImportErrorValue;
        }
    }
}
