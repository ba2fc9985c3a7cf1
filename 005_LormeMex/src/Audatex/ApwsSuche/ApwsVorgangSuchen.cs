/*
 * Links a report to a case from a web service search. SucheStarten reads the report and its first
 * vehicle from the database, closes the connection and opens a modal search form prefilled with
 * that vehicle's Fnr, Fkz and the report date. When the user picks an entry, the handler saves the
 * case and task ids against the stored report id and then passes the entry's VIN and license
 * number to the vehicle check.
 */
using System.Windows.Forms;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Ini;
using CombiPlusGui.Datenquellen;
using LormeMex.Audatex.AudapadWS;
using LormeMex.Fahrzeug;

namespace LormeMex.Audatex.ApwsSuche
{
	/// <summary>
	///     Suche in der Audatex APWS.
	/// </summary>
	public class ApwsVorgangSuchen : ErrorTextBasis
	{
		#region Felder

		private readonly int _userId;
		private readonly DatabaseEngine _dbEngine;

		/// <summary>
		/// Set by SucheStarten so the selection handler, which only receives the grid entry, knows
		/// which report to update.
		/// </summary>
		private int _gutachtenId;

		#endregion

		#region Konstruktoren

		/// <summary>
		///     Initialisiert eine neue Instanz der
		///     <see cref="ApwsVorgangSuchen" />-Klasse. 
		/// </summary>
		/// <param name="dbName">Datenbankname</param>
		/// <param name="userId">Nutzerkennung</param>
		public ApwsVorgangSuchen(string dbName, int userId)
		{
			_userId = userId;
			_dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
			ErrorText = string.Empty;
			_gutachtenId = 0;
		}

		#endregion

		#region Öffentliche Methoden

		/// <summary>
		///     Methode, startet die Suche.
		/// </summary>
		/// <param name="gutachtenId">GA_ID</param>
		public bool SucheStarten(int gutachtenId)
		{
			_gutachtenId = gutachtenId;
			_dbEngine.Connect();
			var iniLoader = new PrModulIniLoader(_dbEngine);
			var iniData = iniLoader.Load();
			var gutachtenDa = new GutachtenDataAccess(_dbEngine);
			var gutachtenData = gutachtenDa.Load(gutachtenId);

			var fahrzeugDa = new FahrzeugDataAccess(_dbEngine);
			var fahrzeugData = fahrzeugDa.GetErster(gutachtenId);
			// The connection is closed before the modal form opens; the handler opens its own
			// connection for each selection.
			_dbEngine.Disconnect();

			// Caseliste holen
			var apws = new ApwsWorkingWebservice(_dbEngine.ConnectionParams.DatabaseName, _userId);

			var caseSearchForm = new CaseSearchForm(fahrzeugData.Fnr, fahrzeugData.Fkz, gutachtenData.GuDatum, apws,
				"QapterClaims", iniData, false);
			caseSearchForm.ItemSelectionEvent += Form_ItemSelectionEvent;
			// ShowDialog blocks until the form closes, and selections raise the handler meanwhile;
			// the method returns true whether or not anything was chosen.
			caseSearchForm.ShowDialog();

			return true;
		}

		#endregion

		#region Private Methoden

		/// <summary>
		///     Eventhandler, auf den auswählen events reagieren, wird
		///     geführt
		/// </summary>
		/// <param name="caseSearchDataGridItem">
		///     data Grid Eintrag
		/// </param>
		private void Form_ItemSelectionEvent(CaseSearchDataGridItem caseSearchDataGridItem)
		{
			// A null entry or one without a task id is ignored, so nothing is saved or checked.
			if (string.IsNullOrEmpty(caseSearchDataGridItem?.TaskId))
			{
				return;
			}

			_dbEngine.Connect();

			var gutachtenApDa = new GutachtenAudaPadDataAccess(_dbEngine);
			gutachtenApDa.Save(new GutachtenAudaPadData
			{
				Gu_Id = _gutachtenId,
				CaseId = caseSearchDataGridItem.CaseId,
				TaskId = caseSearchDataGridItem.TaskId,
				Is_APWS = true
			});

			_dbEngine.Disconnect();

			// Runs after the connection has been closed again, with the same engine passed to it.
			var dbUpdate = new FahrzeugPruefFunktionen(_dbEngine);
			dbUpdate.CheckVinRegistrationNumer(_gutachtenId, caseSearchDataGridItem.Vin,
				caseSearchDataGridItem.LicenseNumber);
		}

		#endregion
	}
}
