/*
 * Drives a DAT valuation dossier for one report: creating it and opening the SilverDAT page,
 * checking that it exists, copying it to another report, importing its XML or a dossier file,
 * fetching report documents, a quick valuation and the taxation type. Nearly all work is delegated
 * to one DatValuateWorking built for the same database and user; the methods here convert options
 * through ValuateExportFactory, copy the worker's error text into ErrorText and show message
 * boxes. VorgangSuchen and Form_ItemSelectionEvent share the pending report in
 * _gutachtenVorgangSuchen, which links a case picked in the search dialog to that report.
 */
using System;
using System.Windows.Forms;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using CombiPlusGui.Datenquellen;
using LormeMex.DAT.Search;
using LormeMex.DAT.Working;
using LormeMex.Fahrzeug;
using LormeMex.Gutachten;
using DorleRix.Data;
using LormeMex.DAT.Enums;


namespace CombiPlusInterop.DAT
{
    public class ValuateNGVorgang : DatBasisInterop
    {
        private readonly DatValuateWorking _datValuateWorking;
        /// <summary>
        /// Set by VorgangSuchen before the search dialog opens and read by the selection handler,
        /// which does nothing while it is null.
        /// </summary>
        private GutachtenData _gutachtenVorgangSuchen;

        // Public -------------------------------
        public ValuateNGVorgang(string dbName, int userId)
            : base(dbName, userId)
        {
            _gutachtenVorgangSuchen = null;
            _datValuateWorking = new DatValuateWorking(DbName, UserId);
        }

