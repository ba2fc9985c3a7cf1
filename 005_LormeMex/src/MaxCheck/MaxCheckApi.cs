/*
 * Uploads a Gutachten PDF to the MaxCheck web service, stores the returned JSON analysis next to
 * it, then asks the service for a PDF review export. That export is saved, linked to the Gutachten
 * record and, in Analyze, entered in its history. Both public methods run the same guards:
 * LoadSettings reads the service settings and the user's API key from the database, then
 * activation, key and input file are checked, and each failure logs and returns a negative code.
 * ExportReview repeats only the export step, starting from a previously saved JSON file. Settings
 * and error text live in instance fields shared by all calls.
 */
using System.Collections.Generic;
using System.IO;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.Gutachten;
using RensaFenBasis;

namespace LormeMex.MaxCheck
{
	/// <summary>
	/// Web service MaxCheck client.
	/// </summary>
	public class MaxCheckApi : ErrorTextBasis
	{
		public const string Caption = "MaxCheck";
		/// <summary>
		/// Error codes returned by the public methods, where success is 0; -2 covers both an
		/// inactive interface and an empty API key.
		/// </summary>
		private const int ErrorSchnittstelleIstNichtAktiv = -2;
		private const int ErrorZugangsdatenNichtVorhanden = -3;
		private const int ErrorGutachtenDateiNichtGefunden = -4;
		private const int ErrorGutachtenDateiNichtGeladen = -5;
		/// <summary>
		/// Suffixes that replace the .pdf ending of the input file, so outputs sit beside it:
		/// A1.pdf gives A1_MaxCheck.json and then A1_MaxCheck.pdf.
		/// </summary>
		private const string FilenameCheckJson = "_MaxCheck.json";
		private const string FilenameExportReview = "_MaxCheck.pdf";
		/// <summary>
		/// Paths joined to the configured service base URL by plain string concatenation.
		/// </summary>
		private const string UrlAdditionalCheck = "api/analyze";
		private const string UrlAdditionalExportReview = "api/export-review";
		/// <summary>
		/// Replaced on each LoadSettings call and null until a load first gets past reading the
		/// settings; SaveToLogFile depends on it.
		/// </summary>
		private MaxCheckSettings _settings;
		private readonly int _userId;
		private readonly DatabaseEngine _dbEngine;

		/// <summary>
		/// Initializes a new instance of the <see cref="MaxCheckApi"/> class.
		/// </summary>
		/// <param name="dbName">Ein nicht leerer Datenbankname.</param>
		public MaxCheckApi(string dbName, int userId)
		{
			// Only the name is checked here; the connection is opened on demand by LoadSettings.
			if (string.IsNullOrEmpty(dbName))
			{
				throw new System.ArgumentNullException(nameof(dbName), "Datenbankname ist leer");
			}

			_dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
			_userId = userId;
		}

