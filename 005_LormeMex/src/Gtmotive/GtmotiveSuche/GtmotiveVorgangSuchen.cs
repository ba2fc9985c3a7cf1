/*
 * Opens a search dialog for gt motive cases, prefilled from the report and its first vehicle. When
 * the user selects a case, its ID is stored as the vehicle's calculation and the VIN and plate are
 * checked. The class owns its engine, built from the database name. It connects only around each
 * database step, so no connection stays open while the modal dialog waits.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Ini;
using CombiPlusGui.Datenquellen;
using LormeMex.Fahrzeug;
using System.Windows.Forms;

namespace LormeMex.Gtmotive.GtmotiveSuche
{
    public class GtmotiveVorgangSuchen : ErrorTextBasis
    {
        private readonly int _userId;

        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// This is set by SucheStarten and read by the selection handler, so a selection is always
        /// saved against the report last searched.
        /// </summary>
        private int _gutachtenId;

        public GtmotiveVorgangSuchen(string dbName, int userId)
        {
            _userId = userId;
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            ErrorText = string.Empty;
            _gutachtenId = 0;
        }

        #region public Methods

        /// <summary>
        /// Returns true in every case. The database reads finish and the engine disconnects before
        /// the dialog opens. ShowDialog blocks until the form closes, and selection events are
        /// handled during that time.
        /// </summary>
        public bool SucheStarten(int gutachtenId)
        {
            _gutachtenId = gutachtenId;
            _dbEngine.Connect();
            var data = new PrModulIniLoader(_dbEngine).Load();

            var gutachtenData = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            var fahrzeugData = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
            _dbEngine.Disconnect();

            var ws = new GtmotiveWorkingWebservice(_dbEngine.ConnectionParams.DatabaseName, _userId);
            var form = new CaseSearchForm(fahrzeugData.Fnr, fahrzeugData.Fkz, gutachtenData.GuDatum, ws, "gt motive", data, true);
            form.ItemSelectionEvent += Form_ItemSelectionEvent;
            form.ShowDialog();
            return true;
        }

        #endregion


        #region private Methods

        /// <summary>
        /// A null item or an empty Description is ignored. Otherwise the Description is saved as
        /// the CalculationId, with Gkz set to 0.
        /// </summary>
        private void Form_ItemSelectionEvent(CaseSearchDataGridItem caseSearchDataGridItem)
        {
            if (string.IsNullOrEmpty(caseSearchDataGridItem?.Description)) return;

            _dbEngine.Connect();
            new FahrzeugGtmotiveDataAccess(_dbEngine).Save(new FahrzeugGtmotiveData { GuId = _gutachtenId, Gkz = 0, CalculationId = caseSearchDataGridItem.Description });
            _dbEngine.Disconnect();

            // Runs after the disconnect and is given the same engine along with the selected VIN
            // and licence number.
            new FahrzeugPruefFunktionen(_dbEngine).CheckVinRegistrationNumer(_gutachtenId, caseSearchDataGridItem.Vin, caseSearchDataGridItem.LicenseNumber);
        }

        #endregion
    }
}