        // Aufgaben -----------------------------
        // - Neuen Druckvorgang erstellen
        public bool VorgangErstellen(int gutachtenId)
        {
            var dossierId = _datValuateWorking.CreateDossier(gutachtenId);
            // ErrorText is overwritten even on success, so a positive dossier id together with a
            // worker error text still makes the method return false, after the SilverDAT page has
            // been opened.
            ErrorText = _datValuateWorking.ErrorText;
            if (dossierId <= 0)
                MessageBox.Show("SilverDAT 3 Bewertung konnten nicht erstellt werden." + Environment.NewLine + Environment.NewLine + ErrorText, "DATonline: Bewertung erstellen", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            if (dossierId > 0)
                _datValuateWorking.StartSiverDAT3Side(dossierId);

            return dossierId > 0 && string.IsNullOrEmpty(ErrorText);
        }

        // - Vorgang vorhanden ?
        public bool IstVorgangVorhanden(int gutachtenId)
        {
            // On a missing dossier, SetErrorText prefers the worker's own message and uses the
            // given text only as a fallback.
            var vorhanden = _datValuateWorking.IsDossierExist(gutachtenId);
            if (!vorhanden)
                SetErrorText("Bewertungsvorgang konnten bei DAT nicht gefunden werden ...");
            return vorhanden;
        }
        public bool VorgangXmlAbholenUndImportieren(int gutachtenId, bool bewertungErgebnisWert, InteropAddOnsValue interopAddOnsValue, bool importValuateResult)
        {
            // The expert flag is true only for InteropAddOnsValue.Expert; the transfer options
            // come from the base class.
            var ret = _datValuateWorking.GetValuate(gutachtenId, bewertungErgebnisWert, interopAddOnsValue == InteropAddOnsValue.Expert, DatenquelleUebernahmeOptionen, importValuateResult);
            if (!ret)
                SetErrorText("Bewertungsdaten konnten nicht exportiert werden ...");
            return ret;
        }

        // - Neuen Vorgang holen
        public bool VorgangBericheAbholenNeu(int gutachtenId, bool certificate, InteropExportProduct interopExportProduct, InteropValuateNgValueIndication interopValueIndication, InteropAddOnsValue interopAddOnsValue, InteropAddOnsValueIndicationBaseCheckAndLeasingReturnReport interopAddOnsValueBaseCheckAndLeasing, InteropAddOnsValueIndicationValuationExpertiseAndEstimationCertificate interopAddOnsValueValuationAndEstimation, InteropAddOnsValueTaxationType interopAddOnsValueTaxationType, InteropAddOnsLayouts interopAddOnsLayout)
        {
            // All nine options are converted before the request, so any unmapped value throws
            // ArgumentOutOfRangeException out of this method and no documents are requested.
            var exportProductUrkunde = ValuateExportFactory.GetExportProductUrkunde(interopExportProduct);
            var exportProductWeitereSeiten = ValuateExportFactory.GetExportProductWeitereSeiten(interopExportProduct);
            var addOnsProduct = ValuateExportFactory.GetAddOnsProduct(interopExportProduct);
            var addOnsValueIndicationEvaluation = ValuateExportFactory.GetAddOnsValueIndicationEvaluation(interopValueIndication);
            var addOnsValue = ValuateExportFactory.GetAddOnsValue(interopAddOnsValue);
            var addOnsValueLeasingBaseCheck = ValuateExportFactory.GetAddOnsValueBaseCheckAndLeasing(interopAddOnsValueBaseCheckAndLeasing);
            var addOnsValueCertificateValuation = ValuateExportFactory.GetAddOnsValueValuationAndEstimation(interopAddOnsValueValuationAndEstimation);
            var addOnsValueTaxationType = ValuateExportFactory.GetAddOnsValueTaxationType(interopAddOnsValueTaxationType);
            var addOnsLayout = ValuateExportFactory.GetAddOnsLayout(interopAddOnsLayout);

            var ret = _datValuateWorking.GetValuateDocuments(
                gutachtenId, 
                certificate,
                addOnsValueIndicationEvaluation,
                exportProductUrkunde,
                exportProductWeitereSeiten,
                addOnsProduct,
                addOnsValue,
                addOnsValueLeasingBaseCheck,
                addOnsValueCertificateValuation,
                addOnsValueTaxationType,  
                addOnsLayout);
            // Unlike the other methods, failure here copies the worker's text as is, with no
            // fallback message and no HTML response appended.
            if (!ret)
                ErrorText = _datValuateWorking.ErrorText;
            return ret;
        }

        public bool VorgangBafaBerichtAbholen(int gutachtenId, bool blankLayout)
        {
            // The BAFA export uses fixed options: no certificate flag, replacement value, DAT
            // valuation, the version-bounded empty base-check value, dealer procurement prices and
            // standard taxation; only the layout depends on the argument, blank giving
            // WithoutValue and otherwise the list layout without photos.
            var exportProductUrkunde = DatValuateExportEnums.ExportProduct.SilverDatBewertungUrkunde;
            var addOnsProduct = DatValuateExportEnums.AddOnsProduct.BewertungUndProtokoll;
            var addOnsLayout = blankLayout ? DatValuateExportEnums.AddOnsLayouts.WithoutValue : DatValuateExportEnums.AddOnsLayouts.ListenayoutOhneFotos;

            var ret = _datValuateWorking.GetBafaValuateDocuments(
                gutachtenId,
                false,
                DatValuateExportEnums.AddOnsValueIndicationEvaluation.Wiederbeschaffungswert,
                exportProductUrkunde,
                addOnsProduct,
                DatValuateExportEnums.AddOnsValue.ValuateDatBewertung,
                DatValuateExportEnums.AddOnsValueIndicationBaseCheckAndLeasingReturnReport.WithoutValueUntilVersion181,
                DatValuateExportEnums.AddOnsValueIndicationValuationExpertiseAndEstimationCertificate.EinkaufsPreise,
                DatValuateExportEnums.AddOnsValueTaxationType.Regelbesteuerung,
                addOnsLayout);
            if (!ret)
                SetErrorText("BAFA-Bewertung konnte nicht exportiert werden ...");
            return ret;
        }

        public bool VorgangSuchen(int gutachtenId)
        {
            var gutachtenData = GetGutachten(gutachtenId);
            _gutachtenVorgangSuchen = gutachtenData;

            var fahrzeug = GetFahrzeug(gutachtenId);

            // A report already linked to a DAT valuation needs no search; the pending report is
            // cleared so a later selection event cannot overwrite the link.
            if (gutachtenData.DatBewertungId != null)
            {
                _gutachtenVorgangSuchen = null;
                return true;
            }

            var datValuateExpertAbfrage = new DatValuateExpertAbfrage(
                AuthenticationValuate,
                SettingsValuate,
                gutachtenId);
            // The search dialog is seeded with the vehicle's Fnr and Fkz, the report date, the
            // query object and the form settings that object reads from an ini file.
            var iniFile = datValuateExpertAbfrage.GetFormSettingsFromIniFile();

            var saveCaseForm = new CaseSearchForm(
                fahrzeug.Fnr,
                fahrzeug.Fkz,
                gutachtenData.GuDatum,
                datValuateExpertAbfrage,
                "DAT Bewertung",
                iniFile,
                false);

            // Event abonnieren
            saveCaseForm.ItemSelectionEvent += Form_ItemSelectionEvent;
            // ShowDialog is modal; the method returns true whether or not a case was picked.
            saveCaseForm.ShowDialog();
            return true;
        }

        // - Vorgang kopieren ?
        public bool VorgangKopieren(int alteGutachtenId, int neueGutachtenId)
        {
            // An error message box appears only for a negative dossier id, while success requires
            // a positive id.
            var dossierId = _datValuateWorking.CopyDossier(alteGutachtenId, neueGutachtenId);
            if (dossierId < 0)
            {
                ErrorText = _datValuateWorking.ErrorText;
                MessageBox.Show(ErrorText, "DATonline: Bewertung kopieren", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return dossierId > 0;
        }

        // - Schnellbewertung
        public double SchnellBewertung(int gutachtenId)
        {
            // The result is written to the report history whether or not the worker reported an
            // error; in that case the history holds the error text instead of the price.
            var quickValuation = _datValuateWorking.GetQuickValuation(gutachtenId);
            ErrorText = _datValuateWorking.ErrorText;
            SaveSchnellBewertungInHistory(gutachtenId, quickValuation);
            return Convert.ToDouble(quickValuation);
        }

        // - Steuerkennzeichen
        public int GetTaxationType(int gutachtenId)
        {
            var taxationType = _datValuateWorking.GetTaxationType(gutachtenId);
            // Reduces the taxation type to a flag: 1 for TaxationTypes.Brutto, 0 for any other
            // value.
            return taxationType == TaxationTypes.Brutto ? 1 : 0;
        }

        // - Kompletten Dossier importieren
        public bool ImportDossierFromFilename(int gutachtenId, string filenameDossier, bool bewertungErgebnisWert)
        {
            // Exceptions from the import are caught; their full ToString text, stack trace
            // included, becomes ErrorText and the method returns false.
            try
            {
                if (_datValuateWorking.ImportDossierFromFilename(gutachtenId, filenameDossier, bewertungErgebnisWert, DatenquelleUebernahmeOptionen))
                    return true;

                SetErrorText("Bewertungsdaten konnten nicht importiert werden ...");
            }
            catch (Exception exception)
            {
                ErrorText = exception.ToString();
            }
            return false;
        }



        // Private -------------------------------
        private void SaveSchnellBewertungInHistory(int gutachtenId, decimal salesPriceGross)
        {
            var databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            databaseEngine.Connect();
            var currencyCode = new EinstellungenDataAccess(databaseEngine).GetWaehrungskennzeichen();

            // The F format gives two decimals in the current culture with the currency code
            // appended, so 12345.6 with code EUR becomes 12345.60EUR where the decimal separator
            // is a dot; a non-empty ErrorText is stored instead.
            var value = string.IsNullOrEmpty(ErrorText) ? string.Format("{0:F}{1}", salesPriceGross, currencyCode) : ErrorText;
            GutachtenHistorieFunktionen.NeueEintrag(databaseEngine, UserId, gutachtenId, 192, value);

            databaseEngine.Disconnect();
        }

        private void Form_ItemSelectionEvent(CaseSearchDataGridItem caseSearchDataGridItem)
        {
            // Ignores a missing selection and any event arriving when no report is pending, such
            // as after VorgangSuchen returned early.
            if (caseSearchDataGridItem == null || _gutachtenVorgangSuchen == null)
                return;

            // The chosen case's TaskId becomes the report's DAT valuation id and the whole report
            // record is saved, so a later VorgangSuchen sees the link and skips the dialog.
            _gutachtenVorgangSuchen.DatBewertungId = Convert.ToInt32(caseSearchDataGridItem.TaskId);
            var databaseEngine = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            databaseEngine.Connect();
            new GutachtenDataAccess(databaseEngine).Save(_gutachtenVorgangSuchen);
            databaseEngine.Disconnect();

            // evtl. andere FIN / amtl. Kennzeichen übernehmen
            new FahrzeugPruefFunktionen(databaseEngine).CheckVinRegistrationNumer(_gutachtenVorgangSuchen.GutachtenId, caseSearchDataGridItem.Vin, caseSearchDataGridItem.LicenseNumber);
        }

        private void SetErrorText(string vorgabeText)
        {
            // Builds the message in three steps; for example, with an empty worker text and an
            // HTML response present, the result is the default text, a blank line, then the HTML.
            ErrorText = _datValuateWorking.ErrorText;
            if (string.IsNullOrEmpty(ErrorText))
                ErrorText = vorgabeText;
            if (!string.IsNullOrEmpty(_datValuateWorking.ErrorResponseHtml))
                ErrorText += Environment.NewLine + Environment.NewLine + _datValuateWorking.ErrorResponseHtml;
        }
    }
}
