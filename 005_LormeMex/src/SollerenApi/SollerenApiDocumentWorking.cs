/*
 * Uploads a Gutachten's stored documents, plus optional extra files from disk, as attachments to
 * the remote case named by its Cm_id. StartUploadFiles loads the settings and the Gutachten
 * through one shared DatabaseEngine and fetches the case's existing attachments once. Each
 * selected document goes through ToAttachmentDto, which picks an OriginType id from the document's
 * Art_Id via SollerenApiEnumFactory, and then to SollerenApiAbfrage.SendAttachment. Successful
 * uploads are marked in the document table and logged in the Gutachten history, and send errors
 * are gathered in ErrorText.
 */
#define RELEASE_VERSION

using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Data;
using DorleRix.Settings;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using LormeMex.Gutachten;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LormeMex.SollerenApi
{
	/// <summary>
	/// Verarbeitung von Bildern/Dokumenten
	/// </summary>
	public class SollerenApiDocumentWorking : ErrorTextBasis
	{
		private readonly string _dbName;
		private readonly int _userId;
		private readonly DatabaseEngine _dbEngine;
		/// <summary>
		/// Reloaded from the database on every StartUploadFiles call, so a changed setting takes
		/// effect on the next run.
		/// </summary>
		private SollerenApiSettings _settings;
		private readonly SollerenApiEnumFactory _enumFactory;
		private readonly SollerenApiAbfrage _sollerenApiAbfrage;

		/// <summary>
		/// Throws when dbName is null or empty; userId and sollerenApiAbfrage are stored unchecked, and
		/// the enum collection is validated by SollerenApiEnumFactory.
		/// </summary>
		public SollerenApiDocumentWorking( string dbName, int userId, EnumCollectionDto enumCollection, SollerenApiAbfrage sollerenApiAbfrage )
		{
			if ( string.IsNullOrEmpty( dbName ) ) {
				throw new ArgumentNullException( "dbName", "Datenbankname ist leer" );
			}

			_dbName = dbName;
			_userId = userId;
			_dbEngine = new DatabaseEngine( new DatabaseConnectionParams( _dbName ) );
			_enumFactory = new SollerenApiEnumFactory( enumCollection );
			_sollerenApiAbfrage = sollerenApiAbfrage;
		}

		public void StartUploadFiles( int gutachtenId, bool allePdfDateienHochladen, List<string> additionalFilesToSend )
		{
			// Reset for each run, then extended with the SollerenApiAbfrage error text after every
			// send, so it holds the messages from all attachments of this run.
			ErrorText = string.Empty;

			// Remembers whether the connection was already open, so the finally block only closes
			// a connection that this method opened itself.
			bool isDbConnected = _dbEngine.IsConnected;
			if ( !isDbConnected ) _dbEngine.Connect();

			try {
				_settings = new SettingsFactory( _dbEngine ).GetSollerenApiSettings();
				// Nothing is sent unless at least one of the two API switches is on.
				if ( !_settings.IstAktiv && !_settings.SshOnlineApiAktiv ) {
					return;
				}

				GutachtenData gdata = new GutachtenDataAccess( _dbEngine ).Load( gutachtenId );
				// A nonzero Cmsperre blocks the upload, and a missing or non-positive Cm_id leaves
				// no remote case to attach to.
				if ( gdata.Cmsperre != 0 ) {
					return;
				}

				if ( !gdata.Cm_id.HasValue || gdata.Cm_id.Value <= 0 ) {
					return;
				}

				var useSsh = gdata.IstSshOnline;
				// Fetched once and passed to every SendAttachment call; a null result becomes an
				// empty list.
				var caseAttachment = _sollerenApiAbfrage.GetCaseAttachments( gdata.Cm_id.Value, useSsh ) ?? new List<AttachmentDto>();

				DokumenteDataAccess dokAcc = new DokumenteDataAccess( _dbEngine );
				List<DokumenteData> gutachtenDokumente = dokAcc.GetEintraege( gutachtenId );

				foreach ( DokumenteData gutachtenDokument in gutachtenDokumente ) {
					if ( string.IsNullOrEmpty( gutachtenDokument.Dateiname ) ) continue;

					// Documents with CmUpload set are always sent. Unflagged ones are sent only
					// when allePdfDateienHochladen is true and the lower-cased name ends in "pdf",
					// so "Bericht.PDF" qualifies but "foto.jpg" is skipped.
					if ( gutachtenDokument.CmUpload == 0 ) {
						if ( !allePdfDateienHochladen || !gutachtenDokument.Dateiname.ToLower().EndsWith( "pdf" ) ) {
							continue;
						}
					}

					AttachmentDto attachmentDto = ToAttachmentDto( gutachtenDokument );
					if ( attachmentDto == null ) continue;

					bool wasSuccessful = _sollerenApiAbfrage.SendAttachment( gdata, attachmentDto, caseAttachment, _sollerenApiAbfrage.webService );
					AddToErrorText( _sollerenApiAbfrage.ErrorText );
					// On success CmUpload is cleared and CmOk set, saved by file name, so the
					// document is not sent again unless the PDF option selects it.
					if ( wasSuccessful ) {
						gutachtenDokument.CmOk = 1;
						gutachtenDokument.CmUpload = 0;
						dokAcc.UpdateNachDateiname( gutachtenDokument );
						GutachtenHistorieFunktionen.NeueEintrag( _dbEngine, _userId, gutachtenId, 195, gutachtenDokument.Dateiname );
					}
				}

				if ( additionalFilesToSend == null || additionalFilesToSend.Count <= 0 ) {
					return;
				}

				// Extra files are sent only if they exist on disk. They get Art_Id 10, which
				// ToAttachmentDto maps to the CalculationProvider origin. They are not stored in
				// the document table and appear in the history only under their bare file name.
				foreach ( string fileToSendName in additionalFilesToSend ) {
					if ( string.IsNullOrEmpty( fileToSendName ) ) continue;

					if ( !FileManipulation.FileExists( fileToSendName ) ) continue;
					var dokument = new DokumenteData { Art_Id = 10, Dateiname = fileToSendName };
					AttachmentDto attachmentDto = ToAttachmentDto( dokument );
					if ( attachmentDto == null ) continue;

					bool wasSuccessful = _sollerenApiAbfrage.SendAttachment( gdata, attachmentDto, caseAttachment, _sollerenApiAbfrage.webService );
					AddToErrorText( _sollerenApiAbfrage.ErrorText );
					if ( wasSuccessful ) {
						FileInfo fInfo = new FileInfo( fileToSendName );
						GutachtenHistorieFunktionen.NeueEintrag( _dbEngine, _userId, gutachtenId, 195, fInfo.Name );
					}
				}
			}
			finally {
				if ( !isDbConnected ) _dbEngine.Disconnect();
			}
		}

		internal AttachmentDto ToAttachmentDto( DokumenteData dokument )
		{
			// A null document or an empty file name yields null, which both callers treat as
			// "skip".
			if ( string.IsNullOrEmpty( dokument?.Dateiname ) ) return null;

			// CombiPlusProfessional is the default origin and is kept for Art_Id 1, 3, 5, 7, 8 and
			// 9 and for any unlisted value. If a lookup finds no such name, OriginTypeId stays
			// null.
			int? originTypeId = _enumFactory.GetIdFromName( "OriginType", "CombiPlusProfessional" );
			switch ( dokument.Art_Id ) {
				case 1:
				case 3:
				case 5:
				case 7:
				case 8:
				case 9: {
					break;
				}
				case 6: {
					originTypeId = _enumFactory.GetIdFromName( "OriginType", "Upload" );
					break;
				}
				case 10: {
					originTypeId = _enumFactory.GetIdFromName( "OriginType", "CalculationProvider" );
					break;
				}
				case 2: {
					originTypeId = _enumFactory.GetIdFromName( "OriginType", "SalvageExchange" );
					break;
				}
				case 4: {
					originTypeId = _enumFactory.GetIdFromName( "OriginType", "VehicleValuation" );
					break;
				}
			}

			var dto = new AttachmentDto {
				Filename = dokument.Dateiname,
				OriginTypeId = originTypeId
			};

			return dto;
		}
	}
}
