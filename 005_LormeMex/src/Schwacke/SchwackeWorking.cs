/*
 * Runs the exchange of one report's vehicle with a remote repair-calculation and valuation web
 * service and writes the results back into the database and the report's file directory. Login
 * stores a login id and token in the report's FahrzeugSchwackeData row. The Create methods send
 * the vehicle and open the returned browser URL, the Get methods fetch the finished result and
 * save the whole response as an XML file, and the SaveDataFrom methods read that file back into
 * vehicle, equipment, result and marker records. So for each kind the order is Create, then work
 * in the browser, then Get, then SaveDataFrom. The row persists session state between calls, and
 * CheckLoginData with SaveStatusCode drives the retry loops. Every helper opens the shared
 * database engine for its own step and closes it again, and failures are reported through
 * ErrorText.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Data;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.Datenquellen;
using LormeMex.Fahrzeug;
using LormeMex.Gutachten;
using LormeMex.Kalkulation;
using LormeMex.WebBrowser;
using RensaFen.Schwacke;
using RensaFen.Schwacke.Calculation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace LormeMex.Schwacke
{
    /// <summary>
    ///   Klasse <c>SchwackeWorking</c> für Schwacke Funktionalitäten
    /// </summary>
    public class SchwackeWorking : ErrorTextBasis
    {
        /// <summary>
        /// Selects the stored interface credentials in GetLoginData, builds the hourly-rate
        /// description in GetBezeichnungLohnfaktoren and is written into the report history entry.
        /// </summary>
        private readonly int _userId;
        /// <summary>
        /// One engine is shared by every method. Each helper connects for its own step and
        /// disconnects afterwards, most of them in a finally block. After a Save,
        /// RecordsAffectedNonQuery is read from this engine to judge success.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;
        /// <summary>
        /// Each file name is appended to settings.VerzeichnisPdf plus gutachten.VerzeichnisSchwacke
        /// by plain concatenation, so both directory strings must already end with a separator.
        /// GetRepairCalculation writes this file and SaveDataFromRepairCalculation reads it back.
        /// </summary>
        public const string SchwackeVorgangDateiname = "SchwackeVorgang.xml";
        /// <summary>
        /// Holds the decoded ERE XML from the calculation response. The converter chain reads it
        /// from disk.
        /// </summary>
        public const string SchwackeEreXmlDateiname = "SchwackeEreXml.xml";
        public const string SchwackeKalkulationDateiname = "SchwackeKalkulation.xml";
        /// <summary>
        /// pdftotext produces this file at the end of the converter chain. It is deleted before
        /// each conversion and imported as calculation text when requested.
        /// </summary>
        public const string SchwackeKalkulationTextDateiname = "SchwackeKalkulation.txt";
        /// <summary>
        /// The stylesheet is looked up in the application directory, not in the report directory.
        /// </summary>
        public const string SchwackeBatchEreXmlToTextDateiname = "erexml2txt.xsl";
        /// <summary>
        /// Written by GetVehicleValuation and read back by SaveDataFromVehicleValuation.
        /// </summary>
        public const string SchwackeBewertungVorgangDateiname = "SchwackeBewertungVorgang.xml";

        /// <summary>
        /// Initialisiert eine neue Instanz des <see cref="SchwackeWorking"/> Klasse.
        /// </summary>
        /// <param name="dbName">Datenbankname.</param>
        /// <param name="userId">BenutzerId.</param>
        public SchwackeWorking(string dbName, int userId)
        {
            _userId = userId;
            // Only builds the engine from the database name. No connection is opened until a
            // method needs one.
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
        }

        /// <summary>
        /// Schwacke.Net: Der Funktionsaufruf dient der vorab Registrierung des Gutachtens.
        /// Aus der Datenbank werden die Login-, Konzern-ID- und Händlernummer ermittelt.
        /// Die weitere Bearbeitung kann nur erfolgen, wenn die Registrierung erfolgreich durchgeführt wurde.
        /// </summary>
        /// <param name="gutachtenId">Gutachten-ID</param>
        /// <returns>
        ///   <c>true</c> wenn eine Registrierung erfolgreich ist; sonst, <c>false</c>.
        /// </returns>
        public bool Login(int gutachtenId)
        {
            // Credentials are checked before anything else. When they are missing or incomplete,
            // GetLoginData has already set ErrorText.
            if (!GetLoginData(out var userName, out var password, out var corporateGroupId, out var dealerNumber))
                return false;

            // Only settings is needed here. A null settings means the load failed, and
            // LoadCommonData has already set ErrorText.
            LoadCommonData(gutachtenId, out var settings, out var gutachten, out var fahrzeug, out var ergebnis);
            if (settings == null) return false;
            // The credentials go into the settings object because the web service wrapper below is
            // built from these settings.
            settings.Username = userName;
            settings.Password = password;
            settings.CorporateGroupId = corporateGroupId;
            settings.DealerNumber = dealerNumber;

            // The active flag is checked only after the settings were loaded, so a failed load
            // reports its own error and not this one.
            if (!settings.IstAktiv)
            {
                ErrorText = "Schnittstelle zu SchwackeNET nicht aktiv";
                return false;
            }

            var schwackeWebService = new SchwackeWebService(settings);
            // Handles three outcomes: no response at all, a response without status, or a status
            // that reports success or failure.
            var login = schwackeWebService.Login();

            if (login == null)
            {
                ErrorText = "Kein Login ...";
            }
            else if (login.status == null)
            {
                ErrorText = "Login: Status ist leer ...";
            }
            else
            {
                // When the loaded row fails Validate, it is bound to this report by setting GuId
                // and resetting Gkz to 0 before it is saved below. The validation message itself
                // is not used.
                var fahrzeugSchwacke = GetFahrzeugSchwackeData(gutachtenId);
                var fehlermeldungFahrzeugSchwacke = string.Empty;
                if (!fahrzeugSchwacke.Validate(out fehlermeldungFahrzeugSchwacke))
                {
                    fahrzeugSchwacke.GuId = gutachtenId;
                    fahrzeugSchwacke.Gkz = 0;
                }

                // On success the login id and token are stored. The method then returns the save
                // result, so a login counts only if the database row actually changed.
                if (login.status.success)
                {
                    fahrzeugSchwacke.LoginId = login.login_id;
                    fahrzeugSchwacke.Tocken = login.token;
                    return SaveFahrzeugSchwacke(fahrzeugSchwacke);
                }

                // On a failed login the code and message are kept in the row for later display,
                // and the save result is ignored. ErrorText then reads, for example, "Statuscode:
                // 5" and "Message: …" on two lines.
                fahrzeugSchwacke.Statuscode = login.status.code;
                fahrzeugSchwacke.Statusmessage = login.status.message;
                SaveFahrzeugSchwacke(fahrzeugSchwacke);
                ErrorText = $"Statuscode: {login.status.code}{Environment.NewLine}Message: {login.status.message}";
            }

            // Reached for a missing response, a missing status, or an unsuccessful login.
            return false;
        }
        
        /// <summary>
        /// Schwacke.NET: Reparaturkalkulation – Anforderung auf Kalkulation.
        /// Der Funktionsaufruf dient der Anforderung des Kalkulationsberichtes eines Gutachtens.
        /// Bereits in der Datenbank hinterlegt werden hierbei unter Verwendung des Funktionsaufrufes „CreateRepairCalculation“
        /// die Daten des zu bewertenden Fahrzeugs an.
        ///
        /// Nach erfolgreicher Übermittlung der Basisdaten des Gutachtens über den Funktionsaufruf
        /// „ADDREPAIRCALCULATIONREQUEST“ erfolgt die weitere Bearbeitung des Gutachtens in einem
        /// Browser-Fenster. Nach Abschluss der Bearbeitung des Gutachtens im Browser-Fenster
        /// wird eine Deep-Link-Information (URL) für die Informationsübermittlung zurück zu LansaRen
        /// geliefert. Diese Information wird in einem Datensatz „SchwackeVorgang“ in der LansaRen-
        /// Datenbank abgelegt.
        /// </summary>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <returns>
        ///   <c>true</c> wenn eine Datenübertragung erfolgreich ist; sonst, <c>false</c>.
        /// </returns>
        public bool CreateRepairCalculation(int gutachtenId)
        {
            // LoadCommonData supplies the settings and the vehicle record whose data is sent to
            // the service.
            LoadCommonData(gutachtenId, out var settings, out var gutachten, out var fahrzeug, out var ergebnis);
            if (settings == null) return false;
            if (!settings.IstAktiv)
            {
                ErrorText = "Schnittstelle zu SchwackeNET nicht aktiv";
                return false;
            }

            // This first load only gives the variable a value. CheckLoginData assigns its out
            // parameter on every path, so after the loop the variable holds the row from the last
            // pass.
            var fahrzeugSchwacke = GetFahrzeugSchwackeData(gutachtenId);
            var erfolg = true;
            var loop = false;
            // The loop repeats the request after a recoverable error. SaveStatusCode clears token
            // and ids and then returns false, and CheckLoginData logs in again on the next pass.
            // The loop ends on success, on a breaking or repeated error, or when login fails.
            while (!loop)
            {
                // Each pass reloads the row and logs in again when SaveStatusCode has cleared the
                // login id or token. A failed login ends the method with false and keeps the
                // ErrorText set by Login.
                if (!CheckLoginData(gutachtenId, out fahrzeugSchwacke))
                {
                    erfolg = false;
                    break;
                }

                // calculation_id carries the id from an earlier request, or null after
                // SaveStatusCode cleared it for status code 10. ConvertToVehicleIn sends either
                // the WE number alone or the full vehicle data.
                var request = new addRepairCalculationRequest
                {
                    vehicle = ConvertToVehicleIn(fahrzeug, fahrzeugSchwacke),
                    token = fahrzeugSchwacke.Tocken,
                    calculation_id = fahrzeugSchwacke.CalculationId
                };
                // After a successful CheckLoginData the login id is present. The HasValue test
                // only guards the conversion from the nullable value.
                if (fahrzeugSchwacke.LoginId.HasValue) request.login_id = fahrzeugSchwacke.LoginId.Value;
                // Both rate fields start empty. The decision below fills at most one of them.
                request.hourly_rate_id = null;
                request.hourly_rate = null;
                // Local hourly rates for this user's description. An empty desc means no custom
                // rate set exists, and only the remote "Standard" rate can be used.
                var hourlyRate = new SchwackeLohnFaktoren(_dbEngine).GetLohnFaktoren(gutachtenId, GetBezeichnungLohnfaktoren());
                var onlyStandardHourlyRate = string.IsNullOrEmpty(hourlyRate.desc);
                // Runs its own login and retry loop against the service. It may therefore replace
                // the stored row and ErrorText before the request below is sent.
                var stundensatzId = GetStundensatzIdVonSchwacke(gutachtenId, GetBezeichnungLohnfaktoren(), onlyStandardHourlyRate);
                // Chooses what to send. A found id with custom rates sends the full rate object
                // with that id. A found id without custom rates sends only the id. No id with
                // custom rates sends the rates without an id. No id and no custom rates fails.
                if (stundensatzId != null)
                {
                    if (!onlyStandardHourlyRate)
                    {
                        hourlyRate.id = stundensatzId;
                        hourlyRate.idSpecified = true;
                        request.hourly_rate = hourlyRate;
                    }
                    else
                    {
                        request.hourly_rate_id = stundensatzId;
                    }
                }
                else if (!onlyStandardHourlyRate)
                {
                    request.hourly_rate = hourlyRate;
                }
                else if (onlyStandardHourlyRate)
                {
                    // Neither side offers a rate, so the request is not sent and the loop ends
                    // with false.
                    ErrorText = "Lohnfaktoren fehlen (bei LansaRen und bei Schwacke)";
                    erfolg = false;
                    break;
                }
                
                // The material overhead rate is always sent as 0.
                request.material_overhead_rate = 0;
                var schwackeWebService = new SchwackeWebService(settings);
                var response = schwackeWebService.AddRepairCalculation(request);
                if (response.status.success)
                {
                    // The browser URL is saved with the row, and the earlier status is cleared, so
                    // a later run can see that the request succeeded.
                    fahrzeugSchwacke.Browserurl = response.status.browserURL;
                    fahrzeugSchwacke.Statusmessage = string.Empty;
                    fahrzeugSchwacke.Statuscode = null;
                    SaveFahrzeugSchwacke(fahrzeugSchwacke);
                    loop = true;
                    ErrorText = string.Empty;
                    erfolg = true;
                }
                else
                {
                    // SaveStatusCode returns true to stop the loop. It returns false after
                    // clearing the session, and the next pass then logs in again.
                    loop = SaveStatusCode(fahrzeugSchwacke, response.status);
                    erfolg = false;
                }
            }

            // The browser opens only after a successful request that returned a URL. On failure
            // the URL stays empty.
            if (erfolg && !string.IsNullOrEmpty(fahrzeugSchwacke.Browserurl))
            {
                var browserHelper = new WebBrowserHelper(_dbEngine.ConnectionParams.DatabaseName);
                browserHelper.StartBrowser(fahrzeugSchwacke.Browserurl);
            }
            return erfolg;
        }

        /// <summary>
        /// Gets the stundensatz should be loaded from schacke.
        /// </summary>
        /// <param name="gutachtenId">The gutachten id for get work customer.</param>
        /// <param name="hourlyRateDescription">The description from the hourly rate.</param>
        /// <param name="onlyStandardHourlyRate">if set to <c>true</c> [only standard hourly rate].</param>
        /// <returns>Id of the wanted hourly rate.</returns>
        private int? GetStundensatzIdVonSchwacke(int gutachtenId, string hourlyRateDescription, bool onlyStandardHourlyRate)
        {
            // Stays null on every failure, and also when the service returns no rates or none
            // matches.
            int? hourlyRateId = null;
            LoadCommonData(gutachtenId, out var settings, out var gutachten, out var fahrzeug, out var ergebnis);
            if (settings == null) return hourlyRateId;
            if (!settings.IstAktiv)
            {
                ErrorText = "Schnittstelle zu SchwackeNET nicht aktiv";
                return hourlyRateId;
            }

            // This first load is replaced by CheckLoginData on the first pass.
            var fahrzeugSchwacke = GetFahrzeugSchwackeData(gutachtenId);
            var loop = false;

            while (!loop)
            {
                // A failed login simply ends the loop, so the caller receives null and ErrorText
                // keeps the login message.
                if (!CheckLoginData(gutachtenId, out fahrzeugSchwacke)) break;

                // Only the session data is sent. The service returns all rates, and the filtering
                // happens locally.
                var request = new getHourlyRateRequest
                {
                    token = fahrzeugSchwacke.Tocken
                };
                if (fahrzeugSchwacke.LoginId.HasValue) request.login_id = fahrzeugSchwacke.LoginId.Value;
                var schwackeWebService = new SchwackeWebService(settings);
                var response = schwackeWebService.GetHourlyRate(request);
                if (response.status.success)
                {
                    // A null or empty rate list ends the loop. The continue jumps back to the
                    // while check, which now sees loop set to true.
                    if (!(response.HourlyRate is { Length: > 0 }))
                    {
                        loop = true;
                        continue;
                    }
                    // The first case-insensitive match on desc wins. Standard mode looks for
                    // "Standard"; otherwise the description from GetBezeichnungLohnfaktoren is
                    // used, such as "Name_7" for user 7.
                    if (onlyStandardHourlyRate)
                    {
                        foreach (var hourlyRate in response.HourlyRate.ToList())
                        {
                            if (!hourlyRate.desc.Equals("Standard", StringComparison.InvariantCultureIgnoreCase))
                                continue;

                            hourlyRateId = hourlyRate.id;
                            break;
                        }
                    }
                    else
                    {
                        foreach (var hourlyRate in response.HourlyRate.ToList())
                        {
                            if (!hourlyRate.desc.Equals(hourlyRateDescription, StringComparison.InvariantCultureIgnoreCase))
                                continue;

                            hourlyRateId = hourlyRate.id;
                            break;
                        }
                    }

                    // Any successful answer ends the loop, whether or not a rate matched.
                    loop = true;
                }
                else
                {
                    // A failed answer is handled like the other loops: either stop, or clear the
                    // session and retry.
                    loop = SaveStatusCode(fahrzeugSchwacke, response.status);
                }
            }

            return hourlyRateId;
        }

        /// <summary>
        /// Gets the bezeichnung lohnfaktoren.
        /// </summary>
        /// <returns>Bezeichnung der Lohfaktoren</returns>
        private string GetBezeichnungLohnfaktoren()
        {
            try
            {
                _dbEngine.Connect();
                var hourlyRateDescription = string.Empty;
                // The description is the user's name and id joined by an underscore, e.g. id 7
                // gives "…_7". When the user is missing or has id 0, the description stays empty.
                // CreateRepairCalculation calls this twice, and each call makes its own database
                // round trip.
                var user = new UserDataAccess(_dbEngine).Load(_userId);
                if (user != null && user.Id != 0)
                    hourlyRateDescription = $"{user.Name}_{user.Id}";

                return hourlyRateDescription;
            }
            finally
            {
                // The finally block disconnects even when Load throws. The exception still reaches
                // the caller.
                _dbEngine.Disconnect();
            }
        }

        /// <summary>
        /// Schwacke.NET:
        /// Der Funktionsaufruf dient zum Übertragen der notwendigen Basisdaten zum Kalkulationsbericht.
        /// Nach erfolgreicher Übertragung werden die zurück gelieferten Daten zur Information in einem Datensatz „SchwackVorgang“ in der LansaRen-Datenbank abgelegt.
        /// </summary>
        /// <param name="gutachtenId">Gutachten-ID.</param>
        /// <returns>
        ///   <c>true</c> wenn eine Datenübertragung erfolgreich ist; sonst, <c>false</c>.
        /// </returns>
        public bool GetRepairCalculation(int gutachtenId)
        {
            LoadCommonData(gutachtenId, out var settings, out var gutachten, out var fahrzeug, out var ergebnis);
            if (settings == null) return false;
            if (!settings.IstAktiv)
            {
                ErrorText = "Schnittstelle zu SchwackeNET nicht aktiv";
                return false;
            }

            var erfolg = true;
            var loop = false;
            while (!loop)
            {
                // The out variable is local to each pass, so every retry works on the freshly
                // loaded row.
                if (!CheckLoginData(gutachtenId, out var fahrzeugSchwacke))
                {
                    erfolg = false;
                    break;
                }

                // The WE number and calculation id, stored by an earlier request, tell the service
                // which calculation to return.
                var request = new getRepairCalculationRequest
                {
                    WE_Number = fahrzeugSchwacke.WeNummer,
                    calculation_id = fahrzeugSchwacke.CalculationId,
                    token = fahrzeugSchwacke.Tocken
                };
                if (fahrzeugSchwacke.LoginId.HasValue) request.login_id = fahrzeugSchwacke.LoginId.Value;
                var schwackeWebService = new SchwackeWebService(settings);
                var response = schwackeWebService.GetRepairCalculation(request);
                if (response.status.success)
                {
                    // The whole response object is stored as XML in the report directory.
                    // SaveDataFromRepairCalculation reads exactly this file later, so this method
                    // must run first.
                    XmlFileManipulation.SaveAsXmlFile(response, $"{settings.VerzeichnisPdf}{gutachten.VerzeichnisSchwacke}{SchwackeVorgangDateiname}", true);
                    fahrzeugSchwacke.Statusmessage = string.Empty;
                    fahrzeugSchwacke.Statuscode = null;
                    // The identifiers from the response are kept, so later requests refer to the
                    // same vehicle and calculation. ConvertToVehicleIn prefers the WE number over
                    // all other vehicle data.
                    fahrzeugSchwacke.WeNummer = response.vehicle.WE_Number;
                    fahrzeugSchwacke.CalculationId = response.calculation_id;
                    fahrzeugSchwacke.Schwackecode = response.vehicle.SchwackeCode;
                    SaveFahrzeugSchwacke(fahrzeugSchwacke);
                    ErrorText = string.Empty;
                    erfolg = true;
                    loop = true;
                }
                else
                {
                    loop = SaveStatusCode(fahrzeugSchwacke, response.status);
                    erfolg = false;
                }
            }

            return erfolg;
        }

        /// <summary>
        /// Speichert die Daten aus dem RepairCalculation.
        /// </summary>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <param name="datenquelleUebernahmeOptionen">Optionen, welche Daten übernommen werden sollen.</param>
        /// <param name="bewertung"> = true, wenn Bewertung aktiv, andernfalls = false</param>
        /// <param name="ergebnisse"> = true, wenn Ergebnisse eingetragen werden sollen, = false wenn nicht</param>
        /// <param name="kalkulation"> = true, wenn Kalkulation eingetragen werden sollen, = false wenn nicht</param>
        /// <param name="ausstattungKurzText"> = true, wenn Ausstattung Kurztext aus Schwacke übertragen werden sollen, = false wenn Langtext </param>
        /// <returns>
        ///   <c>true</c> wenn der Vorgang erfolgreich ist; sonst, <c>false</c>.
        /// </returns>
        public bool SaveDataFromRepairCalculation(int gutachtenId, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen, bool bewertung, bool ergebnisse, bool kalkulation, bool ausstattungKurzText)
        {
            LoadCommonData(gutachtenId, out var settings, out var gutachten, out var fahrzeug, out var ergebnis);
            if (settings == null) return false;
            if (!settings.IstAktiv)
            {
                ErrorText = "Schnittstelle zu SchwackeNET nicht aktiv";
                return false;
            }

            // Makes no web call. All data comes from the file saved by GetRepairCalculation.
            var xmlString = XmlFileManipulation.LoadFromFile($"{settings.VerzeichnisPdf}{gutachten.VerzeichnisSchwacke}{SchwackeVorgangDateiname}");
            var response = XmlTransformation.TransformationToObject<getRepairCalculationResponse>(xmlString);
            // Without ERE content nothing is written, and ErrorText is left unchanged.
            if (response.ere_xml == null)
                return false;

            var encoder = new UTF8Encoding(true);
            // Decodes the byte array as UTF-8 into the XML text that is both saved and parsed
            // below.
            var ereXmlAsString = encoder.GetString(response.ere_xml);
            // Saved as its own file because ConvertEreXmlToText reads the ERE XML from disk.
            XmlFileManipulation.SaveAsXmlFile(ereXmlAsString, $"{settings.VerzeichnisPdf}{gutachten.VerzeichnisSchwacke}{SchwackeEreXmlDateiname}", true);
            try
            {
                var ereObjekt = XmlTransformation.TransformationToObject<Estimation>(ereXmlAsString);
                // Writes every PDF attachment of the estimation into the report directory before
                // any database step runs.
                SaveCalculationPdf(settings.VerzeichnisPdf + gutachten.VerzeichnisSchwacke, ereObjekt);
                // The vehicle record is saved only when SetFahrzeugData returns true. When it
                // returns false for a null object, the method goes on with ErrorText already set.
                if (SetFahrzeugData(response.vehicle, fahrzeug, settings, datenquelleUebernahmeOptionen))
                {
                    if (!SaveFahrzeugData(fahrzeug))
                    {
                        ErrorText = "Fahrzeugdaten konnten nicht gespeichert werden.";
                        return false;
                    }
                }
                // Result values are written only when the estimation has a Result part.
                // SaveKalkulationDate checks the deeper parts itself.
                if (ereObjekt?.Calculation?.Result != null)
                {
                    if (!SaveKalkulationDate(ereObjekt.Calculation, ergebnis))
                    {
                        return false;
                    }
                }

                // Adds a history entry for this user and report with the fixed event number passed
                // here.
                GutachtenHistorieFunktionen.NeueEintrag(_dbEngine, _userId, gutachtenId, 211);
                // Runs whatever the kalkulation flag says. It has no effect when the response has
                // no loss-of-use class or price.
                SaveNutzungsausfall(response.vehicle, ergebnis, settings);
                // Returns true without writing anything when kalkulation is false, so this step
                // fails only for a requested marker that could not be saved.
                if (!SaveKennzeichenKalkulationSchwacke(gutachten, kalkulation))
                {
                    ErrorText = "Merkmal \"Kalkulation Schwacke\" konnten nicht gespeichert werden.";
                    return false;
                }

                // Removes a text file left by an earlier run before the converters write a new
                // one.
                FileManipulation.DeleteFile($"{settings.VerzeichnisPdf}{gutachten.VerzeichnisSchwacke}{SchwackeKalkulationTextDateiname}");
                // The converters read the ERE XML that was just saved and write the text file. Only
                // missing tools count as failure; their exit codes are not checked.
                if (!ConvertEreXmlToText(
                        $"{settings.VerzeichnisPdf}{gutachten.VerzeichnisSchwacke}{SchwackeEreXmlDateiname}",
                        $"{settings.VerzeichnisPdf}{gutachten.VerzeichnisSchwacke}{SchwackeKalkulationTextDateiname}"))
                {
                    return false;
                }

                // The converted text is imported only on request, with the bold option from the
                // settings.
                if (kalkulation)
                {
                    var kalkulationFunktion = new KalkulationFunktionen(settings.DbName);
                    if (!kalkulationFunktion.KalkulationTextImportieren(gutachtenId, $"{settings.VerzeichnisPdf}{gutachten.VerzeichnisSchwacke}{SchwackeKalkulationTextDateiname}", settings.KalkulationstextFett))
                        return false;
                }

                // Equipment texts are saved only when the transfer options ask for them.
                if (datenquelleUebernahmeOptionen.Ausstattung)
                {
                    if (!AusstattungSpeichern(response.vehicle, gutachtenId, ausstattungKurzText))
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception in these steps becomes ErrorText and false. Files and records
                // written by earlier steps stay as they are.
                ErrorText = ex.GetExceptionText();
                return false;
            }

            return true;
        }


        /// <summary>
        /// Schwacke.NET: Fahrzeugbewertung – Anforderung auf Bewertung.
        /// Der Funktionsaufruf dient der Anforderung einer Fahrzeugbewertung / eines Kalkulationsberichtes
        /// eines Gutachtens. Bereits in der Datenbank hinterlegt werden hierbei unter Verwendung des
        /// Funktionsaufrufes „CreateVehicleValuation“ die Daten des zu bewertenden Fahrzeugs an.
        /// Nach erfolgreicher Übermittlung der Basisdaten des Gutachtens über den Funktionsaufruf
        /// „AddVehicleForValuation“ erfolgt die weitere Bearbeitung des Gutachtens in einem Browser-Fenster.
        /// Nach Abschluss der Bearbeitung des Gutachtens im Browser-Fenster wird eine Deep-Link-Information (URL)
        /// für die Informationsübermittlung zurück zu LansaRen geliefert.
        /// Diese Information wird in einem Datensatz „SchwackeVorgang“ in der LansaRen-Datenbank abgelegt.
        /// </summary>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <returns>
        ///   <c>true</c> wenn eine Datenübertragung erfolgreich ist; sonst, <c>false</c>.
        /// </returns>
        public bool CreateVehicleValuation(int gutachtenId)
        {
            // Same start as the repair calculation: settings, then the active flag.
            LoadCommonData(gutachtenId, out var settings, out var gutachten, out var fahrzeug, out var ergebnis);
            if (settings == null) return false;
            if (!settings.IstAktiv)
            {
                ErrorText = "Schnittstelle zu SchwackeNET nicht aktiv";
                return false;
            }

            // This first load is replaced by CheckLoginData on the first pass, so the value read
            // after the loop comes from the last pass.
            var fahrzeugSchwacke = GetFahrzeugSchwackeData(gutachtenId);
            var erfolg = true;
            var loop = false;
            while (!loop)
            {
                // A failed login ends the method with the ErrorText set by Login.
                if (!CheckLoginData(gutachtenId, out fahrzeugSchwacke))
                {
                    erfolg = false;
                    break;
                }

                // Unlike the repair request, this one sends no calculation id and no hourly rates,
                // only the vehicle and the session.
                var request = new addVehicleForValuationRequest
                {
                    vehicle = ConvertToVehicleIn(fahrzeug, fahrzeugSchwacke),
                    token = fahrzeugSchwacke.Tocken
                };
                if (fahrzeugSchwacke.LoginId.HasValue) request.login_id = fahrzeugSchwacke.LoginId.Value;
                var schwackeWebService = new SchwackeWebService(settings);
                var response = schwackeWebService.AddVehicleForValuation(request);
                if (response.status.success)
                {
                    // The URL is saved and the earlier status cleared, as in
                    // CreateRepairCalculation.
                    fahrzeugSchwacke.Browserurl = response.status.browserURL;
                    fahrzeugSchwacke.Statusmessage = string.Empty;
                    fahrzeugSchwacke.Statuscode = null;
                    SaveFahrzeugSchwacke(fahrzeugSchwacke);
                    loop = true;
                    ErrorText = string.Empty;
                    erfolg = true;
                }
                else
                {
                    // A recoverable error clears the session and repeats the request. A breaking
                    // or repeated error ends the loop with false.
                    loop = SaveStatusCode(fahrzeugSchwacke, response.status);
                    erfolg = false;
                }
            }

            // The browser opens only on success with a non-empty URL.
            if (erfolg && !string.IsNullOrEmpty(fahrzeugSchwacke.Browserurl))
            {
                var browserHelper = new WebBrowserHelper(_dbEngine.ConnectionParams.DatabaseName);
                browserHelper.StartBrowser(fahrzeugSchwacke.Browserurl);
            }

            return erfolg;
        }

        /// <summary>
        /// Schwacke.Net: Funktion dient zum Abholen und Speichern der bei der Fahrzeugbewertung ermittelten Ergebnisse.
        /// Nach erfolgreicher Übertragung werden die zurück gelieferten Daten zur Information in einem Datensatz „SchwackeVorgang“ in der LansaRen-Datenbank abgelegt.
        /// </summary>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <returns>
        ///   <c>true</c> wenn eine Datenübertragung erfolgreich ist; sonst, <c>false</c>.
        /// </returns>
        public bool GetVehicleValuation(int gutachtenId)
        {
            LoadCommonData(gutachtenId, out var settings, out var gutachten, out var fahrzeug, out var ergebnis);
            if (settings == null) return false;
            if (!settings.IstAktiv)
            {
                ErrorText = "Schnittstelle zu SchwackeNET nicht aktiv";
                return false;
            }

            var erfolg = true;
            var loop = false;
            while (!loop)
            {
                if (!CheckLoginData(gutachtenId, out var fahrzeugSchwacke))
                {
                    erfolg = false;
                    break;
                }

                // The WE number from an earlier request identifies the valuation to fetch.
                var request = new getVehicleValuationRequest
                {
                    WE_Number = fahrzeugSchwacke.WeNummer,
                    token = fahrzeugSchwacke.Tocken
                };
                if (fahrzeugSchwacke.LoginId.HasValue) request.login_id = fahrzeugSchwacke.LoginId.Value;
                var schwackeWebService = new SchwackeWebService(settings);
                var response = schwackeWebService.GetVehicleValuation(request);
                if (response.status.success)
                {
                    // The full response is written to its own file, which
                    // SaveDataFromVehicleValuation reads. So this call must come before that
                    // method.
                    XmlFileManipulation.SaveAsXmlFile(response, $"{settings.VerzeichnisPdf}{gutachten.VerzeichnisSchwacke}{SchwackeBewertungVorgangDateiname}", true);
                    fahrzeugSchwacke.Statusmessage = string.Empty;
                    fahrzeugSchwacke.Statuscode = null;
                    // Only the WE number and vehicle code are updated here. The calculation id
                    // stays untouched.
                    fahrzeugSchwacke.WeNummer = response.vehicle.WE_Number;
                    fahrzeugSchwacke.Schwackecode = response.vehicle.SchwackeCode;
                    SaveFahrzeugSchwacke(fahrzeugSchwacke);
                    ErrorText = string.Empty;
                    erfolg = true;
                    loop = true;
                }
                else
                {
                    loop = SaveStatusCode(fahrzeugSchwacke, response.status);
                    erfolg = false;
                }
            }

            return erfolg;
        }

        /// <summary>
        /// Speichert die Daten aus dem VehicleValuation.
        /// </summary>
        /// <param name="gutachtenId">Gutachten-Id</param>
        /// <param name="datenquelleUebernahmeOptionen">Optionen, welche Daten übernommen werden sollen.</param>
        /// <param name="bewertung"> = true, wenn Bewertung aktiv, andernfalls = false</param>
        /// <param name="ergebnisse"> = true, wenn Ergebnisse eingetragen werden sollen, = false wenn nicht</param>
        /// <param name="ausstattungKurzText"> = true, wenn Ausstattung Kurztext aus Schwacke übertragen werden sollen, = false wenn Langtext </param>
        /// <returns>
        ///   <c>true</c> wenn der Vorgang erfolgreich ist; sonst, <c>false</c>.
        /// </returns>
        public bool SaveDataFromVehicleValuation(int gutachtenId, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen, bool bewertung, bool ergebnisse, bool ausstattungKurzText)
        {
            LoadCommonData(gutachtenId, out var settings, out var gutachten, out var fahrzeug, out var ergebnis);
            if (settings == null) return false;
            if (!settings.IstAktiv)
            {
                ErrorText = "Schnittstelle zu SchwackeNET nicht aktiv";
                return false;
            }

            // Reads the file written by GetVehicleValuation. Loading and parsing run outside the
            // try block, so their exceptions reach the caller.
            var xmlString = XmlFileManipulation.LoadFromFile($"{settings.VerzeichnisPdf}{gutachten.VerzeichnisSchwacke}{SchwackeBewertungVorgangDateiname}");
            var response = XmlTransformation.TransformationToObject<getVehicleValuationResponse>(xmlString);
            try
            {
                // A null vehicle makes SetFahrzeugData return false. The vehicle save is then
                // skipped and the method goes on.
                if (SetFahrzeugData(response.vehicle, fahrzeug, settings, datenquelleUebernahmeOptionen))
                {
                    if (!SaveFahrzeugData(fahrzeug))
                    {
                        ErrorText = "Fahrzeugdaten konnten nicht gespeichert werden.";
                        return false;
                    }
                }
                
                if (datenquelleUebernahmeOptionen.Ausstattung)
                {
                    if (!AusstattungSpeichern(response.vehicle, gutachtenId, ausstattungKurzText))
                        return false;
                }

                // bewertung controls both the result values and the loss-of-use data. ergebnisse
                // decides inside SaveBewertungData whether the trade-in and retail values are also
                // written.
                if (bewertung)
                {
                    if (!SaveBewertungData(response.vehicle, ergebnis, ergebnisse)) return false;
                    SaveNutzungsausfall(response.vehicle, ergebnis, settings);
                }

                // Returns true without writing when bewertung is false.
                if (!SaveKennzeichenBewertungSchwacke(gutachten, bewertung))
                {
                    ErrorText = "Merkmal \"Bewertung Schwacke\" konnten nicht gespeichert werden.";
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorText = ex.GetExceptionText();
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Check from login data.
        /// </summary>
        /// <param name="gutachtenId">The gutachten id for the FzS-Record</param>
        /// <param name="fahrzeugSchwacke">The returned FzS-Record</param>
        /// <returns>
        ///   <c>true</c> logged in Schwacke; sonst, <c>false</c>.
        /// </returns>
        private bool CheckLoginData(int gutachtenId, out FahrzeugSchwackeData fahrzeugSchwacke)
        {
            // Always reloads the row, so each pass sees what Login or SaveStatusCode persisted
            // before.
            fahrzeugSchwacke = GetFahrzeugSchwackeData(gutachtenId);
            // A missing login id or an empty token triggers a new login. Login writes the new
            // values to the database, and the row is then loaded again.
            if (fahrzeugSchwacke.LoginId == null || string.IsNullOrEmpty(fahrzeugSchwacke.Tocken))
            {
                if (!Login(gutachtenId)) return false;
                fahrzeugSchwacke = GetFahrzeugSchwackeData(gutachtenId);
                // Still missing values after a successful Login count as a failed login.
                if (fahrzeugSchwacke.LoginId == null || string.IsNullOrEmpty(fahrzeugSchwacke.Tocken))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Saves the status code.
        /// </summary>
        /// <param name="fahrzeugSchwacke">The fzs record.</param>
        /// <param name="status">The status information.</param>
        /// <returns> <c> true </c> if the error contained, else <c> false</c>.</returns>
        private bool SaveStatusCode(FahrzeugSchwackeData fahrzeugSchwacke, Error status)
        {
            // The return value means "stop the loop". Success returns true, and a failure returns
            // true only when it may not be retried.
            if (status == null) return false;
            if (status.success) return true;
            // The previous code is kept so that the same failure twice in a row can be recognised.
            var vorherigerStatuscode = fahrzeugSchwacke.Statuscode;
            fahrzeugSchwacke.Statuscode = status.code;
            fahrzeugSchwacke.Statusmessage = status.message;
            ErrorText = status.message;
            // The shared error table decides which codes stop at once. It is used for the
            // valuation and hourly-rate loops as well.
            var breakLoop = SchwackeError.BreakErrorCreateCalculation(status.code);
            if (!breakLoop)
            {
                // Clearing the login id and token makes CheckLoginData log in again on the next
                // pass. The old browser URL is dropped as well.
                fahrzeugSchwacke.LoginId = null;
                fahrzeugSchwacke.Tocken = string.Empty;
                fahrzeugSchwacke.Browserurl = string.Empty;
                switch (fahrzeugSchwacke.Statuscode)
                {
                    // The first code 10 with a stored calculation id clears it, so the next
                    // request starts without it. A code 10 with no id left stops the loop.
                    case 10: //ungueltiges SchwackeCode => Bewertung neu anstossen
                        if (fahrzeugSchwacke.CalculationId != null)
                            fahrzeugSchwacke.CalculationId = null;
                        else
                            breakLoop = true;
                        break;
                    case 13: //ungueltige WE-Nummer => Reperaturkalkulationsanforderung neu anstossen
                    case 14:
                    case 20: //ungueltige CalcID => Reperaturkalkulationsanforderung neu anstossen
                        // With the WE number and vehicle code cleared, ConvertToVehicleIn sends
                        // the full vehicle data on the next pass instead of the number alone. For
                        // example, code 20 first clears both and retries; a second code 20 is a
                        // repeat and stops.
                        fahrzeugSchwacke.WeNummer = null;
                        fahrzeugSchwacke.Schwackecode = null;
                        break;
                }

                // The same error code twice in a row ends the retries.
                if (vorherigerStatuscode == status.code)
                    breakLoop = true;
            }

            // The row is saved on every failure path, breaking ones included, and the result of
            // the save is ignored.
            SaveFahrzeugSchwacke(fahrzeugSchwacke);
            return breakLoop;
        }

        /// <summary>
        /// Saves the fahrzeug data.
        /// </summary>
        /// <param name="vehicle">The fahrzeug data from web service.</param>
        /// <param name="fahrzeug">The fahrzeug for changes.</param>
        /// <param name="settings">The schwacke settings.</param>
        /// <param name="datenquelleUebernahmeOptionen">The options, what shal be transferred.</param>
        /// <returns>
        ///   <c>true</c> fahrzeug data set; sonst, <c>false</c>.
        /// </returns>
        private bool SetFahrzeugData(VehicleOut vehicle, FahrzeugData fahrzeug, SchwackeSettings settings, DatenquelleUebernahmeOptionen datenquelleUebernahmeOptionen)
        {
            // Both objects must exist; otherwise ErrorText is set and the caller skips saving the
            // vehicle.
            if (vehicle == null)
            {
                ErrorText = "vehicle: Objekt ist leer";
                return false;
            }
            if (fahrzeug == null)
            {
                ErrorText = "fahrzeug: Objekt ist leer";
                return false;
            }
            // Three option groups with sub-options. For most fields the incoming value is taken
            // only when it is non-empty or non-null, so missing data never overwrites existing
            // values.
            if (datenquelleUebernahmeOptionen.Fahrzeugdaten)
            {
                if (datenquelleUebernahmeOptionen.Fahrzeugdaten_AmtlichesKennzeichen && !string.IsNullOrEmpty(vehicle.Licence_Number))
                {
                    fahrzeug.Fkz = vehicle.Licence_Number;
                    // The plate is also stored without special characters, next to the original.
                    fahrzeug.Fkz_s = FahrzeugFunktionen.GetKennzeichenOhneSonderzeichen(vehicle.Licence_Number);
                }
                if (datenquelleUebernahmeOptionen.Fahrzeugdaten_Identifikationsnummer && !string.IsNullOrEmpty(vehicle.Ident_Number))
                {
                    fahrzeug.Fnr = vehicle.Ident_Number;
                }
                if (datenquelleUebernahmeOptionen.Fahrzeugdaten_KbaNummer && !string.IsNullOrEmpty(vehicle.HSN) && !string.IsNullOrEmpty(vehicle.TSN))
                {
                    // Built as HSN and TSN joined by a slash, e.g. "1234" and "ABC" give
                    // "1234/ABC".
                    fahrzeug.Fkba = vehicle.HSN + "/" + vehicle.TSN;
                }
            }
            if(datenquelleUebernahmeOptionen.Herstellerdaten)
            {
                if (datenquelleUebernahmeOptionen.Herstellerdaten_Aufbauart)
                {
                    // Body type and the make and model names are copied even when they are empty.
                    fahrzeug.Faufbau = vehicle.Body_Type;
                }
                if (datenquelleUebernahmeOptionen.Herstellerdaten_Hersteller)
                {
                    fahrzeug.Ffabrikat = vehicle.Make_Desc;
                    fahrzeug.Ftyp = vehicle.Model_Desc_Short;
                    fahrzeug.Funtertyp = vehicle.Model_Desc_Trimline;
                }
                if (datenquelleUebernahmeOptionen.Herstellerdaten_Fahrzeugart && !string.IsNullOrEmpty(vehicle.Vehicle_Type))
                {
                    fahrzeug.Fart_dat = vehicle.Vehicle_Type;
                    // The vehicle type replaces Fart only when no Wagniskz_id greater than 0 is
                    // set. Fart_dat always receives it.
                    if (!(fahrzeug.Wagniskz_id > 0))
                        fahrzeug.Fart = vehicle.Vehicle_Type;
                }
            }
            if (datenquelleUebernahmeOptionen.WeitereFahrzeugdaten)
            {
                if (datenquelleUebernahmeOptionen.Weitere_Zulassungsdaten)
                {
                    // All three date parts must be positive. An invalid combination such as day 31
                    // in month 2 makes the DateTime constructor throw, and the caller's catch
                    // turns that into ErrorText.
                    if (vehicle.RegistrationDay > 0 && vehicle.RegistrationMonth > 0 && vehicle.RegistrationYear > 0)
                    {
                        fahrzeug.Ezulass1 = new DateTime(vehicle.RegistrationYear, vehicle.RegistrationMonth, vehicle.RegistrationDay);
                        // Setting Ezulass3 to 0 marks the date as complete. ConvertToVehicleIn
                        // sends the registration day only in that case.
                        fahrzeug.Ezulass3 = 0;
                    }
                }
                if (datenquelleUebernahmeOptionen.Weitere_Leistung && (vehicle.KW != null || vehicle.PS != null))
                {
                    // The unit from the settings picks the value: "kw" in any case selects KW, and
                    // any other unit selects PS. Leistung2 is cleared.
                    fahrzeug.Leistung3 = settings.EinheitLeinstug;
                    fahrzeug.Leistung1 = settings.EinheitLeinstug.ToLower().Equals("kw", StringComparison.InvariantCultureIgnoreCase)
                        ? vehicle.KW
                        : vehicle.PS;
                    fahrzeug.Leistung2 = null;
                }
                if (datenquelleUebernahmeOptionen.Weitere_Hubraum && vehicle.Capacity != null) fahrzeug.Hubraum = vehicle.Capacity;
                if (datenquelleUebernahmeOptionen.Weitere_Motorart)
                {
                    if (vehicle.Cylinder_Number != null) fahrzeug.Zylinder = vehicle.Cylinder_Number;
                    if (!string.IsNullOrEmpty(vehicle.Cylinder_Desc)) fahrzeug.Bform = vehicle.Cylinder_Desc;
                }
                if (datenquelleUebernahmeOptionen.Weitere_Getriebe)
                {
                    if (!string.IsNullOrEmpty(vehicle.Gear_Type)) fahrzeug.Getriebe = vehicle.Gear_Type;
                    // A Gears value that does not parse as an integer leaves Gaenge unchanged.
                    if (!string.IsNullOrEmpty(vehicle.Gears) && int.TryParse(vehicle.Gears, out var gang)) fahrzeug.Gaenge = gang;
                }
                if (datenquelleUebernahmeOptionen.Weitere_Farbe && !string.IsNullOrEmpty(vehicle.Paint_Colour)) fahrzeug.Farbe = vehicle.Paint_Colour;
                if (datenquelleUebernahmeOptionen.Weitere_Sitzplaetze && vehicle.Seat_Number != null) fahrzeug.Plaetze = vehicle.Seat_Number;
                if (datenquelleUebernahmeOptionen.Weitere_Tueren && vehicle.Door_Number != null) fahrzeug.Tueren = vehicle.Door_Number;
                if (datenquelleUebernahmeOptionen.Weitere_Leermasse)
                {
                    if (vehicle.Unloaded_Weight != null) fahrzeug.Lgewicht = vehicle.Unloaded_Weight;
                }
                if (datenquelleUebernahmeOptionen.Weitere_ZulGesamtGewicht)
                {
                    if (vehicle.Total_Weight != null) fahrzeug.Ggewicht = vehicle.Total_Weight;
                    if (vehicle.Payload != null) fahrzeug.Nutzlast = vehicle.Payload;
                }
                if (datenquelleUebernahmeOptionen.Weitere_Verbrauch && vehicle.VehicleFuel != null)
                {
                    // Only the first fuel entry is used.
                    var vehicleFuel = vehicle.VehicleFuel[0];
                    if (!string.IsNullOrEmpty(vehicleFuel.Fuel_Type)) fahrzeug.Motor = vehicleFuel.Fuel_Type;
                    // Builds the text from the positive values only. For example, 7.5, 5.1, 6.0
                    // and 140 give "7.5 ltr / 5.1 / 6.0 ltr / 140 g/km". When ECE_In is 0, the
                    // text starts with " / ".
                    if (vehicleFuel.ECE_In > 0 || vehicleFuel.ECE_Out > 0 || vehicleFuel.ECE_All > 0 || vehicleFuel.ECE_CO2 > 0)
                    {
                        fahrzeug.Verbrauch = string.Empty;
                        if(vehicleFuel.ECE_In > 0) fahrzeug.Verbrauch = $"{vehicleFuel.ECE_In} ltr";
                        if(vehicleFuel.ECE_Out > 0) fahrzeug.Verbrauch += $" / {vehicleFuel.ECE_Out}";
                        if(vehicleFuel.ECE_All > 0) fahrzeug.Verbrauch += $" / {vehicleFuel.ECE_All} ltr";
                        if(vehicleFuel.ECE_CO2 > 0) fahrzeug.Verbrauch += $" / {vehicleFuel.ECE_CO2} g/km";
                    }
                }

                if (datenquelleUebernahmeOptionen.Weitere_Schadstoffklasse && !string.IsNullOrEmpty(vehicle.Emission_Class))
                    fahrzeug.Schadstoff = FahrzeugFunktionen.ConvertToSchadstoffKlasse(vehicle.Emission_Class);

                // Mileage is taken whenever it is present, regardless of the sub-options. Tacho14
                // receives it as a plain whole-number string, and the unit comes from the
                // settings.
                if (vehicle.Mileage != null)
                {
                    fahrzeug.Km_gelesen_wert = vehicle.Mileage;
                    fahrzeug.Tacho14 = (vehicle.Mileage.Value).ToString("D");
                    fahrzeug.Km_gelesen_eh = settings.EinheitTachoAbgelesen;
                }

                if (vehicle.Owner_Number != null)
                {
                    // The owner count includes the current owner, so previous owners are one less.
                    // For example, 3 gives 2, while 1 leaves Vorbesitzer unchanged.
                    // ConvertToVehicleIn adds the 1 back when sending.
                    if ((vehicle.Owner_Number - 1) > 0)
                        fahrzeug.Vorbesitzer = (vehicle.Owner_Number - 1);
                }
            }
            // True even when no option applied, so the caller then saves the unchanged record.
            return true;
        }


        /// <summary>
        /// Save the fahrzeug data.
        /// </summary>
        /// <param name="fahrzeug">The fahrzeug data for save.</param>
        /// <returns> return <c>true</c> if fahrzeugdata saved else <c>false</c>.</returns>
        private bool SaveFahrzeugData(FahrzeugData fahrzeug)
        {
            if (fahrzeug == null) return false;
            _dbEngine.Connect();
            new FahrzeugDataAccess(_dbEngine).Save(fahrzeug);
            // Success means the Save changed at least one row.
            var recordsAffected = _dbEngine.RecordsAffectedNonQuery;
            _dbEngine.Disconnect();
            return recordsAffected > 0;
        }

        /// <summary>
        /// Saves the calculation PDF.
        /// </summary>
        /// <param name="pathToSave">The path to save.</param>
        /// <param name="ereObjekt">The estimation calculation.</param>
        private void SaveCalculationPdf(string pathToSave, Estimation ereObjekt)
        {
            // Writes nothing when there are no attachments or no PDF among them.
            if (ereObjekt?.Attachment == null) return;
            var attachments = ereObjekt.Attachment.ToList();
            if (attachments.Count <= 0) return;
            var pdfs = attachments.FindAll(match => match.Type == AttachmentTypeType.PDF);
            if (pdfs.Count <= 0) return;
            foreach (var attachment in pdfs)
            {
                // Only the last name component is used, so a name with directory parts is written
                // directly into pathToSave. Empty, "." and ".." names are skipped.
                var fileName = Path.GetFileName(attachment.Name ?? string.Empty);
                if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..") continue;
                // The attachment content is base64 text. pathToSave must end with a separator, and
                // an existing file of the same name is overwritten.
                File.WriteAllBytes(pathToSave + fileName, Convert.FromBase64String(attachment.Item));
            }
        }

        /// <summary>
        /// Saves the kennzeichen kalkulation schwacke.
        /// </summary>
        /// <param name="gutachten">The gutachten.</param>
        /// <param name="kalkulation">if set to <c>true</c> [kalkulation].</param>
        /// <returns>
        ///   <c>true</c> if the kalkulation is set to Kennzeichen Kalkulation Schwacke; otherwise, <c>false</c>.
        /// </returns>
        private bool SaveKennzeichenKalkulationSchwacke(GutachtenData gutachten, bool kalkulation)
        {
            // A null report fails. When no calculation marker is requested, the method succeeds
            // without writing.
            if (gutachten == null) return false;
            if (!kalkulation) return true;
            // The status marker is reset before the report is saved.
            GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
            _dbEngine.Connect();
            new GutachtenDataAccess(_dbEngine).Save(gutachten);
            var result = _dbEngine.RecordsAffectedNonQuery;
            // The data-source marker is set only when the save changed exactly one row. The result
            // counts as success for any positive row count.
            if (result == 1)
            {
                new GutachtenDatenquelleDataAccess(_dbEngine).SetKalkulationSchwacke(gutachten.GutachtenId);
            }
            _dbEngine.Disconnect();
            return result > 0;
        }

        /// <summary>
        /// Saves the kennzeichen bewertung schwacke.
        /// </summary>
        /// <param name="gutachten">The gutachten.</param>
        /// <param name="bewertung">if set to <c>true</c> [bewertung].</param>
        /// <returns>
        ///   <c>true</c> if the bewertung is set to Bewertung Schwacke; otherwise, <c>false</c>.
        /// </returns>
        private bool SaveKennzeichenBewertungSchwacke(GutachtenData gutachten, bool bewertung)
        {
            // Same pattern as the calculation marker, but it sets the valuation data-source table.
            if (gutachten == null) return false;
            if (!bewertung) return true;
            GutachtenFunktionen.SetStatusKennzeichenZurueck(gutachten);
            _dbEngine.Connect();
            new GutachtenDataAccess(_dbEngine).Save(gutachten);
            var result = _dbEngine.RecordsAffectedNonQuery;
            if (result == 1)
            {
                // Runs only when exactly one report row was saved.
                GutachtenDatenquelleFunktionen.SetFzbwTabelleSchwacke(_dbEngine, gutachten.GutachtenId);
            }
            _dbEngine.Disconnect();
            return result > 0;
        }

        /// <summary>
        /// Converts ERE XML to text: the stylesheet beside the program makes HTML of it (xsltproc),
        /// wkhtmltopdf a PDF and pdftotext the text, each written beside the output file.
        /// </summary>
        /// <param name="xmlFilename">The XML filename.</param>
        /// <param name="outputTextFilename">The output text filename.</param>
        private bool ConvertEreXmlToText(string xmlFilename, string outputTextFilename)
        {
            // Returns false before running any tool when the stylesheet or a tool is missing. Each
            // missing item has already been added to ErrorText.
            if (!CheckConverterFileAvailable()) return false;
            var path = FileManipulation.GetApplicationPath().CheckBackslash();
            // NativePath turns backslashes into the platform separator, so paths built with
            // backslashes also work where the separator is '/'.
            xmlFilename = NativePath(xmlFilename);
            outputTextFilename = NativePath(outputTextFilename);
            // The chain writes the output name plus ".html", then plus ".pdf", and finally the
            // text file itself. For example, "SchwackeKalkulation.txt" leads to
            // "SchwackeKalkulation.txt.html" and "SchwackeKalkulation.txt.pdf".
            RunConverter("xsltproc", $"-o \"{outputTextFilename}.html\" \"{NativePath(path + SchwackeBatchEreXmlToTextDateiname)}\" \"{xmlFilename}\"");
            RunConverter("wkhtmltopdf", $"-q \"{outputTextFilename}.html\" \"{outputTextFilename}.pdf\"");
            RunConverter("pdftotext", $"-layout \"{outputTextFilename}.pdf\" \"{outputTextFilename}\"");

            return true;
        }

        /// <summary>
        /// Only backslashes are replaced. Where the separator is already a backslash, the string
        /// stays the same.
        /// </summary>
        private static string NativePath(string filename) => filename.Replace('\\', Path.DirectorySeparatorChar);

        private static void RunConverter(string program, string arguments)
        {
            // The tool runs directly, without the shell and without a console window. Its output
            // and errors are not captured.
            var startInfo = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true
            };

            var convertStart = Process.Start(startInfo);
            // Each step waits for the one before, because it reads that step's output file.
            convertStart?.WaitForExit();
        }

        /// <summary>
        /// Every check runs even after a failure, because result is placed last in the expression.
        /// So all missing items are reported, not only the first.
        /// </summary>
        private bool CheckConverterFileAvailable()
        {
            var path = FileManipulation.GetApplicationPath().CheckBackslash();
            var result = CheckFileAvailable(path + SchwackeBatchEreXmlToTextDateiname);
            foreach (var program in new[] { "xsltproc", "wkhtmltopdf", "pdftotext" })
            {
                // Searches each PATH directory for the bare tool name. A file with an extension,
                // such as xsltproc.exe, does not match this test, and CheckFileAvailable then
                // tries the name as given.
                var found = (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator)
                    .Any(dir => File.Exists(Path.Combine(dir, program)));
                result = (found || CheckFileAvailable(program)) && result;
            }
            return result;
        }

        /// <summary>
        /// Appends to ErrorText instead of replacing it, so several missing files are listed
        /// together.
        /// </summary>
        private bool CheckFileAvailable(string filename)
        {
            var result = FileManipulation.FileExists(filename);
            if (result) return true;
            AddToErrorText($"{filename}: Datei nicht vorhanden.");
            return false;
        }

        /// <summary>
        /// Saves the ausstattung fahrzeug.
        /// </summary>
        /// <param name="vehicle">The vehicle.</param>
        /// <param name="gutachtenId">The gutachten id.</param>
        /// <param name="ausstattungKurzText">if set to <c>true</c> [ausstattung kurz text].</param>
        private bool AusstattungSpeichern(VehicleOut vehicle, int gutachtenId, bool ausstattungKurzText)
        {
            // A null vehicle fails before any database write.
            if (vehicle == null)
            {
                ErrorText = "vehicle: Objekt ist leer";
                return false;
            }

            // Serial equipment fills kosten and starts the combined text. Optional equipment fills
            // anzahlungsmindernd and is appended after a comma. Special equipment goes only into
            // allgemein. For example, serial "A, B" and optional "C" give "A, B, C".
            var ausstattung = string.Empty;
            var kosten = string.Empty;
            var anzahlungsmindernd = string.Empty;
            var allgemein = string.Empty;

            if (vehicle.SerialEquipment != null && vehicle.SerialEquipment.Length != 0)
            {
                kosten = GetEquipmentsAsString(vehicle.SerialEquipment.ToList(), ausstattungKurzText);
                ausstattung = kosten;
            }
            if (vehicle.OptionalEquipment != null && vehicle.OptionalEquipment.Length != 0)
            {
                anzahlungsmindernd = GetEquipmentsAsString(vehicle.OptionalEquipment.ToList(), ausstattungKurzText);
                if (!string.IsNullOrEmpty(ausstattung)) ausstattung += ", ";
                ausstattung += anzahlungsmindernd;
            }
            if (vehicle.SpecialEquipment != null && vehicle.SpecialEquipment.Length != 0)
            {
                allgemein = GetEquipmentsAsString(vehicle.SpecialEquipment.ToList(), ausstattungKurzText);
            }

            _dbEngine.Connect();
            // All four strings are passed, including empty ones.
            new LongTextDataAccess(_dbEngine).SaveAusstattungenFahrzeug(gutachtenId, ausstattung, kosten, anzahlungsmindernd, allgemein);
            _dbEngine.Disconnect();

            return true;
        }

        /// <summary>
        /// Chooses the branch by the exact type argument. Only List of SerialEquipment,
        /// OptionalEquipment or SpecialEquipment is handled, and any other type returns an empty
        /// string. Sort changes the list passed in, so the callers hand over ToList copies and the
        /// response arrays keep their order.
        /// </summary>
        private string GetEquipmentsAsString<T>(T equipments, bool ausstattungKurzText)
        {
            if (equipments == null) return string.Empty;
            var equipmentStrings = new List<string>();
            if (typeof(T) == typeof(List<SerialEquipment>))
            {
                if (!(equipments is List<SerialEquipment> serialEquipments)) return string.Empty;
                if (ausstattungKurzText)
                {
                    // Sorted case-insensitively by the text that will be shown, either the short
                    // or the long description.
                    serialEquipments.Sort((x , y) => string.Compare(x.Desc_Short, y.Desc_Short, StringComparison.InvariantCultureIgnoreCase));
                    foreach (var item in serialEquipments)
                    {
                        var equipment = item.Desc_Short.Trim();
                        // Cuts the short text before the ";ESACO" marker, e.g.
                        // "Klimaanlage;ESACO12" becomes "Klimaanlage".
                        if (equipment.Contains(@";ESACO"))
                        {
                            equipment = equipment.Substring(0, equipment.IndexOf(@";ESACO", StringComparison.Ordinal));
                        }

                        equipmentStrings.Add(equipment);
                    }
                }
                else
                {
                    serialEquipments.Sort((x, y) => string.Compare(x.Desc_Long, y.Desc_Long, StringComparison.InvariantCultureIgnoreCase));
                    foreach (var item in serialEquipments)
                    {
                        equipmentStrings.Add(item.Desc_Long.Trim());
                    }
                }
            }
            else if (typeof(T) == typeof(List<OptionalEquipment>))
            {
                if (!(equipments is List<OptionalEquipment> optionalEquipment)) return string.Empty;
                if (ausstattungKurzText)
                {
                    optionalEquipment.Sort((x, y) => string.Compare(x.Desc_Short, y.Desc_Short, StringComparison.InvariantCultureIgnoreCase));
                    foreach (var item in optionalEquipment)
                    {
                        var equipment = item.Desc_Short.Trim();
                        if (equipment.Contains(@";ESACO"))
                        {
                            equipment = equipment.Substring(0, equipment.IndexOf(@";ESACO", StringComparison.Ordinal));
                        }

                        equipmentStrings.Add(equipment);
                    }
                }
                else
                {
                    optionalEquipment.Sort((x, y) => string.Compare(x.Desc_Long, y.Desc_Long, StringComparison.InvariantCultureIgnoreCase));
                    foreach (var item in optionalEquipment)
                    {
                        equipmentStrings.Add(item.Desc_Long.Trim());
                    }
                }
            }
            else if (typeof(T) == typeof(List<SpecialEquipment>))
            {
                if (!(equipments is List<SpecialEquipment> specialEquipment)) return string.Empty;
                // Special equipment has only one description, so the short-text flag does not
                // apply here.
                specialEquipment.Sort((x, y) => string.Compare(x.Desc, y.Desc, StringComparison.InvariantCultureIgnoreCase));
                foreach (var item in specialEquipment)
                {
                    equipmentStrings.Add(item.Desc.Trim());
                }
            }
            else
            {
                return string.Empty;
            }

            // The entries are joined with ", ". An empty list gives an empty string.
            var ausstattung = string.Join(", ", equipmentStrings);
            return ausstattung;
        }

        /// <summary>
        /// Writes the valuation into the result record and deletes the stored calculation entry for
        /// it, all in one database session.
        /// </summary>
        private bool SaveBewertungData(VehicleOut vehicle, ErgebnisData ergebnis, bool ergebnisWertSpeichern)
        {
            const int hundert = 100;
            if (vehicle == null)
            {
                ErrorText = "vehicle: Objekt ist leer";
                return false;
            }
            if (vehicle.Kernel_Data == null)
            {
                ErrorText = "Kernel_Data: Objekt ist leer";
                return false;
            }
            var kernelData = vehicle.Kernel_Data;

            // The date and text are always cleared. The W value takes the retail price as gross,
            // and its VAT and net parts are cleared.
            ergebnis.Bew_date = null;
            ergebnis.Wtext = string.Empty;
            ergebnis.Wwertb = Convert.ToDecimal(kernelData.RetailPrice);
            ergebnis.Wwertm = null;
            ergebnis.Wwertn = null;
            if (ergebnisWertSpeichern)
            {
                // Splits the gross amounts with the stored rate: VAT = gross × rate / (100 +
                // rate). For example, 11900 at rate 19 gives VAT 1900 and net 10000. A null rate
                // makes the VAT and net parts null.
                ergebnis.Ewertb = Convert.ToDecimal(kernelData.TradeInPrice);
                ergebnis.Ewertm = (ergebnis.Ewertb * ergebnis.Mwstproz)/(hundert + ergebnis.Mwstproz);
                ergebnis.Ewertn = ergebnis.Ewertb - ergebnis.Ewertm;
                ergebnis.Vwertb = Convert.ToDecimal(kernelData.RetailPrice);
                ergebnis.Vwertm = (ergebnis.Vwertb * ergebnis.Mwstproz) / (hundert + ergebnis.Mwstproz);
                ergebnis.Vwertn = ergebnis.Vwertb - ergebnis.Vwertm;
            }
            _dbEngine.Connect();
            // Removes the calculation entry keyed by ergebnis.Id and the Kalkulation marker before
            // the result is saved.
            new KalkulationDataAccess(_dbEngine).Delete(new KalkulationData
            {
                Gu_id = ergebnis.Id,
                Gkz = KalkulationKennzeichen.Kalkulation.ToString("G")
            });
            new ErgebnisDataAccess(_dbEngine).Save(ergebnis);
            _dbEngine.Disconnect();
            return true;
        }

        private bool SaveKalkulationDate(EstimationCalculation extimationCalculation, ErgebnisData ergebnis)
        {
            // Each missing part sets its own message and fails before anything is written.
            if (extimationCalculation == null)
            {
                ErrorText = "extimationCalculation: EstimationCalculationResult Objekt ist leer";
                return false;
            }
            if (extimationCalculation.Result == null)
            {
                ErrorText = "ExclVatResults: EstimationCalculationResult Objekt ist leer";
                return false;
            }
            if (extimationCalculation.Result.ExclVatResults == null)
            {
                ErrorText = "ExclVatResults: EstimationCalculationResultExclVatResults Objekt ist leer";
                return false;
            }
            if (extimationCalculation.Result.ExclVatStatisticResults == null)
            {
                ErrorText = "ExclVatStatisticResults: EstimationCalculationResultExclVatStatisticResults Objekt ist leer";
                return false;
            }
            if (ergebnis == null)
            {
                ErrorText = "ergebnis: ErgebnisData Objekt ist leer";
                return false;
            }
            // The stored percentage divided by 100 gives the factor, and 1 + mwstProzent then
            // scales net to gross. A missing rate counts as 0, so gross then equals net.
            var mwstProzent = (ergebnis.Mwstproz ?? 0) / 100;
            var exclVatResults = extimationCalculation.Result.ExclVatResults;
            ergebnis.Repkon = (decimal) exclVatResults.TotRepCostExclVat;
            // A zero total counts as "no value", and net, VAT and gross all become null. Otherwise
            // gross is rounded to 2 places: with a factor of 0.19, net 1000.00 gives gross 1190.00
            // and VAT 190.00.
            if (ergebnis.Repkon == 0)
            {
                ergebnis.Repkon = null;
                ergebnis.Repkom = null;
                ergebnis.Repkob = null;
            }
            else
            {
                ergebnis.Repkob = Math.Round(ergebnis.Repkon.Value * (1 + mwstProzent), 2);
                ergebnis.Repkom = ergebnis.Repkob - ergebnis.Repkon;
            }

            // The deduction for earlier damage follows the same zero-means-null rule.
            ergebnis.Abzug2n = (decimal)exclVatResults.PrevDamDeduct;
            if (ergebnis.Abzug2n == 0)
            {
                ergebnis.Abzug2n = null;
                ergebnis.Abzug2m = null;
                ergebnis.Abzug2b = null;
            }
            else
            {
                ergebnis.Abzug2b = Math.Round(ergebnis.Abzug2n.Value * (1 + mwstProzent), 2);
                ergebnis.Abzug2m = ergebnis.Abzug2b - ergebnis.Abzug2n;
            }

            // The total is kept only when it differs from the repair cost as stored above. If the
            // repair cost was 0 and so set to null, a total of 0 differs from null and is still
            // written as 0.
            ergebnis.Gesamtn = (decimal) exclVatResults.Total2;
            if (ergebnis.Gesamtn == ergebnis.Repkon)
            {
                ergebnis.Gesamtn = null;
                ergebnis.Gesamtm = null;
                ergebnis.Gesamtb = null;
            }
            else
            {
                ergebnis.Gesamtb = Math.Round(ergebnis.Gesamtn.Value * (1 + mwstProzent), 2);
                ergebnis.Gesamtm = ergebnis.Gesamtb - ergebnis.Gesamtn;
            }

            // The remaining breakdown fields are cleared, so only the three groups above carry
            // values from this calculation.
            ergebnis.Abzugm1 = null;
            ergebnis.Abzugm2 = null;
            ergebnis.Abzuglo1 = null;
            ergebnis.Abzuglo2 = null;
            ergebnis.Abzugl1 = null;
            ergebnis.Abzugl2 = null;
            ergebnis.Abzug1n = null;
            ergebnis.Abzug1m = null;
            ergebnis.Abzug1b = null;
            ergebnis.Ersatz = null;
            ergebnis.Lack = null;
            ergebnis.Lackmaterial = null;
            ergebnis.Lacklohn = null;
            ergebnis.Lohn = null;
            ergebnis.Neben = null;

            _dbEngine.Connect();
            new ErgebnisDataAccess(_dbEngine).Save(ergebnis);
            _dbEngine.Disconnect();
            return true;
        }

        private void SaveNutzungsausfall(VehicleOut vehicle, ErgebnisData ergebnis, SchwackeSettings settings)
        {
            // Runs only when the response specifies a loss-of-use class and a positive price.
            if (!vehicle.LossOfUseClassSpecified || !(vehicle.LossOfUsePrice > 0)) return;
            _dbEngine.Connect();
            // The class and price are stored in the lookup table. The result record then gets the
            // group, the amount, the text from the settings, the source marker "Schw." and the
            // current time.
            new NutzungsausfallDataAccess(_dbEngine).SaveNutzungsausfallGruppe(vehicle.LossOfUseClass.ToString("G"), Convert.ToDecimal(vehicle.LossOfUsePrice));
            ergebnis.Nagruppe = vehicle.LossOfUseClass.ToString("G");
            ergebnis.Nausfall = Convert.ToDecimal(vehicle.LossOfUsePrice);
            ergebnis.Natext = settings.ErgebnisTextNutungsausfall;
            ergebnis.NaAbrufQuelle = "Schw.";
            ergebnis.NaAbrufDatum = DateTime.Now;
            new ErgebnisDataAccess(_dbEngine).Save(ergebnis);
            _dbEngine.Disconnect();
        }

        /// <summary>
        /// When loading fails, all outputs are null and ErrorText is set. The callers then return
        /// before reading settings.IstAktiv.
        /// </summary>
        private void LoadCommonData(int gutachtenId, out SchwackeSettings settings, out GutachtenData gutachten, out FahrzeugData fahrzeug, out ErgebnisData ergebnis)
        {
            try
            {
                _dbEngine.Connect();
                settings = new SettingsFactory(_dbEngine).GetSchwackeSettings();
                gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
                // Loads the first vehicle record of the report.
                fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
                ergebnis = new ErgebnisDataAccess(_dbEngine).Load(gutachtenId);
                // A missing VAT rate is filled in from the current setting. The new rate is stored
                // only when a later Save writes ergebnis. If Load returns null, reading Mwstproz
                // throws, and the catch sets every output to null.
                if (ergebnis.Mwstproz == null)
                {
                    ergebnis.Mwstproz = new EinstellungenDataAccess(_dbEngine).GetMwstCurrent();
                }
            }
            catch (Exception ex)
            {
                ErrorText = ex.GetExceptionText();
                settings = null;
                gutachten = null;
                fahrzeug = null;
                ergebnis = null;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        private bool GetLoginData(out string userName, out string password, out int corporateGroupId, out string dealerNumber)
        {
            // The outputs get defaults first, so every false return leaves defined values.
            userName = string.Empty;
            password = string.Empty;
            corporateGroupId = -1;
            dealerNumber = string.Empty;
            try
            {
                _dbEngine.Connect();
                // When the loaded record does not belong to this interface, no credentials are
                // stored for it.
                var userConnection = new UserPasswordDataAccess(_dbEngine).Load(_userId, UserPasswordSchnittstellen.SchwackeNet);
                if (userConnection.SchnittstelleText != UserPasswordSchnittstellen.SchwackeNet)
                {
                    ErrorText = $"{UserPasswordSchnittstellen.SchwackeNet:G}: Anmeldedaten sind nicht vorhanden.";
                    return false;
                }
                // All four fields are required. Pw1 is the user name, Pw2 the password, Pw3 the
                // group id and Pw4 the dealer number.
                if (string.IsNullOrEmpty(userConnection.Pw1) || string.IsNullOrEmpty(userConnection.Pw2) || string.IsNullOrEmpty(userConnection.Pw3) ||
                    string.IsNullOrEmpty(userConnection.Pw4))
                {
                    ErrorText = $"{UserPasswordSchnittstellen.SchwackeNet:G}: Anmeldedaten sind nicht vollständig.";
                    return false;
                }
                // Pw3 must parse as an integer, so the Convert.ToInt32 call below cannot fail.
                if (!int.TryParse(userConnection.Pw3, out _))
                {
                    ErrorText = $"{UserPasswordSchnittstellen.SchwackeNet:G}: KonzernID ist nicht gültig.";
                    return false;
                }

                userName = userConnection.Pw1;
                password = userConnection.Pw2;
                corporateGroupId = Convert.ToInt32(userConnection.Pw3);
                dealerNumber = userConnection.Pw4;
                return true;
            }
            finally
            {
                // There is no catch, so database exceptions reach Login's caller after the
                // disconnect.
                _dbEngine.Disconnect();
            }
        }

        private FahrzeugSchwackeData GetFahrzeugSchwackeData(int gutachtenId)
        {
            try
            {
                _dbEngine.Connect();
                // Loads the first row for the report.
                return new FahrzeugSchwackeDataAccess(_dbEngine).GetErster(gutachtenId);
            }
            catch
            {
                // On any exception, a new record carrying only GuId is returned, and the caller
                // goes on with that.
                return new FahrzeugSchwackeData
                {
                    GuId = gutachtenId
                };
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        private bool SaveFahrzeugSchwacke(FahrzeugSchwackeData fahrzeugSchwacke)
        {
            try
            {
                _dbEngine.Connect();
                // The message is cut to 254 characters, e.g. a 300-character message keeps its
                // first 254.
                if (!string.IsNullOrEmpty(fahrzeugSchwacke.Statusmessage) && fahrzeugSchwacke.Statusmessage.Length > 254)
                    fahrzeugSchwacke.Statusmessage = fahrzeugSchwacke.Statusmessage.Substring(0, 254);

                new FahrzeugSchwackeDataAccess(_dbEngine).Save(fahrzeugSchwacke);
                // Success means at least one row changed. Exceptions become ErrorText and false.
                return _dbEngine.RecordsAffectedNonQuery > 0;
            }
            catch (Exception ex)
            {
                ErrorText = ex.GetExceptionText();
                return false;
            }
            finally
            {
                _dbEngine.Disconnect();
            }
        }

        private VehicleIn ConvertToVehicleIn(FahrzeugData fahrzeug, FahrzeugSchwackeData fahrzeugSchwacke)
        {
            var vehicleIn = new VehicleIn();
            // A stored WE number is sent alone and ends the method, because it already identifies
            // the vehicle. SaveStatusCode clears it for codes 13, 14 and 20, so the full data is
            // sent instead.
            if (fahrzeugSchwacke != null && fahrzeugSchwacke.WeNummer != null)
            {
                vehicleIn.WE_Number = fahrzeugSchwacke.WeNummer.Value;
                vehicleIn.WE_NumberSpecified = true;
                return vehicleIn;
            }
            if (fahrzeugSchwacke != null && fahrzeugSchwacke.Schwackecode != null)
            {
                vehicleIn.SchwackeCode = fahrzeugSchwacke.Schwackecode;
                vehicleIn.SchwackeCodeSpecified = true;
            }
            if (fahrzeug.Baujahr1 != null)
            {
                // The month is sent only when Baujahr3 is 0. The year is always sent when a date
                // exists.
                if (fahrzeug.Baujahr3 == 0)
                {
                    vehicleIn.ConstructionMonth = fahrzeug.Baujahr1.Value.Month;
                    vehicleIn.ConstructionMonthSpecified = true;
                }
                vehicleIn.ConstructionYear = fahrzeug.Baujahr1.Value.Year;
                vehicleIn.ConstructionYearSpecified = true;
            }
            // HSN and TSN are sent only when the KBA text is filled.
            if (!string.IsNullOrEmpty(fahrzeug.Fkba))
            {
                vehicleIn.HSN = fahrzeug.HSN_Key;
                vehicleIn.TSN = fahrzeug.TSN_Key;
            }
            if (fahrzeug.Ezulass1 != null)
            {
                // The registration day is sent only when Ezulass3 is 0, the value SetFahrzeugData
                // sets when it takes a complete date. Month and year are always sent.
                if (fahrzeug.Ezulass3 == 0)
                {
                    vehicleIn.RegistrationDay = fahrzeug.Ezulass1.Value.Day;
                    vehicleIn.RegistrationDaySpecified = true;
                }
                vehicleIn.RegistrationMonth = fahrzeug.Ezulass1.Value.Month;
                vehicleIn.RegistrationMonthSpecified = true;
                vehicleIn.RegistrationYear = fahrzeug.Ezulass1.Value.Year;
                vehicleIn.RegistrationYearSpecified = true;
            }

            // Only a positive mileage is sent.
            if (fahrzeug.Km_gelesen_wert != null && fahrzeug.Km_gelesen_wert > 0)
            {
                vehicleIn.Mileage = fahrzeug.Km_gelesen_wert;
                vehicleIn.MileageSpecified = true;
            }

            vehicleIn.Ident_Number = fahrzeug.Fnr;
            // The licence number is always sent empty, whatever the vehicle record holds.
            vehicleIn.Licence_Number = string.Empty;
            // The owner count is previous owners plus one, with null counted as 0. For example, 2
            // previous owners are sent as 3.
            vehicleIn.Owner_Number = (fahrzeug.Vorbesitzer ?? 0) + 1;
            vehicleIn.Owner_NumberSpecified = true;
            if (fahrzeug.Hu != null)
            {
                // The one inspection date fills both the general and the exhaust inspection.
                vehicleIn.General_Inspection = fahrzeug.Hu.Value;
                vehicleIn.General_InspectionSpecified = true;
                vehicleIn.Exhaust_Inspection = fahrzeug.Hu.Value;
                vehicleIn.Exhaust_InspectionSpecified = true;
            }
            return vehicleIn;
        }
    }
}
