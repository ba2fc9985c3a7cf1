namespace LormeMex.Fahrzeug
{
    #region Using directives

    using System;

    using System.Windows.Forms;
    using CombiPlusCore;

    using DorleRix.Basis;
    using DorleRix.DataAccess;
    using DorleRix.Data;

    using _Cursor = System.Windows.Forms.Cursor;
    #endregion


    #region "FahrzeugPruefFunktionen"

    /// <summary>
    /// Fahrzeugspezifische Fehlerüberprüfungen.
    /// </summary>
    public class FahrzeugPruefFunktionen : ErrorTextBasis
    {
        private readonly DatabaseEngine _dbEngine;

        private const string FahrzeugVorhandenText = "Zu diesem Fahrzeug ist bereits ein Vorgang vorhanden. \r\n\r\nDoppelte Vorgänge können auf der Maske GUTACHTEN überprüft werden.";

        #region Constructors (2)

        /// <summary>
        /// Fahrzeugspezifische Fehlerüberprüfungen.
        /// </summary>
        /// <param name="dbName">
        /// Name des ODBC-Datenbankeintrags, der in der Datenbankverknüpfung verwendet wird.
        /// </param>
        public FahrzeugPruefFunktionen(string dbName)
        {
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
        }

        /// <summary>
        /// Fahrzeugspezifische Fehlerüberprüfungen.
        /// </summary>
        /// <param name="dbEngine">
        /// aktuell verwendete Datenbankverbindung
        /// </param>
        public FahrzeugPruefFunktionen(DatabaseEngine dbEngine)
        {
            _dbEngine = dbEngine;
        }

        #endregion Constructors

        #region Methods (3)

        /// <summary>
        /// Prüfen, ob zu diesem Fahrzeug bereits ein Vorgang vorhanden ist.
        /// </summary>
        /// <param name="gutachtenId">Die gv_id des aktuell bearbeiteten Gurtachtens.</param>
        /// <param name="vin">Die VIN des aktuellen Vorgangs.</param>
        /// <param name="registrationNumber">Das amtliche Kennzeichen des aktuellen Vorgangs.</param>
        public void CheckVinRegistrationNumer(int gutachtenId,
                                              string vin,
                                              string registrationNumber)
        {
            // Clear any earlier result first, so a call that returns early reports no hit.
            ErrorText = string.Empty;

            // With neither VIN nor plate there is nothing to compare, and no connection is opened.
            if (string.IsNullOrEmpty(vin) &
                string.IsNullOrEmpty(registrationNumber))
            {
                return;
            }

            _Cursor.Current = Cursors.WaitCursor;

            // Connect only if the caller has not already; only then disconnect in finally, so a
            // connection owned by the caller is left open.
            bool connect = !_dbEngine.IsConnected;
            if (connect)
            {
                _dbEngine.Connect();
            }

            try
            {
                bool found = false;

                var settings = new EinstellungenDataAccess(_dbEngine).GetEinstellungData();

                if (!string.IsNullOrEmpty(vin))
                {
                    // The VIN check runs first; a VIN hit skips the plate check, so the message
                    // names only the VIN.
                    found = CheckVin(gutachtenId, vin);
                }

                // The plate check is skipped when the setting FzDaten_FKz_Pruefung_aus is not 0,
                // and when the VIN already found a case.
                if (settings.FzDaten_FKz_Pruefung_aus.Equals(0) &&
                    !found &
                    !string.IsNullOrEmpty(registrationNumber))
                {
                    found = CheckRegistrationNumber(gutachtenId, registrationNumber);
                }

                if (found)
                {
                    // Reset the wait cursor before the modal dialog, so it does not stay up while
                    // the message is shown.
                    _Cursor.Current = Cursors.Default;
                    MessageBox.Show(ErrorText + Environment.NewLine + FahrzeugVorhandenText,
                                    "VIN / Kennzeichen prüfen ...",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
            }
            finally
            {
                if (connect)
                {
                    _dbEngine.Disconnect();
                }

                _Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prüfen, ob zum dieser Vin (Fahrgestellnummer) eine Vorgang vorhanden ist.
        /// </summary>
        /// <param name="gutachtenId">Die gv_id des aktuell bearbeiteten Gurtachtens</param>
        /// <param name="vin">Die VIN des aktuellen Vorgangs.</param>
        /// <returns>
        /// True, wenn es bereits einen Vorgang zu der VIN gibt.
        /// False, wenn keine Vorgang zu der VIN gibt.
        /// </returns>
        /// <remarks>
        /// Bei Neuanlage wird gutachtenId immer null sein
        /// </remarks>
        private bool CheckVin(int gutachtenId,
                              string vin)
        {
            ErrorText = string.Empty;

            string errorText = $"Fahrzeug-Ident.-Nr. {vin}{Environment.NewLine}";

            // An id of 0 means a case not yet saved; then no check is done and the result is
            // false.
            if (gutachtenId == 0 ||
                string.IsNullOrEmpty(vin))
            {
                return false;
            }

            // Same rule as in the caller: only a connection opened here is closed again here.
            bool connect = !_dbEngine.IsConnected;
            
            try
            {
                if (connect)
                {
                    _dbEngine.Connect();
                }

                // Vorgang in EGUW?
                var exportList = new ExportVorgangDataAccess(_dbEngine).LoadVin(vin);
                // A case in the export data counts as a duplicate even when it belongs to this
                // report, since no id is compared here.
                if (exportList != null &&
                    exportList.Count > 0)
                {
                    ErrorText = errorText;
                    return true;
                }

                // Vorgang in Gutachten vorhanden?
                var gutachten = new FahrzeugDataAccess(_dbEngine).LoadVin(vin);
                if (gutachten?.Count == 0)
                {
                    return false;
                }

                // Drop the report being edited itself, so saving a report again does not flag its
                // own VIN.
                var gutachen = gutachten.FindAll(match => match.Id != gutachtenId);
                if (gutachen?.Count == 0)
                    return false;

                ErrorText =errorText;
                return true;
            }
            finally
            {
                if (connect && _dbEngine.IsConnected)
                {
                    _dbEngine.Disconnect();
                }

            }
        }


        /// <summary>
        /// Prüfen, ob zum dieser amltl. Kennzeichen eine Vorgang vorhanden ist.
        /// </summary>
        /// <param name="gutachtenId">Die gv_id des aktuell bearbeiteten Gurtachtens</param>
        /// <param name="registrationNumber">Das amtliche Kennzeichen des aktuellen Vorgangs.</param>
        /// <returns>
        /// True, wenn es bereits einen Vorgang zu der amtl. Kennzeichen gibt.
        /// False, wenn keine Vorgang zu der amltl. Kennzeichen gibt.
        /// </returns>
        /// <remarks>
        /// Bei Neuanlage wird gutachtenId immer null sein
        /// </remarks>
        private bool CheckRegistrationNumber(int gutachtenId,
                                             string registrationNumber)
        {
            ErrorText = string.Empty;

            string errorText = $"amtl. Kennzeichen {registrationNumber}{Environment.NewLine}";

            if (gutachtenId == 0 ||
                string.IsNullOrEmpty(registrationNumber))
            {
                return false;
            }

            bool connect = !_dbEngine.IsConnected;

            try
            {
                if (connect)
                {
                    _dbEngine.Connect();
                }

                // Both the plate as entered and its form without special characters are passed, so
                // "AB-C 12" and "ABC12" can both match.
                string registrationNumberClear = FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(registrationNumber);

                // Vorgang in EGUW?
                var exportList = new ExportVorgangDataAccess(_dbEngine).LoadRegistrationNumber(registrationNumber, registrationNumberClear);
                if (exportList != null &&
                    exportList.Count > 0)
                {
                    ErrorText = errorText;
                    return true;
                }

                // Vorgang in Gutachten vorhanden?
                var gutachten = new FahrzeugDataAccess(_dbEngine).LoadRegistrationNumber(registrationNumber, registrationNumberClear);

                if (gutachten?.Count == 0)
                {
                    return false;
                }

                // Excludes the current report, as in CheckVin.
                var gutachen = gutachten.FindAll(match => match.Id != gutachtenId);
                if (gutachen?.Count == 0)
                    return false;

                ErrorText = errorText;
                return true;
            }
            finally
            {
                if (connect && _dbEngine.IsConnected)
                {
                    _dbEngine.Disconnect();
                }

            }
        }

        #endregion Methods

    }
    #endregion
}