		/// <summary>
		/// Analyze erzeugt einen Bericht
		/// </summary>
		/// <param name="gutachtenId">Gutachten-Id</param>
		/// <param name="filenameGutachten">Dateiname vom Gutachten als Pdf-Datei.</param>
		/// <param name="filenamePdf">Optional: gibt den neu erzeugten Dateinamen vom Bericht als Pdf-Datei zurück.</param>
		/// <returns>Negative Werte für Fehlercodes</returns>
		public int Analyze(int gutachtenId, string filenameGutachten, out string filenamePdf)
		{
			int result = 0;
			filenamePdf = string.Empty;

			// Settings are reloaded on every call, so changes to the stored key or activation
			// apply without a new instance; a failed load has already filled ErrorText.
			if (!LoadSettings())
			{
				SaveToLogFile(ErrorText);
				return ErrorZugangsdatenNichtVorhanden;
			}
			if (!_settings.IstAktiv)
			{
				AddToErrorText($"{Caption}: Schnittstelle ist nicht aktiv.");
				SaveToLogFile(ErrorText);
				return ErrorSchnittstelleIstNichtAktiv;
			}

			// An empty key is reported with the same -2 code as an inactive interface.
			if (string.IsNullOrEmpty(_settings.ApiKey))
			{
				AddToErrorText($"{Caption}: API-Key ist leer.");
				SaveToLogFile(ErrorText);
				return ErrorSchnittstelleIstNichtAktiv;
			}

			if (!FileManipulation.FileExists(filenameGutachten))
			{
				AddToErrorText($"{Caption}: Gutachten-Datei '{filenameGutachten}' nicht gefunden.");
				SaveToLogFile(ErrorText);
				return ErrorGutachtenDateiNichtGefunden;
			}

			// The user's key is sent as the x-api-key header on both requests.
			var additionalHeaders = new Dictionary<string, string> { { "x-api-key", _settings.ApiKey } };
			var json = new JsonWebServiceBasis();
			json.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
			// First request: the PDF is posted as multipart form data, and the response body is
			// the JSON analysis.
			string answer = json.UploadFileMultipartFormPdf(filenameGutachten,
				 _settings.UrlWebService + UrlAdditionalCheck, additionalHeaders);
			if (json.StatusCode == System.Net.HttpStatusCode.OK)
			{
				// Every '.pdf' in the path, in any case, becomes '_MaxCheck.json', e.g.
				// C:\G\A1.PDF gives C:\G\A1_MaxCheck.json.
				string fileNameJson = System.Text.RegularExpressions.Regex.Replace(filenameGutachten, @"\.pdf", FilenameCheckJson, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				FileManipulation.SaveToTextFile(answer, fileNameJson);
				//api, das den pdf export erzeugt
				answer = json.CreateRequestResultByteArrayBase64(answer, _settings.UrlWebService + UrlAdditionalExportReview, additionalHeaders);
				// If the export fails, the JSON stays on disk, filenamePdf stays empty and the
				// method still returns 0.
				if (json.StatusCode == System.Net.HttpStatusCode.OK)
				{
					filenamePdf = fileNameJson.Replace(FilenameCheckJson, FilenameExportReview);
					FileManipulation.SaveToBinaryFile(answer,
						filenamePdf);
					// The document is stored by file name only, under the tag MAXCHECK, and a
					// history entry then records it.
					GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine,
						gutachtenId,
						Path.GetFileName(filenamePdf),
						"MAXCHECK");
					GutachtenHistorieFunktionen.NeueEintrag(_dbEngine,
						_userId,
						gutachtenId,
						(int)FunktionalitaetId.MaxCheckBerichtAngelegt,
						"Ergebnis in " + Path.GetFileName(filenamePdf));
				}
				return 0;
			}
			else
			{
				result = ErrorGutachtenDateiNichtGeladen;
				// A failed upload replaces ErrorText rather than appending to it, and keeps the
				// service's HTML error response for the caller.
				ErrorText = (json.ErrorText ?? "Allgemeiner Fehler") + System.Environment.NewLine + "Details in Log-Datei";
				ErrorResponseHtml = json.ErrorResponseHtml;
				return result;
			}
		}

