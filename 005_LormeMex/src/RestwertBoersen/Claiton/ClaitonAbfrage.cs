/*
 * Sends one report's order data to the Claiton exchange as an XML HTTP POST and turns the outcome
 * into an integer code. StartRequest loads settings, the report, the order and the API key inside
 * one database connection. It then checks the data, serializes and saves the request, posts it,
 * and records chronicle, transfer status and history. Last, it sorts the response into a return
 * code and saves it. GetAuftrag fills in the order from the loaded settings, and the web service's
 * logging events are written through SaveToLogFile.
 */
using System;
using System.Net;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using CombiPlusRestwertBoerseBasis.AnBoerse;
using LormeMex.Gutachten;
using LormeMex.RestwertBoersen.Vermarktung;
using RensaFenBasis;
using CombiPlusCore.XmlManipulation;

namespace LormeMex.RestwertBoersen.Claiton {
	/// <summary>Datenabfrage über die HTTP-Post-Schnittstelle</summary>
	public class ClaitonAbfrage : VermarktungBasis {
		/// <summary>
		/// Set only by StartRequest; GetAuftrag and the logging handler read it, so neither may run
		/// before StartRequest assigns it.
		/// </summary>
		private VermarktungSettings _settings;
		private GutachtenData       _gutachten;

        public ClaitonAbfrage(String dbName, Int32 userId) : base(dbName, userId, RestwertBoersenEnum.Claiton) {}

		/// <summary>Starten der Anfrage</summary>
		/// <returns>Erfolg der Anfrage</returns>
		public int StartRequest(Int32 gutachtenId) {
            // The settings, report, order and key are all read between this Connect and the
            // Disconnect below.
            DbEngine.Connect();
            // WICHTIG: Konfigurationsdatei lesen, damit der Pfad zu den Grundeinstellungen bekannt ist
            new CombiPlusBasis.Configuration.ConfigLoader().ReadConfigFile();

            // Must come before GetAuftrag, which reads _settings.VerzeichnisPdf.
            _settings  = new SettingsFactory(DbEngine).GetClaitonSettings();
			_gutachten = new GutachtenDataAccess(DbEngine).Load(gutachtenId);

			// aktuelle Datenzeile holen
			Auftrag auftrag = GetAuftrag(gutachtenId);

			// Password aus den Restwert-Einstellungen holen
			String password = String.Empty;
            var restwertEinstData = new RestwertEinstellungDataAccess(DbEngine).LoadVermarktung(RestwertBoersenEnum.Claiton);
			// A null or empty stored key leaves password empty, which ends the request with -99.
			if(!String.IsNullOrEmpty(restwertEinstData.Pw))
				password = restwertEinstData.Pw;

            DbEngine.Disconnect();

			// Checked before the mandatory-field check, so a missing key always wins with -99.
			if(String.IsNullOrEmpty(password)) {
				AddToErrorText("API-Key ist leer.");
				AddToErrorText("Bitte Einstellungen \\ Gutachten \\ Restwertbörsen \\ Claiton prüfen.");
				return(-99);
			}

			// Mussfeldprüfung nach Check Pflichtfelder
			if(!CheckDataForSend(auftrag)) return(-98);

			// Prüfung auf Zugriff:
			if(String.IsNullOrEmpty(auftrag.Kundennummer)) {
				// An empty customer number means GetAuftrag returned the order without filling it
				// in; no transfer happens and the method ends with -1.
				AddToErrorText("Auftrag für das Gutachten konnte nicht erstellt werden.");
				AddToErrorText("Bitte Einstellungen \\ Gutachten \\ Restwertbörsen \\ Claiton prüfen.");
			} else {
				var service = new XmlWebServiceBasis();
				// Routes the service's log messages into the log file and the error text.
				service.ProcessLoggingEvent += WebService_ProcessLoggingEvent;

				CombiRestwertBoerse data = new CombiRestwertBoerse {
					Auftrag = auftrag
				};

				// The same XML string is saved and posted, so the saved request matches the sent
				// body.
				string request = XmlTransformation.TransformationToXmlText(data, true);

				// Request speichern
				XmlFileManipulation.SaveAsXmlFile(request, _settings.VerzeichnisPdf + _gutachten.VerzeichnisVermarktung
					                                         + FileExtension.GetFilenameWithDateTime("request.xml"), true);


				// The key goes into the URL by replacing the {api_key} placeholder in the
				// configured address.
				String url      = _settings.UrlWebService.Replace("{api_key}", password);
				String response = service.CreatePostRequest(request, url, String.Empty);
				// One timestamp is shared by the chronicle, transfer status and history entries.
				var transferedAt = DateTime.Now;

				// Chronicle and status are written before the status code is checked, so failed
				// transfers are recorded too.
				SaveChronikInDatenbank(gutachtenId, transferedAt, data);
				SaveTransfertatusInDatenbank(gutachtenId, transferedAt, service);

				GutachtenHistorieFunktionen.NeueEintrag(DbEngine, UserId, gutachtenId, 164, transferedAt);

				// Only 202 Accepted counts as success; any other code, 200 OK included, takes the
				// error path.
				if(service.StatusCode == HttpStatusCode.Accepted) return(0);

				// The service's own error text is preferred; otherwise the enum is printed as its
				// number, e.g. "StatusCode: 400 Bad Request".
				AddToErrorText(!String.IsNullOrEmpty(service.ErrorText)
					               ? service.ErrorText
					               : String.Format("StatusCode: {0:D} {1}", service.StatusCode, service.StatusDescription));

				if(!String.IsNullOrEmpty(response)) {
					// An HTML page is tested first, case-insensitively, and saved as .html with
					// -3; an XML prolog gives -4; other text gives -2.
					if(response.ToUpper().Contains("DOCTYPE HTML")) {
						XmlFileManipulation.SaveAsXmlFile(response, _settings.VerzeichnisPdf + _gutachten.VerzeichnisVermarktung
							                                          + FileExtension.GetFilenameWithDateTime("response.html"),
							                                  true);
						return(-3);
					}

					if
						(response.ToLower().StartsWith("<?xml")) {
						XmlFileManipulation.SaveAsXmlFile(response, _settings.VerzeichnisPdf + _gutachten.VerzeichnisVermarktung
							                                          + FileExtension.GetFilenameWithDateTime("claitonResponse.xml"),
							                                  true);
						return(-4);
					}

					// The log entry holds a newline, the collected error text, another newline,
					// then the raw response.
					XmlFileManipulation.SaveAsXmlFile(
					                                  String.Format("{0}{1}{0}{2}", Environment.NewLine, ErrorText, response),
					                                  _settings.VerzeichnisLog + FileExtension
					                                     .GetFilenameWithDateTime("guid_" + _gutachten.GutachtenId + "_response.log"),
					                                  true);
					return(-2);
				}

				// With an empty response, only the error text is logged, and the result is -5.
				XmlFileManipulation.SaveAsXmlFile(
				                                  ErrorText,
				                                  _settings.VerzeichnisLog + FileExtension
				                                     .GetFilenameWithDateTime("guid_" + _gutachten.GutachtenId + "_response.log"),
				                                  true);

				return(-5);
			}

			// Reached only when the customer number is empty.
			return(-1);
		}

