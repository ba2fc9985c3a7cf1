/*
 * Processes the photos of one record, given by id. FotoBearbeitung shows a modal progress dialog
 * that runs FotoBearbeitungWorker, and returns the dialog's error code. The worker first loads the
 * record and photo settings from the database. It then compresses the folder's JPG files, moving
 * each original into the "o\" subfolder and writing a resized copy in its place. Finally it
 * creates thumbnails in the "b\" subfolder. Both steps share the progress counters and the
 * accumulated ErrorText; they return 0 on success, -3 when the record cannot be loaded and -99
 * when any error text was collected.
 */
using System;
using System.Linq;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using CombiPlusGui.Basis;
using DorleRix.Ini;

namespace LormeMex.Foto
{
	public class FotoBearbeitung : ErrorTextBasis
	{
		private readonly string _dbName;

		public FotoBearbeitung(string dbName)
		{
			if (string.IsNullOrEmpty(dbName))
			{
				// An empty name also throws ArgumentNullException, not only null.
				throw new ArgumentNullException(nameof(dbName), "Datenbankname ist leer");
			}

			_dbName = dbName;
		}

		public int Start(int gutachtenId)
		{
			// This separate engine only loads the dialog's layout settings. The worker opens its
			// own engine from the same name.
			var eng = new DatabaseEngine(new DatabaseConnectionParams(_dbName));
			var iniDao = new PrModulIniLoader(eng);
			var ini = iniDao.Load();

			var form = new FotoBearbeitungForm(ini, _dbName, gutachtenId);
			form.ShowDialog();
			ErrorText = form.ErrorText;

			// The code is the worker's result, or -99 when the background work threw.
			return form.ResultError;
		}
	}
	public class FotoBearbeitungWorker : CpWorkerProgressBar
	{
		#region Constants

		public const string FormDescription = "Fotos laden ...";

		private const string PfadMiniaturen = "b\\";
		private const string PfadOriginalbilder = "o\\";
		private const string SearchPatternJpg = "*.jpg";

		#endregion

		#region Properties

		private readonly DatabaseEngine _dbEngine;
		private DorleRix.Settings.FotobearbeitungSettings _settings;

		#endregion

		#region Lifecycle 

		public FotoBearbeitungWorker(string dbName)
		{
			// Not connected here; LadenAllgemeineDaten connects on demand.
			_dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
			ErrorText = string.Empty;
		}

		#endregion

		#region Core

		public int Process(System.ComponentModel.BackgroundWorker backgroundWorker, int gutachtenId)
		{
			ErrorText = string.Empty;

			BackgroundWorker = backgroundWorker;
			CountIteration = 0;
			CurrentIteration = 0;
			SendProgressToBackgroundworker("gestartet ...");

			// Both steps run with standAlone false, so errors from compression stay in ErrorText.
			// Any compression error therefore also makes the thumbnail step return -99.
			var resultKomprimiert = CreateKomprimierteBilder(gutachtenId, false);
			if (ProcessAborted) return resultKomprimiert; 

			var resultMiniaturen = CreateMiniaturBilder(gutachtenId, false);

			// A non-zero thumbnail code wins. For example, compression -3 with thumbnails 0 gives
			// -3; compression -99 with thumbnails -3 gives -3.
			return (resultMiniaturen == 0 && resultKomprimiert == 0) ? 0 : (resultMiniaturen != 0) ? resultMiniaturen : resultKomprimiert;
		}

		public int CreateKomprimierteBilder(int gutachtenId, bool standAlone = true)
		{
			if (standAlone) ErrorText = string.Empty;

			if (!LadenAllgemeineDaten(gutachtenId, out var daten)) return -3;

			// With compression switched off, or when IstSshOnline is set, this step leaves the
			// photos untouched and reports success.
			if (!_settings.Komprimierung_Fotos_Start) return 0;

			if (daten.IstSshOnline) return 0;

			var bilderVerzeichnis = System.IO.Path.Combine(_settings.VerzeichnisBild, daten.VerzeichnisBild);
			var originalBilderVerzeichnis = System.IO.Path.Combine(bilderVerzeichnis, PfadOriginalbilder);
			FileManipulation.CheckExistAndCreatePath(originalBilderVerzeichnis);

			var bilder = GetJpgDateien(bilderVerzeichnis);
			if (bilder is null || bilder.Length == 0)
			{
				return 0;
			}

			// The total covers both passes: 5 photos give 12 steps, of which compression advances
			// 5 and thumbnails another 5.
			CountIteration = bilder.Length * 2 + 2;
			foreach (var bild in bilder)
			{
				if (ProcessAborted)
				{
					break;
				}

				CurrentIteration++;
				SendProgressToBackgroundworker("Datei" + Environment.NewLine + bild + Environment.NewLine + "wird komprimiert ...");

				var bilderInfos = new System.IO.FileInfo(bild);
				var miniaturDateiname = System.IO.Path.Combine(originalBilderVerzeichnis, bilderInfos.Name);

				// An original already in "o\" means this photo was handled before. The photo is
				// only regenerated from that original when the image check asks for compression at
				// the configured width.
				if (FileManipulation.FileExists(miniaturDateiname))
				{
					if (ImageManipulation.MustBeCompressed(NativePath(bild), _settings.Kompr_Einlesen_Fotos_Breite))
					{
						try
						{
							ImageManipulation.ResizeImage(NativePath(miniaturDateiname), NativePath(bild), _settings.Kompr_Einlesen_Fotos_Breite, _settings.Kompr_Einlesen_Fotos_Proz);
						}
						catch (Exception ex)
						{
							AddToErrorText(ExceptionExtension.GetExceptionText(ex));
						}
					}

					continue;
				}

				// The original is copied into "o\", overwriting, and only then deleted here. If
				// either fails, the photo is skipped; if only the delete failed, a later run takes
				// the branch above.
				var errorText = FileManipulation.CopyFile(bild, miniaturDateiname, true);
				if (string.IsNullOrEmpty(errorText))
				{
					errorText = FileManipulation.DeleteFile(bild);
				}

				if (!string.IsNullOrEmpty(errorText))
				{
					AddToErrorText(errorText);
					continue;
				}

				if (!FileManipulation.FileExists(miniaturDateiname))
				{
					AddToErrorText(bilderInfos.Name + ": Originalbild konnte nicht ins \"o\"-Verzeichnis kopiert werden." + Environment.NewLine);
					continue;
				}

				try
				{
					// The resize reads the saved original and writes the compressed image back
					// under the photo's old name.
					ImageManipulation.ResizeImage(NativePath(miniaturDateiname), NativePath(bild), _settings.Kompr_Einlesen_Fotos_Breite, _settings.Kompr_Einlesen_Fotos_Proz);
				}
					catch(Exception ex)
					{
						AddToErrorText(ExceptionExtension.GetExceptionText(ex));
					}
			}

			if (!string.IsNullOrEmpty(ErrorText))
			{
				return -99;
			}

			return 0;
		}