		/// <summary>
		/// Exportiert den vorhandenen MaxCheck Bericht
		/// </summary>
		/// <param name="gutachtenId">Gutachten-Id</param>
		/// <param name="filenameMaxCheck">Dateiname vom Bericht als json-Datei.</param>
		/// <param name="filenamePdf">Optional: gibt den neu erzeugten Dateinamen vom Bericht als Pdf-Datei zurück.</param>
		/// <returns>Negative Werte für Fehlercodes</returns>
		public int ExportReview(int gutachtenId, string filenameMaxCheck, out string filenamePdf)
		{
			int result = 0;
			filenamePdf = string.Empty;

			if (!LoadSettings())
			{
				SaveToLogFile(ErrorText);
				return ErrorZugangsdatenNichtVorhanden;
			}
			if (!_settings.IstAktiv)
			{
				AddToErrorText($"{Caption}: Schnittstelle ist nicht aktiv.");
				SaveToLogFile(ErrorText);
				return ErrorSchnittstelleIstNichtAktiv;
			}

			if (string.IsNullOrEmpty(_settings.ApiKey))
			{
				AddToErrorText($"{Caption}: API-Key ist leer.");
				SaveToLogFile(ErrorText);
				return ErrorSchnittstelleIstNichtAktiv;
			}

			if (!FileManipulation.FileExists(filenameMaxCheck))
			{
				AddToErrorText($"{Caption}: Datei '{filenameMaxCheck}' nicht gefunden.");
				SaveToLogFile(ErrorText);
				return ErrorGutachtenDateiNichtGefunden;
			}

			var additionalHeaders = new Dictionary<string, string> { { "x-api-key", _settings.ApiKey } };
			// The saved analysis is posted unchanged as the body of the export request.
			var jsonString = System.IO.File.ReadAllText(filenameMaxCheck);
			var json = new JsonWebServiceBasis();
			json.ProcessLoggingEvent += WebService_ProcessLoggingEvent;
			//api, das den pdf export erzeugt
			string answer = json.CreateRequestResultByteArrayBase64(jsonString, _settings.UrlWebService + UrlAdditionalExportReview, additionalHeaders);

			if (json.StatusCode == System.Net.HttpStatusCode.OK)
			{
				// The PDF name comes from swapping the suffix; if the input name lacks
				// '_MaxCheck.json', the name is unchanged.
				filenamePdf = filenameMaxCheck.Replace(FilenameCheckJson, FilenameExportReview);
				FileManipulation.SaveToBinaryFile(answer, filenamePdf);
				// Unlike Analyze, no history entry is written here.
				GutachtenDokumenteFunktionen.SaveDokumenteByGutachtenId(_dbEngine,
					gutachtenId,
					Path.GetFileName(filenamePdf),
					"MAXCHECK");
				return 0;
			}
			else
			{
				result = ErrorGutachtenDateiNichtGeladen;
				ErrorText = (json.ErrorText ?? "Allgemeiner Fehler") + System.Environment.NewLine + "Details in Log-Datei";
				ErrorResponseHtml = json.ErrorResponseHtml;
				return result;
			}
		}

		/// <summary>
		/// Connects only if the engine was disconnected, and in finally disconnects only in that
		/// case, so a caller's open connection is left as found. Returns false with ErrorText set
		/// when the user has no MaxCheck key record, when the key's first password is empty, or on
		/// any exception.
		/// </summary>
		private bool LoadSettings()
		{
			bool wasConnected = _dbEngine.IsConnected;
			if (!wasConnected)
				_dbEngine.Connect();
			try
			{
				_settings = new SettingsFactory(_dbEngine).GetMaxCheckSettings();
				var schnittstellentyp = UserPasswordSchnittstellen.MaxCheck;
				var userkey = new UserPasswordDataAccess(_dbEngine)
					.Load(_userId, schnittstellentyp);

				// A record whose interface text differs from MaxCheck counts as no key.
				if (userkey.SchnittstelleText != schnittstellentyp)
				{
					ErrorText = $"{schnittstellentyp}: API Key nicht vorhanden.";
					return false;
				}

				if (string.IsNullOrEmpty(userkey.Pw1))
				{
					ErrorText = $"{schnittstellentyp}: API Key nicht vollständig.";
					return false;
				}

				// The per-user key overrides the ApiKey value the settings factory returned.
				_settings.ApiKey = userkey.Pw1;
				return true;
			}
			catch (System.Exception ex)
			{
				ErrorText = $"{Caption}: Einstellungen konnten nicht geladen werden: {ex.Message}";
				return false;
			}
			finally
			{
				if (!wasConnected)
					_dbEngine.Disconnect();
			}
		}

		private void WebService_ProcessLoggingEvent(string toLog)
		{
			this.SaveToLogFile(toLog);
		}

		private void SaveToLogFile(string toLog)
		{
			// Before settings were ever loaded there is no log target, so the message is dropped;
			// any text returned by Logging.SaveToLog is added to ErrorText.
			if (_settings == null)
				return;
			AddToErrorText(Logging.SaveToLog(_settings.RequestLogging, _settings.VerzeichnisLog, _settings.LogFilename, toLog, _settings.LogfilesNachTageLoeschen));
		}
	}
}
