/*
 * Settings for the data exchange with the service: directories, service URL, API key and two
 * flags. The getters normalise stored values and fall back to defaults. BvskSettingsDataAccess
 * only loads them: it reads stored settings over a database connection it opens if needed, then
 * creates the exchange directories and takes the logging flag from the config file. Its insert,
 * update, delete and validate hooks throw.
 */
using System;
using CombiPlusBasis.Common;
using CombiPlusBasis.Configuration;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Data;

namespace LormeMex.Bvsk
{
	public class BvskSettings
	{
		#region Properties

		private string _verzeichnisImport = string.Empty;
		public string VerzeichnisImport
		{
			// An empty value falls back to ".\\", the current directory. The other directory
			// getters follow the same rule.
			get => !string.IsNullOrEmpty(_verzeichnisImport) ? _verzeichnisImport.CheckBackslash() : ".\\";
			set => _verzeichnisImport = value;
		}

		private string _verzeichnisExport = string.Empty;
		public string VerzeichnisExport
		{
			get => !string.IsNullOrEmpty(_verzeichnisExport) ? _verzeichnisExport.CheckBackslash() : ".\\";
			set => _verzeichnisExport = value;
		}

		private string _verzeichnisLog = string.Empty;
		public string VerzeichnisLog
		{
			get => (!string.IsNullOrEmpty(_verzeichnisLog)) ? _verzeichnisLog.CheckBackslash() : ".\\";
			set => _verzeichnisLog = value;
		}

		private string _urlWebService = string.Empty;
		private const string BVSK_DEFAULT_WEBSERVICE_URL = @"https://test-api.bvsk-it.de/ct17/v1.1/";
		public string UrlWebService
		{
			get => string.IsNullOrEmpty(_urlWebService) ? BVSK_DEFAULT_WEBSERVICE_URL : !_urlWebService.EndsWith("/") ? _urlWebService + "/" : _urlWebService;
			set => _urlWebService = value;
		}

		private string _verzeichnisPdf = string.Empty;
		public string VerzeichnisPdf
		{
			get => !string.IsNullOrEmpty(_verzeichnisPdf) ? _verzeichnisPdf.CheckBackslash() : ".\\";
			set => _verzeichnisPdf = value;
		}

		private string _verzeichnisBild = string.Empty;
		public string VerzeichnisBild
		{
			get => !string.IsNullOrEmpty(_verzeichnisBild) ? _verzeichnisBild.CheckBackslash() : ".\\";
			set => _verzeichnisBild = value;
		}

		public string API_KEY { get; set; }
		
		public bool RequestLogging { get; set; }

		public bool OptionIstXmlExportEingebettet { get; set; }

		/// <summary>
		/// A constant sender app value, shared by all instances.
		/// </summary>
		public const string BODY_SENDER_APP_CONTENT = "combi";

		#endregion
	}

	public class BvskSettingsDataAccess : DataAccessBase<BvskSettings>
	{
		#region Lifecycle

		public BvskSettingsDataAccess(DatabaseEngine engine)
			: base(engine)
		{

		}

		public BvskSettings LoadSettings(int userId)
		{
			// The engine is connected only if it was offline, and is disconnected afterwards only
			// in that case, so a caller's open connection stays open.
			var weReconnect = !Engine.IsConnected;
			if (weReconnect)
			{
				Engine.Connect();
			}

			var dao = new EinstellungenDataAccess(Engine);
			var settings = dao.GetEinstellungData();
			var result = new BvskSettings
			{
				UrlWebService = settings.BVSK_ComTool_URL_WEB_Service,
				VerzeichnisImport = settings.BVSK_XML_Import_Verzeichnis,
				VerzeichnisExport = settings.BVSK_XML_Export_Verzeichnis,
				VerzeichnisPdf = settings.Verzeichnis_Pdfs,
				VerzeichnisLog = dao.GetLogOrdner(@"XML-LOGFILES\AUSTAUSCH\"),
				VerzeichnisBild = settings.Verzeichnis_Fotos,
				API_KEY = settings.BVSK_API_Key,
				OptionIstXmlExportEingebettet = settings.XMLExport_embedded
			};

			if (weReconnect)
			{
				Engine.Disconnect();
			}

			// Runs after the disconnect. Because these getters apply the ".\\" fallback, an empty
			// setting resolves to the current directory. Only the log, import and export folders
			// are created; the PDF and photo folders are not.
			result.VerzeichnisLog = FileManipulation.CheckExistAndCreatePath(result.VerzeichnisLog);
			result.VerzeichnisImport = FileManipulation.CheckExistAndCreatePath(result.VerzeichnisImport);
			result.VerzeichnisExport = FileManipulation.CheckExistAndCreatePath(result.VerzeichnisExport);

			// This flag comes from the config file, not the database.
			var cfgLoader = new ConfigLoader();
			var cfgData = cfgLoader.ReadConfigFile();
			result.RequestLogging = cfgData.Bvsk_RequestLogging;

			return result;
		}

		#endregion

		#region DataAccess

		protected override bool OnValidate(BvskSettings value)
		{
			// Settings are read-only here: validate, insert, update and delete all throw
			// NotSupportedException.
			throw new NotSupportedException();
		}

		protected override void OnInsert(BvskSettings value)
		{
			throw new NotSupportedException();
		}

		protected override void OnUpdate(BvskSettings value)
		{
			throw new NotSupportedException();
		}

		protected override void OnDelete(BvskSettings value)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