		#region Hilfsroutinen
		/// <summary>Daten des gesuchten Datensatzes auslesen</summary>
		/// <returns>Datenklasse</returns>
		private Auftrag GetAuftrag(Int32 gutachtenId) {
			Auftrag datenSatz = new RestwertDataFactory(DbEngine.ConnectionParams.DatabaseName, UserId)
                .GetAuftragVermarktung(gutachtenId, RestwertBoersenEnum.Claiton);

			// Without a customer number, the bare order is returned so that StartRequest can
			// report it.
			if(String.IsNullOrEmpty(datenSatz.Kundennummer)) return(datenSatz);

			// Displaywert der lokalen Restwertbörse umsetzen:
			SetLokaleRestwertBoerse(gutachtenId, datenSatz);

			// gewählte Restwertbörse lesen
			SetRestwertBoerse(gutachtenId, datenSatz);

			// Uses the PDF directory from _settings, so settings must already be loaded.
			KalkulationZuordnen(datenSatz, gutachtenId, _settings.VerzeichnisPdf);

			// Ansprechpartner lesen
			SetAnsprechpartner(datenSatz, gutachtenId);

			return datenSatz;
		}
		#endregion

		#region Event-Methodekn
		private void WebService_ProcessLoggingEvent(String toLog) {
			SaveToLogFile(toLog);
		}

		/// <summary>Daten in Logdatei speichern</summary>
		/// <param name="toLog"></param>
		private void SaveToLogFile(String toLog) {
			// Whatever Logging.SaveToLog returns is appended to the error text.
			AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog,
			                                  _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
		}
		#endregion
	}
}
