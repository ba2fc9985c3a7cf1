/*
 * Lets a user pick a case for a Gutachten in a search dialog and links the chosen case to it.
 * SucheStarten reads the Pr settings, the Gutachten and its first vehicle over a short-lived
 * connection. It then opens CaseSearchForm modally with the vehicle's Fnr and Fkz and the GuDatum.
 * When the form raises its selection event, the handler saves the Gutachten–case link and checks
 * the case's VIN and licence number. The handler reads _gutachtenId, so SucheStarten must set it
 * before the dialog opens.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Ini;
using CombiPlusGui.Datenquellen;
using LormeMex.Altedex;
using LormeMex.Fahrzeug;
using DialogResult = System.Windows.Forms.DialogResult;

namespace LormeMex.Altedex.Suche
{
    public class AltedexVorgangSuchen : ErrorTextBasis
    {
        private readonly int _userId;
        private readonly DatabaseEngine _dbEngine;
        /// <summary>
        /// Written by SucheStarten and read by the selection handler while the dialog is open;
        /// stays 0 until a search starts.
        /// </summary>
        private int _gutachtenId;

        public AltedexVorgangSuchen(string dbName, int userId)
        {
            _userId = userId;
            _dbEngine =  new DatabaseEngine(new DatabaseConnectionParams(dbName));

            ErrorText = string.Empty;
            _gutachtenId = 0;
        }

        public bool SucheStarten(int gutachtenId)
        {
            _gutachtenId = gutachtenId;

            _dbEngine.Connect();
            var pr = new PrModulIniLoader(_dbEngine).Load();
            var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            var fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
            // The connection is closed before the dialog opens; the handler reconnects for its own
            // save.
            _dbEngine.Disconnect();

            var altedexWorking = new AltedexWorking(_dbEngine.ConnectionParams.DatabaseName, _userId);
            var caseSearchForm = new CaseSearchForm(fahrzeug.Fnr, fahrzeug.Fkz, gutachten.GuDatum, altedexWorking, "SilverDAT 3 Expert Partner", pr, true);

            caseSearchForm.ItemSelectionEvent += Form_ItemSelectionEvent;

            // The dialog's result is not examined, so the method returns true once it closes.
            caseSearchForm.ShowDialog();
            return true;
        }

        private void Form_ItemSelectionEvent(CaseSearchDataGridItem caseSearchDataGridItem)
        {
            // A null item or an empty CaseId ends the handler without saving or checking anything.
            if (string.IsNullOrEmpty(caseSearchDataGridItem?.CaseId))
            {
                return;
            }
            else
            {
                _dbEngine.Connect();
                new GutachtenAltedexDataAccess(_dbEngine).Save(new DorleRix.Data.GutachtenAltedexData()
                {
                    Gu_Id = this._gutachtenId,
                    Case_Id = caseSearchDataGridItem.CaseId
                });
                _dbEngine.Disconnect();

                // Runs only after the link is saved and the connection closed again.
                var fahrzeugPruefen = new FahrzeugPruefFunktionen(_dbEngine);
                fahrzeugPruefen.CheckVinRegistrationNumer(this._gutachtenId, caseSearchDataGridItem.Vin,
                    caseSearchDataGridItem.LicenseNumber);
            }
        }
    }
}
