/*
 * Drives an external calculation case for a Gutachten through one DatCalculationWorking, created
 * in the constructor and reused by every call, so its ErrorText and ErrorResponseHtml reflect the
 * latest call. Create, update and copy show an error box on failure, while fetch, import and open
 * build their text through SetErrorText. SucheStarten is the stateful path. It stores the
 * Gutachten in _gutachtenVorgangSuchen and opens a modal search dialog. Form_ItemSelectionEvent
 * then writes the chosen task id into that stored record and saves it. The field is cleared
 * instead when a contract id already exists.
 */
using System;
using System.Windows.Forms;

using CombiPlusBasis;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using CombiPlusGui.Datenquellen;
using LormeMex.DAT.Common;
using LormeMex.DAT.Search;
using LormeMex.DAT.Working;
using LormeMex.Fahrzeug;

namespace CombiPlusInterop.DAT
{
    public class CalculateProVorgang : DatBasisInterop
    {
        /// <summary>
        /// Created once from the inherited DbName and UserId and shared by every method, so each
        /// method reads error state left by the most recent worker call.
        /// </summary>
        private readonly DatCalculationWorking _datCalculationWorking;
        /// <summary>
        /// The Gutachten being searched for. SucheStarten sets it and the selection handler reads
        /// it while the dialog is open; null makes the handler do nothing.
        /// </summary>
        private GutachtenData _gutachtenVorgangSuchen;

        public CalculateProVorgang(string dbName, int userId)
            :
            base(dbName, userId)
        {
            _datCalculationWorking = new DatCalculationWorking(DbName, UserId);
        }

