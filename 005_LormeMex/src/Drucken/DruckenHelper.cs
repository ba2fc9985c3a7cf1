/*
 * Prints a file in one of several ways chosen by an enum value: the text control component, a
 * Foxit reader program or the system's print verb. Missing names, missing files and unknown
 * options are reported through ErrorText rather than thrown. The two external-program ways start a
 * process, wait up to 20 seconds and then kill that process by its id.
 */
using System;
using System.Diagnostics;
using CombiPlusBasis.Common;
using CombiPlusCore;
using CombiPlusTXTextControl;

namespace LormeMex.Drucken
{
	public class DruckenHelper : ErrorTextBasis
	{
		public void Drucken(string filename, PdfAppToPrintTypes pdfPrintType)
		{
			// Cleared first, so each call reports only its own errors.
			ErrorText = string.Empty;

			if (string.IsNullOrEmpty(filename))
			{
				AddToErrorText("filename ist leer");
				return;
			}

			if (!FileManipulation.FileExists(filename))
			{
				AddToErrorText("Datei " + filename + " ist nicht vorhanden");
				return;
			}

			switch (pdfPrintType)
			{
				case PdfAppToPrintTypes.ViaTxTextControl:
					DruckenUeberTxTextControl(filename);
					break;
				case PdfAppToPrintTypes.ViaFoxitReaderOld:
				case PdfAppToPrintTypes.ViaFoxitReaderNew:
					DruckenUeberFoxitReader(filename, pdfPrintType);
					break;
				case PdfAppToPrintTypes.ViaStandardPdfApp:
					DruckenUeberStandardApp(filename);
					break;
				default:
					// Unknown options replace the error text instead of appending to it.
					ErrorText = $"Option {pdfPrintType:G} ist zum Drucken unbekannt.";
					break;
			}
		}

		private void DruckenUeberTxTextControl(string filename)
		{
			CpTxControlPdf.PrintFile(filename);
		}

		private void DruckenUeberFoxitReader(string filename, PdfAppToPrintTypes pdfPrintType)
		{
			// The reader's path comes from the enum value's description, so the old and new Foxit
			// options differ only by program path.
			var pdfPrintPath = pdfPrintType.ToDescription();
			var foxitProcId = 0;
			try
			{
				using (var proc = new Process())
				{
					proc.StartInfo = new ProcessStartInfo
					{
						FileName = pdfPrintPath,
						Arguments = "/p \"" + filename + "\"",
						CreateNoWindow = true,
						UseShellExecute = true,
						ErrorDialog = true
					};
					proc.Start();
					foxitProcId = proc.Id;
					// Waits at most 20 seconds, because the reader may stay open after printing.
					proc.WaitForExit(20000);
				}
			}
			catch (Exception ex)
			{
				AddToErrorText($"{pdfPrintPath}{Environment.NewLine}{ex}");
			}
			finally
			{
				// Runs even after a timeout or exception, so the reader never stays open. An id of
				// 0 means no process was started.
				KillProcessById(foxitProcId);
			}
		}

		private void DruckenUeberStandardApp(string filename)
		{
			var processId = 0;
			try
			{
				using var process = new Process();
				process.StartInfo = new ProcessStartInfo
				{
					Verb = "print",
					FileName = filename,
					CreateNoWindow = true,
					UseShellExecute = true,
					ErrorDialog = true
				};
				// When Start reports no new process, the id stays 0 and nothing is killed. Unlike
				// the Foxit path, exceptions here are not caught and reach the caller.
				if (!process.Start())
				{
					return;
				}
				processId = process.Id;
				process.WaitForExit(20000); // Wait 20 seconds to continue, because some PDF-reader stay open after printing.
			}
			finally
			{
				KillProcessById(processId);
			}
		}

		private static void KillProcessById(int processIdToKill)
		{
			if (processIdToKill == 0)
			{
				return;
			}

			// The process is found by its id. If it has already exited, nothing matches and
			// nothing is killed.
			var processes = Process.GetProcesses();
			foreach (var process in processes)
			{
				if (process.Id != processIdToKill)
				{
					continue;
				}
				process.Kill();
				break;
			}
		}
	}
}
