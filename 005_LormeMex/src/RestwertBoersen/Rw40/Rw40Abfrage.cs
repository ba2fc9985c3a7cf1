/*
 * Runs the Rw40 exchange's SOAP workflow for a report: it places a listing, cancels it and fetches
 * its bids, and each step returns 0 on success or a negative code with the reason in ErrorText.
 * Each public Start method clears ErrorText and loads the report and settings through
 * LadenAllgemeineDaten. It then posts a serialized request with SOAPAction and Authorization
 * headers and runs the text response through Fehlerbehandlung before deserializing the expected
 * reply type. The _settings field is filled only by LadenAllgemeineDaten, so request building and
 * logging depend on that call having run first. Results go to the database through
 * RestwertboerseFactory, to the report history and to log files.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using CombiPlusRestwertBoerseBasis.AnBoerse;
using CombiPlusRestwertBoerseBasis.VonBoerse;
using LormeMex.Gutachten;
using RensaFenBasis;
using RensaFenBasis.Soap;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace LormeMex.RestwertBoersen.Rw40
{
    /// <summary>
    /// Members such as DbEngine, DbName, UserId, ErrorText, AddToErrorText and
    /// RestwertboerseKennzeichen are not declared here and are inherited from RestwertboerseBasis;
    /// the constructor fixes the exchange identifier to Rw40.
    /// </summary>
    public class Rw40Abfrage : RestwertboerseBasis
    {
        /// <summary>
        /// SOAPAction header values, one per request type: placing a listing, fetching bids and
        /// cancelling.
        /// </summary>
        private const string SoapActionAnfrageAnBoerse = "CombiRestwertBoerseAction";
        private const string SoapActionAngebotsanfrage = "AngebotsanfrageAction";
        private const string SoapActionAuftragsstornoanfrage = "AuftragsstornoanfrageAction";

        /// <summary>
        /// Display name resolved once from the enum and used in the user messages of StartStorno
        /// and StartGeboteAbholen.
        /// </summary>
        public static readonly string Caption = RestwertboerseEnumFactory.GetRestwertboerse(RestwertBoersenEnum.Rw40);
        /// <summary>
        /// Name under which SaveDateien stores the bids document in the report's PDF folder; the
        /// same name is also passed to SaveAntwortGeboteAbrufen.
        /// </summary>
        internal static readonly string DateinameGebote1 = "rw40.pdf";

        /// <summary>
        /// Null until LadenAllgemeineDaten runs and replaced on each run; branch credentials are
        /// written into this object, so they only last until the next load.
        /// </summary>
        private Rw40Settings _settings;
        /// <summary>
        /// Base names for the logged request, response and bids XML; each is prefixed with the
        /// report id, e.g. "42_rw40Anfrage.xml", and then passed through GetFilenameWithDateTime.
        /// </summary>
        private readonly string _filenameAnfrage = "rw40Anfrage.xml";
        private readonly string _filenameAntwort = "rw40Antwort.xml";
        private readonly string _filenameGebote = "rw40Gebote.xml";

        public Rw40Abfrage(string dbName, int userId) : base(dbName, userId, RestwertBoersenEnum.Rw40)
        {
        }

        /// <summary>
        /// Prüfung ausführen, ob die Einstellung ohne Störung ausgeführt werden kann.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns>true: alles in Ordnung, false: es gibt Einstellungen, die noch nicht abgarbeitet sind</returns>
        public bool PruefungVorEinstellung(int gutachtenId)
        {
            // Reset so that only the messages of this check end up in ErrorText.
            ErrorText = string.Empty;

            // Opens a connection only if none is open and closes only the one it opened, so a
            // caller's open connection stays open.
            bool newConnect = !DbEngine.IsConnected;
            if (newConnect) DbEngine.Connect();

            RestwertboerseDataAccess dataAccess = new RestwertboerseDataAccess(DbEngine);
            List<RestwertboerseData> listRestwertboersenEinstellungen = dataAccess.LoadWithoutAuction(gutachtenId);

            if (newConnect) DbEngine.Disconnect();

            // Gebotsfrist darf noch nicht abgelaufen sein
            List<RestwertboerseData> einstellungen = listRestwertboersenEinstellungen.FindAll(match
                => match.Status == "eingestellt" && match.Gkz != RestwertboerseEnumFactory.GetRestwertboerse(RestwertboerseKennzeichen)
                   && match.Frist != null && match.Frist >= DateTime.Now);
            // FindAll returns an empty list, never null, so the Count test decides. A single other
            // exchange still "eingestellt" whose deadline is later than now blocks the new
            // listing.
            if (einstellungen != null && einstellungen.Count > 0)
            {
                AddToErrorText("Gebotsfrist(en) ist (sind) noch nicht erreicht.");
                return false;
            }

            // Es dürfen keine Gebote fehlen
            einstellungen = listRestwertboersenEinstellungen.FindAll(match
                => match.Status == "eingestellt" && match.Gkz != RestwertboerseEnumFactory.GetRestwertboerse(RestwertboerseKennzeichen)
                   && match.Gebote is null);
            // Reached only when no other listed exchange has a pending deadline; an entry still
            // "eingestellt" with Gebote null means its bids were never collected.
            if (einstellungen != null && einstellungen.Count > 0)
            {
                AddToErrorText("Gebote einiger Börsen wurden nicht abgeholt.");
                return false;
            }

            // Einstellung für dieses Portal darf noch nicht bestehen
            einstellungen = listRestwertboersenEinstellungen.FindAll(match
                => match.Status == "eingestellt" && match.Gkz == RestwertboerseEnumFactory.GetRestwertboerse(RestwertboerseKennzeichen));
            // An active entry for this exchange itself blocks a second listing. The checks stop at
            // the first failure, so ErrorText holds a single message.
            if (einstellungen != null && einstellungen.Count > 0)
            {
                AddToErrorText("Eine Einstellung ist bereits vorhanden");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Step1: Einstellung
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public int StartEinstellung(int gutachtenId)
        {
            // Cleared first because CheckDataForSend decides success by whether ErrorText is
            // empty.
            ErrorText = string.Empty;

            // Returns -1 when another exchange is still running, has uncollected bids, or this
            // exchange is already listed.
            if (!PruefungVorEinstellung(gutachtenId)) return -1;

            // Must run before the request is built, because it fills _settings with the namespace,
            // URL, credentials and log folder used below.
            if (!LadenAllgemeineDaten(gutachtenId, out GutachtenData gutachten)) return -3;

            Auftrag auftrag = new RestwertDataFactory(DbName, UserId).GetAuftragRestwertboerse(gutachtenId, true, RestwertboerseKennzeichen);

            // Local bids are added first and the bids of the other exchanges after them, so the
            // list sent keeps that order.
            List<Gebot> ersteDreiGeboteLokaleRestwertBoerse = GetErsteDreiGeboteLokaleRestwertBoerse(gutachtenId);
            auftrag.ListeGebote.AddRange(ersteDreiGeboteLokaleRestwertBoerse);

            List<Gebot> ersteDreiGeboteJeRestwertBoerse = GetErsteDreiGeboteJeRestwertBoerse(gutachtenId);
            auftrag.ListeGebote.AddRange(ersteDreiGeboteJeRestwertBoerse);

            CombiRestwertBoerse combiRestwertBoerse = new CombiRestwertBoerse
            {
                Auftrag = auftrag
            };

            // On incomplete data the whole order is logged as XML together with every missing
            // field, and -5 is returned without contacting the exchange.
            if (!CheckDataForSend(combiRestwertBoerse))
            {
                SaveToLogFile(XmlTransformation.TransformationToXmlText(combiRestwertBoerse, true));
                SaveToLogFile(ErrorText);
                return -5;
            }

            string xmlRequest = SoapFactory.ToSoapString(combiRestwertBoerse, _settings.NamespaceWebservice);
            // For report 42 the base name is "42_rw40Anfrage.xml", which GetFilenameWithDateTime
            // turns into a time-stamped file in the log folder.
            string filenameLog = _settings.VerzeichnisLog + FileExtension.GetFilenameWithDateTime($"{gutachtenId}_{_filenameAnfrage}");
            XmlFileManipulation.SaveAsXmlFile(xmlRequest, filenameLog, true);

            // Authorization is sent exactly as stored in the settings; this call does not build it
            // from the login name and password.
            Dictionary<string, string> headers = new Dictionary<string, string>
            {
                { "SOAPAction", SoapActionAnfrageAnBoerse },
                { "Authorization", _settings.Authentication }
            };

            XmlWebServiceBasis xmlWebService = new XmlWebServiceBasis();
            // Routes the transport's log messages through SaveToLogFile, which masks the
            // configured passwords before writing.
            xmlWebService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
            string xmlResponse = xmlWebService.CreatePostRequestTextXml(xmlRequest, _settings.UrlWebService, headers);

            // The raw response is saved before it is evaluated, so faulty or empty answers are
            // also kept in the log folder.
            filenameLog = _settings.VerzeichnisLog + FileExtension.GetFilenameWithDateTime($"{gutachtenId}_{_filenameAntwort}");
            XmlFileManipulation.SaveAsXmlFile(xmlResponse, filenameLog, true);

            // The request object is passed on so that its order and bids can be recorded in the
            // chronicle.
            return WorkAntwortEinstellungBoerse(gutachtenId, combiRestwertBoerse, xmlResponse);
        }

        private int WorkAntwortEinstellungBoerse(int gutachtenId, CombiRestwertBoerse restwertBoerse, string xmlAntwort)
        {
            // Any exception ends with -2, and ErrorText is replaced by the exception text,
            // discarding earlier messages.
            try
            {
                // Allgemeinen Verzeichnisse etc. laden
                if (!LadenAllgemeineDaten(gutachtenId, out GutachtenData gutachten)) return -3;

                // Fehler im Antwort-String prüfen
                int result = Fehlerbehandlung(xmlAntwort);
                // -64 for an HTML page, -65 for a SOAP fault; ErrorText already holds the details.
                if (result < 0) return result;

                // Auftragsbestaetigung ermitteln
                Auftragsbestaetigung auftragsbestaetigung = null;
                if (!string.IsNullOrEmpty(xmlAntwort))
                {
                    // Deserializes only when the type name appears in the text, so an unexpected
                    // reply type leaves the confirmation null and leads to -76.
                    if (xmlAntwort.Contains(nameof(Auftragsbestaetigung)))
                    {
                        auftragsbestaetigung = SoapFactory.ToObject<Auftragsbestaetigung>(xmlAntwort);
                    }
                }

                // -76 with the whole response as the error text, or a fixed message when the
                // response is empty.
                if (auftragsbestaetigung == null)
                {
                    if (!string.IsNullOrEmpty(xmlAntwort)) AddToErrorText(xmlAntwort);
                    else AddToErrorText("Antwort: Inhalt der XML ist leer");
                    return -76;
                }

                // A confirmation without an order number yields -78 when the exchange sent an
                // Information text and -77 otherwise. Only a text containing "Auftrag abgelehnt"
                // also switches off the send option.
                if (string.IsNullOrEmpty(auftragsbestaetigung.Auftragsnummer))
                {
                    if (!string.IsNullOrEmpty(auftragsbestaetigung.Information))
                    {
                        AddToErrorText("Info von der Börse: " + auftragsbestaetigung.Information);
                        if (auftragsbestaetigung.Information.Contains("Auftrag abgelehnt")) OptionSendenAnRwbAusschalten(gutachtenId);
                        AddToErrorText(Environment.NewLine + "Die Bereitstellung für " + RestwertboerseKennzeichen.ToDescription() + " wurde entfernt");
                        return -78;
                    }

                    AddToErrorText("Auftragsnummer ist leer");
                    return -77;
                }

                // Einstelldaten
                RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(DbName, RestwertboerseKennzeichen);
                // Without stored listing data for the report, the factory's error is passed on and
                // -4 is returned; nothing has been saved at this point.
                RestwertboerseEinstelldatenData restwertboerseEinstelldaten = restwertboerseFactory.GetRestwertboerseEinstelldaten(gutachtenId);
                if (restwertboerseEinstelldaten == null)
                {
                    AddToErrorText(restwertboerseFactory.ErrorText);
                    return -4;
                }

                // One timestamp is shared by the chronicle, the history entry and the saved answer
                // so that all three records match.
                DateTime transferDateTime = DateTime.Now;

                // Chronik anlegen
                SaveChronik(gutachtenId, auftragsbestaetigung, transferDateTime, restwertBoerse.Auftrag, restwertboerseEinstelldaten);
                GutachtenHistorieFunktionen.NeueEintrag(DbEngine, UserId, gutachtenId, (int)GutachtenHistorieEmun.AungebotRestwertboersenAnfrage, transferDateTime);

                // Stores the order number and pickup date from the confirmation as this exchange's
                // answer.
                SaveAntwortAuftragEingestellt(gutachtenId, auftragsbestaetigung, transferDateTime);

                // Removes the report's documents with data type "RW4.0", the same type SaveDateien
                // uses for bid files, so files from an earlier listing do not remain.
                GutachtenDokumenteFunktionen.DeleteByGutachtenIdOnlyDatatyp(DbEngine, gutachtenId,
                    $"{_settings.VerzeichnisPdf}{gutachten.VerzeichnisPdf}", "RW4.0");

                // Clears the option to send to this exchange once the listing has been accepted.
                OptionSendenAnRwbAusschalten(gutachtenId);
                SaveToLogFile($"BörseID={auftragsbestaetigung.Auftragsnummer}: Einstellung erfolgreich");
            }
            catch (Exception e)
            {
                ErrorText = e.GetExceptionText();
                return -2;
            }

            return 0;
        }

        /// <summary>
        /// Step2: Stornieren
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="boerseId"></param>
        /// <returns></returns>
        public int StartStorno(int gutachtenId, string boerseId)
        {
            ErrorText = string.Empty;

            // -10 when no exchange id is given, before anything is loaded.
            if (string.IsNullOrEmpty(boerseId))
            {
                AddToErrorText("boerseId ist leer. ");
                AddToErrorText($"Bitte wählen Sie eine {Caption}-Anfrage aus.");
                return -10;
            }

            // -3 when the report, the settings or the credentials cannot be loaded; this also
            // fills _settings for StornoDirect.
            if (!LadenAllgemeineDaten(gutachtenId, out GutachtenData gutachten)) return -3;

            RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(DbName, RestwertboerseKennzeichen);
            // The id must belong to a stored listing of this report, otherwise the factory's error
            // is passed on with -1.
            RestwertboerseData restwertboerse = restwertboerseFactory.GetDataRestwertboerseEinstellung(gutachtenId, boerseId);
            if (restwertboerse == null)
            {
                AddToErrorText(restwertboerseFactory.ErrorText);
                return -1;
            }

            return StornoDirect(gutachtenId, boerseId);
        }

        /// <summary>
        /// Returns 0 when the cancellation is confirmed and saved. It returns -1 for an empty or
        /// unconfirmed response, -64 or -65 from Fehlerbehandlung, -76 when the confirmation cannot
        /// be read, and -2 from the save step.
        /// </summary>
        private int StornoDirect(int gutachtenId, string boerseId)
        {
            Auftragsstornoanfrage auftragsstornoanfrage = new Auftragsstornoanfrage()
            {
                Auftragsnummer = boerseId
            };

            string xmlrequest = SoapFactory.ToSoapString(auftragsstornoanfrage, _settings.NamespaceWebservice);

            Dictionary<string, string> headers = new Dictionary<string, string>
            {
                { "SOAPAction", SoapActionAuftragsstornoanfrage },
                { "Authorization", _settings.Authentication }
            };

            XmlWebServiceBasis xmlWebService = new XmlWebServiceBasis();
            xmlWebService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
            string xmlResponse = xmlWebService.CreatePostRequestTextXml(xmlrequest, _settings.UrlWebService, headers);

            // An empty response is rejected before Fehlerbehandlung, which would call ToLower on
            // it.
            if (string.IsNullOrEmpty(xmlResponse))
            {
                ErrorText = $"boerseId={boerseId}: Storno fehlgeschlagen, Ergebnis ist leer.";
                SaveToLogFile(ErrorText);
                return -1;
            }

            int result = Fehlerbehandlung(xmlResponse);
            if (result < 0)
            {
                // The id and failure notice are put in front of the details that Fehlerbehandlung
                // appended.
                ErrorText = $"boerseId={boerseId}: Storno fehlgeschlagen.{Environment.NewLine}{ErrorText}";
                SaveToLogFile(ErrorText);
                return result;
            }

            Auftragsstornobestaetingung auftragsstornobestaetingung = null;
            if (!string.IsNullOrEmpty(xmlResponse))
            {
                // Only a response naming the confirmation type is deserialized; any other content
                // falls through to the plain failure message and -1.
                if (xmlResponse.Contains(nameof(Auftragsstornobestaetingung)))
                {
                    auftragsstornobestaetingung = SoapFactory.ToObject<Auftragsstornobestaetingung>(xmlResponse);
                    if (auftragsstornobestaetingung == null)
                    {
                        if (!string.IsNullOrEmpty(xmlResponse)) AddToErrorText(xmlResponse);
                        else AddToErrorText("Antwort: Inhalt der XML ist leer");
                        return -76;
                    }

                    // Success is Erfolg true with the matching order number; a number for a
                    // different listing is treated as failure even when Erfolg is true.
                    if (auftragsstornobestaetingung.Erfolg.HasValue && auftragsstornobestaetingung.Erfolg.Value
                        && auftragsstornobestaetingung.Auftragsnummer == boerseId)
                    {
                        return WorkStornoResponse(gutachtenId, auftragsstornobestaetingung);
                    }

                    // A missing Erfolg value is accepted as success as long as the order number
                    // matches; Erfolg false always leads to failure.
                    if (!auftragsstornobestaetingung.Erfolg.HasValue &&
                        auftragsstornobestaetingung.Auftragsnummer == boerseId)
                    {
                        return WorkStornoResponse(gutachtenId, auftragsstornobestaetingung);
                    }

                    // ErrorText is replaced, then the exchange's Information text is appended
                    // before logging.
                    ErrorText = $"boerseId={boerseId}: Storno fehlgeschlagen.";
                    AddToErrorText($"Meldung: {auftragsstornobestaetingung.Information}");
                    SaveToLogFile(ErrorText);
                }
                else
                {
                    ErrorText = $"boerseId={boerseId}: Storno fehlgeschlagen.";
                    SaveToLogFile(ErrorText);
                }
            }

            return -1;
        }

        /// <summary>
        /// Werte der Antwort-Storno in die Datenbank speichern
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="auftragsstornobestaetingung"></param>
        /// <returns></returns>
        private int WorkStornoResponse(int gutachtenId, Auftragsstornobestaetingung auftragsstornobestaetingung)
        {
            // An exception during saving yields -2 with the exception text as ErrorText.
            try
            {
                GutachtenHistorieFunktionen.NeueEintrag(DbEngine, UserId, gutachtenId, (int)GutachtenHistorieEmun.RestwertboersenStornierung);

                RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(DbName, RestwertboerseKennzeichen);
                // Uses the order number from the confirmation, which StornoDirect has already
                // checked against the requested id.
                restwertboerseFactory.SaveAntwortStorno(gutachtenId, auftragsstornobestaetingung.Auftragsnummer);

                SaveToLogFile($"BörseID={auftragsstornobestaetingung.Auftragsnummer}: Storno erfolgreich");
            }
            catch (Exception e)
            {
                ErrorText = e.GetExceptionText();
                return -2;
            }

            return 0;
        }

        /// <summary>
        /// Step3: Gebote (hier und andere Restwertbörsen) abholen
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="boerseId"></param>
        /// <returns></returns>
        public int StartGeboteAbholen(int gutachtenId, string boerseId)
        {
            ErrorText = string.Empty;

            // Same guards as StartStorno: -10 for an empty id, -3 when loading fails, -1 when no
            // stored listing matches.
            if (string.IsNullOrEmpty(boerseId))
            {
                AddToErrorText("boerseId ist leer. ");
                AddToErrorText($"Bitte wählen Sie eine {Caption}-Anfrage aus.");
                return -10;
            }

            if (!LadenAllgemeineDaten(gutachtenId, out GutachtenData gutachten)) return -3;

            RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(DbName, RestwertboerseKennzeichen);
            RestwertboerseData restwertboerse = restwertboerseFactory.GetDataRestwertboerseEinstellung(gutachtenId, boerseId);
            if (restwertboerse == null)
            {
                AddToErrorText(restwertboerseFactory.ErrorText);
                return -1;
            }

            // The loaded report is passed on because its id and PDF folder are needed when the
            // bids are saved.
            return GeboteAbholenDirekt(boerseId, gutachten);
        }

        /// <summary>
        /// Returns 0 when bids were saved and -13 when the exchange only set a new pickup time. It
        /// returns -12 when the reply fits neither case, -1 when it is empty, -64 or -65 from
        /// Fehlerbehandlung, and -2 on save errors.
        /// </summary>
        private int GeboteAbholenDirekt(string boerseId, GutachtenData gutachten)
        {
            Dictionary<string, string> headers = new Dictionary<string, string>
            {
                { "SOAPAction", SoapActionAngebotsanfrage },
                { "Authorization", _settings.Authentication }
            };

            Angebotsanfrage angebotsanfrage = new Angebotsanfrage
            {
                Auftragsnummer = boerseId
            };

            string xmlRequest = SoapFactory.ToSoapString(angebotsanfrage, _settings.NamespaceWebservice);

            XmlWebServiceBasis xmlWebService = new XmlWebServiceBasis();
            xmlWebService.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
            string xmlResponse = xmlWebService.CreatePostRequestTextXml(xmlRequest, _settings.UrlWebService, headers);

            if (string.IsNullOrEmpty(xmlResponse))
            {
                ErrorText = $"boerseId={boerseId}: Gebote abholen fehlgeschlagen, Ergebnis ist leer.";
                SaveToLogFile(ErrorText);
                return -1;
            }

            int result = Fehlerbehandlung(xmlResponse);
            if (result < 0)
            {
                ErrorText = $"boerseId={boerseId}: Gebote abholen fehlgeschlagen.{Environment.NewLine}{ErrorText}";
                SaveToLogFile(ErrorText);
                return result;
            }

            // Bids are accepted only when they deserialize and carry the requested order number;
            // otherwise control falls through to -12.
            if (xmlResponse.Contains(nameof(Angebote)))
            {
                Angebote gebote = SoapFactory.ToObject<Angebote>(xmlResponse);
                if (gebote != null && gebote.Auftragsnummer == boerseId)
                {
                    return WorkGeboteAbholen(boerseId, gutachten, gebote);
                }
            }
            else
            {
                // A confirmation instead of bids means they are not ready yet; its new pickup date
                // is saved and -13 reports it.
                if (xmlResponse.Contains(nameof(Auftragsbestaetigung)))
                {
                    Auftragsbestaetigung auftragsbestaetigung = SoapFactory.ToObject<Auftragsbestaetigung>(xmlResponse);
                    if (auftragsbestaetigung != null && auftragsbestaetigung.Auftragsnummer == boerseId)
                    {
                        SaveAntwortAuftragEingestellt(gutachten.GutachtenId, auftragsbestaetigung, DateTime.Now);
                        // The "G" format prints the new pickup date as short date plus long time
                        // in the current culture.
                        ErrorText = $"{nameof(boerseId)}={boerseId}: Neue Abholzeit {auftragsbestaetigung.Abholdatum:G}";
                        SaveToLogFile(ErrorText);
                        return -13;
                    }
                }
            }

            // Reached for a mismatched order number, a failed deserialization or a reply of
            // neither type.
            ErrorText = $"boerseId={boerseId}: Gebot abholen fehlgeschlagen.";
            SaveToLogFile(ErrorText);
            return -12;
        }

        private int WorkGeboteAbholen(string boerseId, GutachtenData gutachten, Angebote gebote)
        {
            try
            {
                // The deserialized bids are written back as XML to the log folder before the
                // database is touched.
                XmlFileManipulation.SaveAsXmlFile(gebote, _settings.VerzeichnisLog + FileExtension.GetFilenameWithDateTime($"{gutachten.GutachtenId}_{_filenameGebote}"), true);

                GutachtenHistorieFunktionen.NeueEintrag(DbEngine, UserId, gutachten.GutachtenId, (int)GutachtenHistorieEmun.RestwertboersenGebotUebertragen);

                // Gebote in die DB speichern
                RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(DbName, RestwertboerseKennzeichen);
                // After each save the factory's ErrorText is appended; a failed save does not stop
                // the next step, so 0 can be returned with messages in ErrorText.
                restwertboerseFactory.SaveAntwortGeboteAbrufen(gutachten.GutachtenId, boerseId, gebote, DateinameGebote1);
                AddToErrorText(restwertboerseFactory.ErrorText);
                restwertboerseFactory.SaveGebote(gutachten.GutachtenId, boerseId, gebote);
                AddToErrorText(restwertboerseFactory.ErrorText);

                // Writes the bids document into the report's folder below the configured PDF root
                // and registers it.
                SaveDateien(gutachten.GutachtenId, $"{_settings.VerzeichnisPdf}{gutachten.VerzeichnisPdf}", gebote);
            }
            catch (Exception e)
            {
                ErrorText = e.GetExceptionText();
                return -2;
            }
            
            return 0;
        }

        /// <summary>
        /// Returns false with ErrorText replaced when the report or the credentials are missing; on
        /// success the report comes back through gutachten and _settings is freshly loaded.
        /// </summary>
        private bool LadenAllgemeineDaten(int gutachtenId, out GutachtenData gutachten)
        {
            bool newConnect = !DbEngine.IsConnected;
            if (newConnect) DbEngine.Connect();

            // Daten des Gutachtens laden
            gutachten = new GutachtenDataAccess(DbEngine).Load(gutachtenId);
            // A report id of 0 or less counts as not loaded, the same as null.
            if (gutachten == null || !(gutachten.GutachtenId > 0))
            {
                ErrorText = "Daten des Gutachtens konnten nicht geladen werden.";
                DbEngine.Disconnect();
                return false;
            }

            // Einstellungen laden fix oder je Filiale
            _settings = new SettingsFactory(DbEngine).GetRw40Settings();

            // When the report's branch has an Rw40 entry (Rw40_Id not 0), its login name and
            // password override those from the general settings.
            FilialeData filiale = new FilialeDataAccess(DbEngine).Load(gutachten.Filiale_id);
            if (!filiale.Rw40_Id.Equals(0))
            {
                RestwertEinstellungData restwertEinstellungData = new RestwertEinstellungDataAccess(DbEngine).Load(filiale.Rw40_Id);
                _settings.LoginUsername = restwertEinstellungData.User_n;
                _settings.LoginPassword = restwertEinstellungData.Pw;
            }

            // Both login name and password must be non-empty, whether they come from the settings
            // or from the branch.
            if (string.IsNullOrEmpty(_settings.LoginUsername) || string.IsNullOrEmpty(_settings.LoginPassword))
            {
                ErrorText = "Zugangsdaten sind nicht vorhanden oder nicht vollständig.";
                DbEngine.Disconnect();
                return false;
            }

            // Closes only a connection opened here, so a caller's open connection stays open on
            // success.
            if (newConnect) DbEngine.Disconnect();

            return true;
        }

        /// <summary>
        /// Gathers every missing field instead of stopping at the first one. The result is whether
        /// ErrorText is empty afterwards, so any text already present makes it fail.
        /// </summary>
        private bool CheckDataForSend(CombiRestwertBoerse combiRestwertBoerse)
        {
            // The only early exit: without an order there are no fields left to check.
            if (combiRestwertBoerse?.Auftrag == null)
            {
                AddToErrorText("Auftrag ist leer");
                return false;
            }

            if (combiRestwertBoerse.Auftrag.Auftragsdaten == null)
            {
                AddToErrorText("Auftragsdaten sind leer");
            }
            else
            {
                Auftragsdaten auftragsdaten = combiRestwertBoerse.Auftrag.Auftragsdaten;
                if (string.IsNullOrEmpty(auftragsdaten.StandortLand)) AddToErrorText("StandortLand ist leer");
                if (string.IsNullOrEmpty(auftragsdaten.StandortPlz)) AddToErrorText("StandortPlz ist leer");
                if (string.IsNullOrEmpty(auftragsdaten.Vorgangsnummer)) AddToErrorText("Vorgangsnummer ist leer");
            }

            if (combiRestwertBoerse.Auftrag.Versicherung == null)
            {
                AddToErrorText("Versicherung ist leer");
            }
            else
            {
                // Checked only for null; an empty GDVNummer passes.
                if (combiRestwertBoerse.Auftrag.Versicherung.GDVNummer is null)
                {
                    AddToErrorText("GDVNummer ist leer");
                }
            }

            if (combiRestwertBoerse.Auftrag.Fahrzeugdaten == null)
            {
                AddToErrorText("Fahrzeugdaten ist leer");
            }
            else
            {
                Fahrzeugdaten fahrzeugdaten = combiRestwertBoerse.Auftrag.Fahrzeugdaten;
                if (string.IsNullOrEmpty(fahrzeugdaten.Hersteller)) AddToErrorText("Hersteller ist leer");
                if (string.IsNullOrEmpty(fahrzeugdaten.Modell)) AddToErrorText("Modell ist leer");
            }

            // Covers both a missing Schaden and a missing Schadensart with one message.
            if (combiRestwertBoerse.Auftrag.Schaden?.Schadensart == null)
            {
                AddToErrorText("Schadensart ist leer");
            }
            else
            {
                if (string.IsNullOrEmpty(combiRestwertBoerse.Auftrag.Schaden.Schadensart.Beschreibung)) AddToErrorText("Beschreibung ist leer");
            }

            if (combiRestwertBoerse.Auftrag.ListeGebote == null || combiRestwertBoerse.Auftrag.ListeGebote.Count == 0)
            {
                AddToErrorText("ListeGebote ist leer");
            }
            else
            {
                foreach (Gebot gebot in combiRestwertBoerse.Auftrag.ListeGebote)
                {
                    // A bid with both Preis and id missing produces two messages, the first with
                    // an empty id prefix such as ": Preis zum Gebot fehlt".
                    if (gebot.Preis is null) AddToErrorText($"{gebot.RestwerboerseId}: Preis zum Gebot fehlt");
                    if (string.IsNullOrEmpty(gebot.RestwerboerseId)) AddToErrorText("RestwerboerseId ist leer");
                }
            }

            return string.IsNullOrEmpty(ErrorText);
        }

        /// <summary>
        /// Returns -64 for an HTML page, -65 for a SOAP fault and 0 otherwise, appending the
        /// details to ErrorText in both error cases.
        /// </summary>
        private int Fehlerbehandlung(string xmlResponse)
        {
            // Lower-casing makes the check case-insensitive, so "<HTML>" or "<!DOCTYPE html" are
            // caught as well.
            if (xmlResponse.ToLower().StartsWith("<html>") || xmlResponse.ToLower().Contains("doctype html"))
            {
                // Only the first 200 characters go into ErrorText; a 1000-character page adds 200,
                // and the full page is saved as response.html.
                AddToErrorText(xmlResponse.Length > 200 ? xmlResponse.Substring(0, 200) : xmlResponse);
                XmlFileManipulation.SaveAsXmlFile(xmlResponse, _settings.VerzeichnisLog + FileExtension.GetFilenameWithDateTime("response.html"), true);
                return -64;
            }

            // Matching "Fault>" finds the element with or without a namespace prefix, e.g.
            // "<soap:Fault>".
            if (xmlResponse.Contains("Fault>"))
            {
                Fault fault = SoapFactory.ToFault(xmlResponse);

                StringBuilder result = new StringBuilder();
                result.AppendLine("Meldung von der Börse");
                // If faultstring is set while faultcode is null, the code part stays empty.
                if (fault?.faultcode != null || !string.IsNullOrEmpty(fault?.faultstring))
                {
                    result.AppendLine(fault.faultcode?.Name + ": " + fault.faultstring);
                    result.AppendLine();
                }

                // Only the first element of the fault detail is read and converted into a
                // Fehlermeldung; further detail elements are ignored.
                if (fault?.detail != null)
                {
                    if (fault.detail.Any != null && fault.detail.Any.Length > 0)
                    {
                        XmlElement xmlElement = fault.detail.Any[0];
                        if (xmlElement != null && !string.IsNullOrEmpty(xmlElement.OuterXml))
                        {
                            Fehlermeldung fehlermeldung = XmlTransformation.TransformationToObject<Fehlermeldung>(xmlElement.OuterXml, xmlElement.NamespaceURI);
                            result.AppendLine(fehlermeldung.ToString());
                        }
                    }
                }

                AddToErrorText(result.ToString());
                return -65;
            }

            return 0;
        }

        /// <summary>
        /// Either updates the stored listing's pickup date or saves a new answer. A missing
        /// confirmation or order number only adds a message and saves nothing.
        /// </summary>
        private void SaveAntwortAuftragEingestellt(int gutachtenId, Auftragsbestaetigung auftragsbestaetigung, DateTime transferDateTime)
        {
            if (auftragsbestaetigung == null)
            {
                AddToErrorText($"{RestwertboerseKennzeichen.ToDescription()}: Auftragsbestaetigung ist leer.");
                return;
            }

            if (string.IsNullOrEmpty(auftragsbestaetigung.Auftragsnummer))
            {
                AddToErrorText($"{RestwertboerseKennzeichen.ToDescription()}: Vorgang konnte nicht erstellt werden.");
                return;
            }

            RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(DbName, RestwertboerseKennzeichen);
            RestwertboerseData restwertboerse = restwertboerseFactory.GetDataRestwertboerseEinstellung(gutachtenId);
            // The existing entry is updated only when it has the same order number and no bids
            // yet, and then only its pickup date changes.
            if (restwertboerse != null && restwertboerse.BoerseId == auftragsbestaetigung.Auftragsnummer && !restwertboerse.Gebote.HasValue)
            {
                restwertboerse.Abrufdatum = auftragsbestaetigung.Abholdatum;
                restwertboerseFactory.SaveAntwort(restwertboerse);
                AddToErrorText(restwertboerseFactory.ErrorText);
            }
            else
            {
                // Otherwise a new answer is saved with the order number, the transfer time and the
                // pickup date from the confirmation.
                restwertboerseFactory.SaveAntwort(gutachtenId, auftragsbestaetigung.Auftragsnummer, string.Empty, transferDateTime, auftragsbestaetigung.Abholdatum, -1);
                AddToErrorText(restwertboerseFactory.ErrorText);
            }
        }

        private void SaveDateien(int gutachtenId, string pathToSave, Angebote gebote)
        {
            // Without bids nothing is written or registered.
            if (gebote == null) return;

            List<DokumenteData> dokumenteDatas = new List<DokumenteData>();

            string fileName = DateinameGebote1;
            // The same data type as the delete in WorkAntwortEinstellungBoerse, so a later listing
            // removes these documents again.
            string gkz = "RW4.0";
            if (!string.IsNullOrEmpty(gebote.Base64))
            {
                string filename = pathToSave + fileName;
                FileManipulation.SaveToBinaryFile(gebote.Base64, filename);
                // The document is registered only if the file exists after writing, so a failed
                // write leaves no database entry.
                if (FileManipulation.FileExists(filename))
                    dokumenteDatas.Add(new DokumenteData
                    {
                        Gu_Id = gutachtenId,
                        Dateiname = fileName,
                        Gkz = gkz,
                        Art_Id = (int)DokumentArtId.Restwertboersen
                    });
            }

            // An empty Base64 field leaves the list empty, and the database is not touched.
            if (dokumenteDatas.Count <= 0) return;

            bool newConnect = !DbEngine.IsConnected;
            if (newConnect) DbEngine.Connect();

            new DokumenteDataAccess(DbEngine).Save(dokumenteDatas);

            if (newConnect) DbEngine.Disconnect();
        }

        /// <summary>
        /// Sets Optional_rw40 to 0 in the report's listing data; when no such data exists, nothing
        /// happens.
        /// </summary>
        private void OptionSendenAnRwbAusschalten(int gutachtenId)
        {
            RestwertboerseFactory restwertboerseFactory = new RestwertboerseFactory(DbName, RestwertboerseKennzeichen);
            RestwertboerseEinstelldatenData restwertboerseEinstelldaten = restwertboerseFactory.GetRestwertboerseEinstelldaten(gutachtenId);
            if (restwertboerseEinstelldaten != null)
            {
                restwertboerseEinstelldaten.Optional_rw40 = 0;
                restwertboerseFactory.UpdateRestwertboerseEinstelldaten(restwertboerseEinstelldaten);
            }
        }

        #region LOGGING

        /// <summary>
        /// Log-Event der WebRequest abarbeiten
        /// </summary>
        /// <param name="toLog">zu sichernde Inhalte</param>
        private void WebService_ProcessLoggingEvent(string toLog)
        {
            // Transport log messages take the same masking and storage path as the class's own log
            // entries.
            SaveToLogFile(toLog);
        }

        private void SaveToLogFile(string toLog)
        {
            // Both the login password and the central collection password are replaced with
            // "*****" before the text is written.
            if (!string.IsNullOrEmpty(_settings?.LoginPassword)) toLog = toLog.Replace(_settings.LoginPassword, "*****");
            if (!string.IsNullOrEmpty(_settings?.PasswordZentraleSammel)) toLog = toLog.Replace(_settings.PasswordZentraleSammel, "*****");
            // Requires _settings to be loaded. Whatever Logging.SaveToLog returns is appended to
            // ErrorText, so a logging problem shows up in the result messages.
            AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
        }

        #endregion LOGGING
    }
}