        /// <summary>
        /// A dossier id above zero means success. Zero or negative is normalised to 0 and the error
        /// text is shown; for example, CreateNewCase returning -3 gives an error box and a return
        /// value of 0.
        /// </summary>
        public int CreateContract(int gutachtenId)
        {
            int dossierId = _datCalculationWorking.CreateNewCase(gutachtenId);
            ErrorText = _datCalculationWorking.ErrorText;

            if (dossierId <= 0)
            {
                MessageBox.Show(
                    $"SilverDAT 3 Kalkulation konnten nicht erstellt werden.{Environment.NewLine}{Environment.NewLine}" + ErrorText,
                    "DATonline: Kalkulation erstellen",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }

            return dossierId > 0 ? dossierId : 0;
        }

        /// <summary>
        /// Returns true only when the dossier exists. A false answer copies the worker's text. An
        /// exception is turned into text by GetExceptionText and shown, and both of these cases end
        /// in false.
        /// </summary>
        public bool IsContractExist(int gutachtenId)
        {
            try
            {
                if (_datCalculationWorking.IsDossierExist(gutachtenId))
                {
                    return true;
                }

                ErrorText = _datCalculationWorking.ErrorText;
            }
            catch (Exception ex)
            {
                ErrorText = ex.GetExceptionText();

                MessageBox.Show(
                    ErrorText,
                    "DATonline: Kalkulation erstellen",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }

            return false;
        }

        /// <summary>
        /// Same contract as CreateContract: a positive id is returned, and anything else becomes 0
        /// after the error box.
        /// </summary>
        public int UpdateContract(int gutachtenId)
        {
            int dossierId = _datCalculationWorking.UpdateCase(gutachtenId);
            ErrorText = _datCalculationWorking.ErrorText;

            if (dossierId <= 0)
            {
                MessageBox.Show(
                    $"SilverDAT 3 Kalkulation konnten nicht aktualisiert werden.{Environment.NewLine}{Environment.NewLine}" + ErrorText,
                    "DATonline: Kalkulation aktualisieren",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }

            return dossierId > 0 ? dossierId : 0;
        }

        public bool GetCalculationWithProtocol(
            int gutachtenId,
            CalculationExportFormats exportFormat,
            bool importCalculationText,
            bool importGlassCalculation,
            bool importCalculationResult)
        {
            try
            {
                // Maps the caller's format enum onto the worker's. Every value other than Text,
                // including unknown ones, falls back to Docx.
                DatCalculationExportFormats exportFormats;
                switch (exportFormat)
                {
                    case CalculationExportFormats.Docx:
                        exportFormats = DatCalculationExportFormats.Docx;
                        break;

                    case CalculationExportFormats.Text:
                        exportFormats = DatCalculationExportFormats.Txt;
                        break;

                    default:
                        exportFormats = DatCalculationExportFormats.Docx;
                        break;
                }

                bool result = _datCalculationWorking.GetCalculation(
                    gutachtenId,
                    DatenquelleUebernahmeOptionen,
                    exportFormats,
                    importCalculationText,
                    importGlassCalculation,
                    importCalculationResult
                );

                if (!result)
                {
                    SetErrorText("Kalkulationsdaten konnten nicht abgeholt werden ...");
                }

                return result;
            }
            catch (Exception ex)
            {
                // The exception path stores the full exception text only, without the worker's
                // text or response HTML.
                ErrorText = ex.ToString();
            }

            return false;
        }

        public bool ImportDossierFromFilename(int gutachtenId, string filenameDossier)
        {
            try
            {
                // The filename is passed unchanged to the worker together with the inherited
                // DatenquelleUebernahmeOptionen.
                bool result = _datCalculationWorking.ImportDossierFromFilename(gutachtenId, filenameDossier, DatenquelleUebernahmeOptionen);

                if (!result)
                {
                    SetErrorText("Kalkulationsdaten konnten nicht importiert werden ...");
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorText = ex.ToString();
            }

            return false;
        }

        public bool SucheStarten(int gutachtenId)
        {
            // The Gutachten and the vehicle are both loaded before the contract check, and the
            // Gutachten is remembered for the selection handler.
            GutachtenData gutachtenData = GetGutachten(gutachtenId);
            _gutachtenVorgangSuchen = gutachtenData;
            FahrzeugData fahrzeugData = GetFahrzeug(gutachtenId);

            // An existing contract id means no search is needed. The remembered record is dropped
            // so the handler cannot save over it, and the call reports success.
            if (gutachtenData.DatContractId != null)
            {
                _gutachtenVorgangSuchen = null;
                return true;
            }

            // The search form receives fahrzeugData.Fnr and Fkz, the report date, and a calculate
            // query for the search itself; its form settings are read through a separate valuate
            // query object.
            DatCalculateExpertAbfrage datCalculateExpertAbfrage = new DatCalculateExpertAbfrage(AuthenticationCalculate, SettingsCalculate, gutachtenId);
            CaseSearchForm caseSearchForm = new CaseSearchForm(
                fahrzeugData.Fnr,
                fahrzeugData.Fkz,
                gutachtenData.GuDatum,
                datCalculateExpertAbfrage,
                "DAT Kalkulation",
                new DatValuateExpertAbfrage(AuthenticationCalculate, SettingsCalculate, gutachtenId).GetFormSettingsFromIniFile(),
                false
            );

            // The handler must be attached before ShowDialog, which blocks until the dialog
            // closes; the selection is saved inside that call. The method returns true whether or
            // not anything was picked.
            caseSearchForm.ItemSelectionEvent += new CaseSearchForm.ItemSelection(Form_ItemSelectionEvent);
            caseSearchForm.ShowDialog();
            return true;
        }

        /// <summary>
        /// Returns nothing, so a failure is visible only through ErrorText.
        /// </summary>
        public void OpenContract(int gutachtenId, string htmlDateiname, string additionalUrl, string pageName)
        {
            bool result = _datCalculationWorking.StartSiverDAT3Side(gutachtenId, htmlDateiname, additionalUrl, pageName);

            if (!result)
            {
                SetErrorText("SilverDAT 3 - Vorgang konnte nicht gestartet werden.");
            }
        }

        /// <summary>
        /// On failure the worker's text is copied and shown. On success ErrorText keeps its
        /// previous value.
        /// </summary>
        public bool VorgangKopieren(int alteGutachtenId, int neueGutachtenId)
        {
            bool result = _datCalculationWorking.CopyDossier(alteGutachtenId, neueGutachtenId);

            if (!result)
            {
                ErrorText = _datCalculationWorking.ErrorText;

                MessageBox.Show(
                    ErrorText,
                    "DATonline: Kalkulation kopieren",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }

            return result;
        }

        /// <summary>
        /// Runs while ShowDialog blocks. It clears ErrorText and stores TaskId twice: converted
        /// with Convert.ToInt32 into DatContractId and as-is into Gnr2. It then saves the Gutachten
        /// on its own connection and hands the selection's VIN and licence number to
        /// FahrzeugPruefFunktionen for the same Gutachten.
        /// </summary>
        private void Form_ItemSelectionEvent(CaseSearchDataGridItem caseSearchDataGridItem)
        {
            if (caseSearchDataGridItem != null && _gutachtenVorgangSuchen != null)
            {
                ErrorText = string.Empty;
                _gutachtenVorgangSuchen.DatContractId = Convert.ToInt32(caseSearchDataGridItem.TaskId);
                _gutachtenVorgangSuchen.Gnr2 = caseSearchDataGridItem.TaskId;
                DatabaseEngine dataBaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
                dataBaseEngine.Connect();
                new GutachtenDataAccess(dataBaseEngine).Save(_gutachtenVorgangSuchen);
                dataBaseEngine.Disconnect();

                FahrzeugPruefFunktionen fahrzeugPruefFunktionen = new FahrzeugPruefFunktionen(dataBaseEngine);
                fahrzeugPruefFunktionen.CheckVinRegistrationNumer(
                    _gutachtenVorgangSuchen.GutachtenId,
                    caseSearchDataGridItem.Vin,
                    caseSearchDataGridItem.LicenseNumber
                );
            }
        }

        /// <summary>
        /// Prefers the worker's own error text and uses vorgabeText only when that text is empty.
        /// Any error response HTML is appended after a blank line; for example, empty worker text
        /// plus HTML gives vorgabeText, two newlines, then the HTML.
        /// </summary>
        private void SetErrorText(string vorgabeText)
        {
            ErrorText = _datCalculationWorking.ErrorText;

            if (string.IsNullOrEmpty(ErrorText))
            {
                ErrorText = vorgabeText;
            }

            if (!string.IsNullOrEmpty(_datCalculationWorking.ErrorResponseHtml))
            {
                ErrorText += Environment.NewLine + Environment.NewLine + _datCalculationWorking.ErrorResponseHtml;
            }
        }
    }
}