		public int CreateMiniaturBilder(int gutachtenId, bool standAlone = true)
		{
			if (standAlone) ErrorText = string.Empty;

			if (!LadenAllgemeineDaten(gutachtenId, out var daten)) return -3;

			var bilderVerzeichnis = System.IO.Path.Combine(_settings.VerzeichnisBild, daten.VerzeichnisBild);
			var miniaturBilderVerzeichnis = System.IO.Path.Combine(bilderVerzeichnis, PfadMiniaturen);
			FileManipulation.CheckExistAndCreatePath(miniaturBilderVerzeichnis);

			var bilder = GetJpgDateien(bilderVerzeichnis);
			if (bilder is null || bilder.Length == 0)
			{
				return 0;
			}

			// When compression is on, the total set by the compression step is kept. When it is
			// off, only this pass is counted.
			if (!_settings.Komprimierung_Fotos_Start) CountIteration = bilder.Length + 2;

			foreach (var bild in bilder)
			{
				if (ProcessAborted)
				{
					break;
				}

				CurrentIteration++;
				SendProgressToBackgroundworker("Datei" + Environment.NewLine + bild + Environment.NewLine + "Miniaturbild wird erstellt ...");
				var bilderInfos = new System.IO.FileInfo(bild);
				var miniaturDateiname = System.IO.Path.Combine(miniaturBilderVerzeichnis, bilderInfos.Name);
				// Existing thumbnails are skipped, so a rerun only creates thumbnails for new
				// photos.
				if (FileManipulation.FileExists(miniaturDateiname))
				{
					continue;
				}

				try
				{
					ImageManipulation.ResizeImage(NativePath(bild), NativePath(miniaturDateiname), _settings.Miniaturen_Fotos_Breite, _settings.Miniaturen_Fotos_Proz);
				}
				catch (Exception ex)
				{
					AddToErrorText(ExceptionExtension.GetExceptionText(ex));
				}

				// Checked after the attempt, so a resize that fails without throwing is still
				// reported.
				if (!FileManipulation.FileExists(miniaturDateiname))
				{
					AddToErrorText(bilderInfos.Name + ": Miniaturbild konnte nicht erstellt werden." + Environment.NewLine);
				}
			}

			if (!string.IsNullOrEmpty(ErrorText))
			{
				return -99;
			}

			return 0;
		}

		/// <summary>
		/// The photos of the folder: the pattern's extension in any case (.jpg and .JPG), as Windows
		/// matches it; this host's file search matches case.
		/// </summary>
		private static string[] GetJpgDateien(string verzeichnis)
		{
			// Directory.GetFiles lists only the top folder, so files already in "o\" and "b\" are
			// never picked up again.
			return System.IO.Directory.GetFiles(verzeichnis).Where(datei => datei.EndsWith(SearchPatternJpg.TrimStart('*'), StringComparison.OrdinalIgnoreCase)).ToArray();
		}

		/// <summary>
		/// The image library opens files natively, outside the runtime's path mapping: a Windows
		/// separator from the settings is turned into this host's one.
		/// </summary>
		private static string NativePath(string path)
		{
			return path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
		}

		private bool LadenAllgemeineDaten(int gutachtenId, out DorleRix.Data.GutachtenData gutachten)
		{
			// Connects only if offline and disconnects at the end only in that case. The failure
			// branch below always disconnects.
			var dbEngineWasOffline = !_dbEngine.IsConnected;
			if (dbEngineWasOffline)
			{
				_dbEngine.Connect();
			}

			gutachten = new DorleRix.DataAccess.GutachtenDataAccess(_dbEngine).Load(gutachtenId);
			// A missing record or a non-positive id replaces ErrorText, rather than appending to
			// it, and the caller returns -3.
			if (gutachten is null || gutachten.GutachtenId <= 0)
			{
				ErrorText = "Daten des Gutachtens konnten nicht geladen werden.";
				_dbEngine.Disconnect();
				return false;
			}

			// Every call reloads _settings, which both steps read after this method succeeds.
			_settings = new DorleRix.Settings.SettingsFactory(_dbEngine).GetFotobearbeitungSettings();

			if (dbEngineWasOffline)
			{
				_dbEngine.Disconnect();
			}

			return true;
		}

		#endregion
	}
}
