/*
 * Turns a report's residual-value calculation into a temporary PDF, or imports a calculation from
 * a text, HTML or RTF file into the report's long-text rows. The import methods convert the file
 * to RTF and replace all earlier calculation and text-block rows. They then store the result as
 * GUTACHTENTEXT3 row 1, which is the row CreateTempPdfFuerGutachten reads back when the report
 * counts as RTF. Every public method reports success as a bool, and on failure the reason is left
 * in the inherited ErrorText. All methods share one DatabaseEngine, built once in the constructor,
 * and open and close it themselves.
 */
using System;
using System.IO;
using System.Text;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.Gutachten;
using CombiPlusTXTextControl;

namespace LormeMex.Kalkulation
{
    /// <summary>
    /// Public methods return false and set ErrorText when a step fails; ErrorText is only assigned
    /// on those paths and by the delete step of the PDF methods.
    /// </summary>
    public class KalkulationFunktionen : ErrorTextBasis
    {
        /// <summary>
        /// Stored long-text content that equals this marker, in any letter case, is read back as
        /// empty by GetKalkulationAusRtf.
        /// </summary>
        private const string KalkTextRestwertInhaltGeloescht = "gelöscht";

        /// <summary>
        /// Built once per instance from the database name, and shared by every method and every
        /// data-access object created here.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        public KalkulationFunktionen(string dbName)
        {
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
        }

        /// <summary>
        /// Reads the calculation either as stored RTF or as plain-text memos, converts it to PDF
        /// and writes it under a fixed file name in the report's residual-value PDF folder. Returns
        /// false if the old file can't be deleted; pdfDateiname is set even then.
        /// </summary>
        public bool CreateTempPdfFuerGutachten(int gutachtenId, out string pdfDateiname)
        {
            // Remembers the prior connection state so that only a connection opened here is closed
            // again after the reads.
            var dbConnected = _dbEngine.IsConnected;
            if (!dbConnected)
            {
                _dbEngine.Connect();
            }
            var druckSettings = new SettingsFactory(_dbEngine).GetDruckSettings();
            var gutachtenData = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            // Picks the content source: true reads GUTACHTENTEXT3 row 1 as ready RTF; false joins
            // the RESTWERT memos and converts them to RTF.
            var istRtf = GutachtenDatenquelleFunktionen.IstRtfKalkulation(_dbEngine, gutachtenId);
            // Pfad für PDF suchen, in diesem wird unterordner Restwertkalkulation gesucht
            var dateipfad = druckSettings.VerzeichnisPdf + gutachtenData.VerzeichnisRestwertKalkulation;
            // The returned path is the one used from here on, and the file name is appended to it
            // directly.
            dateipfad = FileManipulation.CheckExistAndCreatePath(dateipfad);
            // Inhalt für Kalkulationen holen ==================
            var kalkulationDatenAlsRtf = istRtf
                ? GetKalkulationAusRtf(gutachtenId, LongTextKennzeichen.GUTACHTENTEXT3)
                : GetKalkulationAusText(gutachtenId, KalkulationKennzeichen.RESTWERT);
            // All database reads are done by now, so the connection can go back to its earlier
            // state before the slower PDF conversion.
            if (!dbConnected)
            {
                _dbEngine.Disconnect();
            }
            // PDF Bearbeitung für externe RTF
            byte[] tempResult;
            // Any nonzero Ssh selects the separate Ssh print area width and height from the print
            // settings; zero uses the normal area.
            if (gutachtenData.Ssh != 0)
            {
                tempResult = new CpTxTextControl().ConvertRtfToPdf(kalkulationDatenAlsRtf,
                    druckSettings.KalkPdfBereichBreiteSsh, druckSettings.KalkPdfBereichHoeheSsh, 2, 2, 2, 5);
            }
            else
                tempResult = new CpTxTextControl().ConvertRtfToPdf(kalkulationDatenAlsRtf,
                    druckSettings.KalkPdfBereichBreite, druckSettings.KalkPdfBereichHoehe, 2, 2, 2, 5);

            // The name is fixed, so each call overwrites the PDF of the previous call for the same
            // folder.
            pdfDateiname = dateipfad + @"tempFuerGutachtenLst.pdf";

            // PDF Datei löschen
            ErrorText = FileManipulation.DeleteFile(pdfDateiname);
            // A non-empty message from the delete stops the method before the new PDF is written,
            // and the caller gets false with that message in ErrorText.
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return false;
            }

            // Datei erstellen
            FileManipulation.SaveToBinaryFile(tempResult, pdfDateiname);

            return true;
        }

        /// <summary>
        /// Like CreateTempPdfFuerGutachten, but it always reads the RESTWERTKALKULATION long text
        /// (row 3) and writes tempFuerRestwert.pdf. fuerVermarktung swaps the page values from the
        /// settings for fixed ones.
        /// </summary>
        public bool CreateTempPdfFuerRestwert(int gutachtenId, out string pdfDateiname, bool fuerVermarktung = false)
        {
            var dbConnected = _dbEngine.IsConnected;
            if (!dbConnected)
            {
                _dbEngine.Connect();
            }
            var druckSettings = new SettingsFactory(_dbEngine).GetDruckSettings();
            var gutachtenData = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
            var istRtf = GutachtenDatenquelleFunktionen.IstRtfKalkulation(_dbEngine, gutachtenId);
            // Pfad für PDF suchen, in diesem wird unterordner Restwertkalkulation gesucht
            var dateipfad = druckSettings.VerzeichnisPdf + gutachtenData.VerzeichnisRestwertKalkulation;
            dateipfad = FileManipulation.CheckExistAndCreatePath(dateipfad);
            // Inhalt für Kalkulationen holen ==================
            var kalkulationDatenAlsRtf = GetKalkulationAusRtf(gutachtenId, LongTextKennzeichen.RESTWERTKALKULATION);
            // When the report is not RTF, the stored long text is treated as plain text and
            // wrapped into RTF with the same font as ConvertToRtf.
            if (!istRtf)
            {
                kalkulationDatenAlsRtf = ConvertToRtf(kalkulationDatenAlsRtf);
            }
            if (!dbConnected)
            {
                _dbEngine.Disconnect();
            }
            // PDF Bearbeitung für externe RTF
            byte[] tempResult;
            // The fixed values here ignore the print settings, so settings changes don't affect
            // the marketing PDF.
            if (fuerVermarktung)
            {
                tempResult = new CpTxTextControl().ConvertRtfToPdf(kalkulationDatenAlsRtf, 210, 280, 25, 25, 25, 7);
            }
            else
            {
                tempResult = new CpTxTextControl().ConvertRtfToPdf(kalkulationDatenAlsRtf,
                    druckSettings.KalkPdfBereichBreite, druckSettings.KalkPdfBereichHoehe, 2, 2, 2, 5);
            }
            
            

            pdfDateiname = dateipfad + @"tempFuerRestwert.pdf";

            // PDF Datei löschen
            ErrorText = FileManipulation.DeleteFile(pdfDateiname);
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return false;
            }

            // Datei erstellen
            FileManipulation.SaveToBinaryFile(tempResult, pdfDateiname);

            return true;
        }

        /// <summary>
        /// Imports a plain-text calculation file. Missing or empty files and a failed conversion
        /// return false before the database is touched. kalkulationstextFett is passed straight to
        /// the converter.
        /// </summary>
        public bool KalkulationTextImportieren(int gutachtenId, string filenameText, bool kalkulationstextFett)
        {
            // Kalkulationsdatei lesen
            if (!FileManipulation.FileExists(filenameText))
            {
                ErrorText = filenameText + Environment.NewLine + "Datei nicht vorhanden.";
                return false;
            }
            // The file is read here only to reject an empty file; the converter below gets the
            // file name and reads the file itself.
            var gesamtKalkulationText = File.ReadAllText(filenameText, Encoding.Default);
            if (string.IsNullOrEmpty(gesamtKalkulationText))
            {
                ErrorText = filenameText + Environment.NewLine + "Datei leer.";
                return false;
            }

            // Kalkulationstext in RTF konvertieren
            var tempConv = new CpTxTextControl();
            // On false, kalkulationstextAlsRtf is not used and nothing in the database changes.
            var ok = tempConv.ConvertSchwackeTxtToRtf(filenameText, kalkulationstextFett, out var kalkulationstextAlsRtf);
            if (!ok)
            {
                ErrorText = filenameText + Environment.NewLine +
                            "Text konnte nicht in RTF konvertiert werden.";
                return false;
            }

            // dass history row in Zeile angezeigt wird
            kalkulationstextAlsRtf = kalkulationstextAlsRtf.Replace("|\\par", "|");


            // Unlike the PDF methods, this does not check the prior connection state: it opens
            // here and closes at the end.
            _dbEngine.Connect();
            // Kalkulation und Textbaustein löschen
            var kalkulationDataAccess = new KalkulationDataAccess(_dbEngine);
            // Deletes both calculation kinds for the report, so a later PDF built from RESTWERT
            // memos will find none and fall back to empty content.
            kalkulationDataAccess.Delete(new KalkulationData
            {
                Gu_id = gutachtenId,
                Gkz = KalkulationKennzeichen.RESTWERT.ToString("G")
            });
            kalkulationDataAccess.Delete(new KalkulationData
            {
                Gu_id = gutachtenId,
                Gkz = KalkulationKennzeichen.ZUSTANDSWERT.ToString("G")
            });
            var longTextAccess = new LongTextDataAccess(_dbEngine);
            longTextAccess.Delete(new LongTextData
            {
                Gu_Id = gutachtenId,
                Gkz = LongTextKennzeichen.RESTWERTKALKULATION.ToString("G"),
                Zeile = 3
            });
            // The old RESTWERTKALKULATION and RESTWERTTEXTBAUSTEIN rows (row 3) are deleted before
            // the new text is saved as GUTACHTENTEXT3 row 1, the row GetKalkulationAusRtf picks
            // for that key.
            longTextAccess.Delete(new LongTextData
            {
                Gu_Id = gutachtenId,
                Gkz = LongTextKennzeichen.RESTWERTTEXTBAUSTEIN.ToString("G"),
                Zeile = 3
            });
            // neuen Textbaustein Restwertkalkulation speichern
            longTextAccess.Save(new LongTextData
            {
                Gu_Id = gutachtenId,
                Gkz = LongTextKennzeichen.GUTACHTENTEXT3.ToString("G"),
                Zeile = 1,
                Ltext = kalkulationstextAlsRtf
            });
            _dbEngine.Disconnect();
            return true;
        }

        /// <summary>
        /// Imports an HTML calculation file in the same way as the text import; the font name, size
        /// and bold flag are handed to the converter.
        /// </summary>
        public bool KalkulationHtmlImportieren(int gutachtenId, string filenameHtml, string fontName, int fontSize,
            bool fontStyleBold, bool withoutTextEdit = false)
        {
            // Kalkulationsdatei lesen
            if (!FileManipulation.FileExists(filenameHtml))
            {
                ErrorText = filenameHtml + Environment.NewLine + "Datei nicht vorhanden.";
                return false;
            }
            // Kalkulationstext in RTF konvertieren
            var tempConv = new CpTxTextControl();
            // With withoutTextEdit, the caller's font choice is discarded and Courier New 9
            // non-bold is used, the same font ConvertToRtf uses for plain text.
            if (withoutTextEdit)
            {
                // Nicht editierbare RTFs soll keine Änderungen bekommen
                fontName = "Courier New";
                fontSize = 9;
                fontStyleBold = false;
            }
            // No empty-file check is made here, unlike the text import; only a missing file or a
            // failed conversion is rejected.
            var ok = tempConv.ConvertHtmlToRtf(filenameHtml, fontName, fontSize, fontStyleBold, out var kalkulationstextAlsRtf);
            if (!ok)
            {
                ErrorText = filenameHtml + Environment.NewLine +
                            "HTML konnte nicht in RTF konvertiert werden.";
                return false;
            }

            // From here on, the delete-and-save steps match KalkulationTextImportieren exactly, so
            // all three imports leave the same set of rows behind.
            _dbEngine.Connect();
            // Kalkulation und Textbaustein löschen
            var kalkulationDataAccess = new KalkulationDataAccess(_dbEngine);
            kalkulationDataAccess.Delete(new KalkulationData
            {
                Gu_id = gutachtenId,
                Gkz = KalkulationKennzeichen.RESTWERT.ToString("G")
            });
            kalkulationDataAccess.Delete(new KalkulationData
            {
                Gu_id = gutachtenId,
                Gkz = KalkulationKennzeichen.ZUSTANDSWERT.ToString("G")
            });
            var longTextAccess = new LongTextDataAccess(_dbEngine);
            longTextAccess.Delete(new LongTextData
            {
                Gu_Id = gutachtenId,
                Gkz = LongTextKennzeichen.RESTWERTKALKULATION.ToString("G"),
                Zeile = 3
            });
            longTextAccess.Delete(new LongTextData
            {
                Gu_Id = gutachtenId,
                Gkz = LongTextKennzeichen.RESTWERTTEXTBAUSTEIN.ToString("G"),
                Zeile = 3
            });
            // neuen Textbaustein Restwertkalkulation speichern
            longTextAccess.Save(new LongTextData
            {
                Gu_Id = gutachtenId,
                Gkz = LongTextKennzeichen.GUTACHTENTEXT3.ToString("G"),
                Zeile = 1,
                Ltext = kalkulationstextAlsRtf
            });
            _dbEngine.Disconnect();

            return true;
        }

        /// <summary>
        /// Re-renders an existing RTF file through the converter with the chosen or forced font,
        /// then stores it like the other imports.
        /// </summary>
        public bool KalkulationRtfImportieren(int gutachtenId, string filenameRtf, string fontName, int fontSize,
            bool fontStyleBold, bool withoutTextEdit = false)
        {
            // Kalkulationsdatei lesen
            if (!FileManipulation.FileExists(filenameRtf))
            {
                ErrorText = filenameRtf + Environment.NewLine + "Datei nicht vorhanden.";
                return false;
            }
            // Kalkulationstext in RTF konvertieren
            var tempConv = new CpTxTextControl();
            // Same override as in the HTML import, so both imports produce identical formatting
            // when the text is not meant to be edited.
            if (withoutTextEdit)
            {
                // Nicht editierbare RTFs soll keine Änderungen bekommen
                fontName = "Courier New";
                fontSize = 9;
                fontStyleBold = false;
            }
            var ok = tempConv.ConvertRtfToRtf(filenameRtf, fontName, fontSize, fontStyleBold, out var kalkulationstextAlsRtf);
            if (!ok)
            {
                ErrorText = filenameRtf + Environment.NewLine +
                            "HTML konnte nicht in RTF konvertiert werden.";
                return false;
            }

            // Opens and closes the connection regardless of its earlier state, like the other
            // imports.
            _dbEngine.Connect();
            // Kalkulation und Textbaustein löschen
            var kalkulationDataAccess = new KalkulationDataAccess(_dbEngine);
            kalkulationDataAccess.Delete(new KalkulationData
            {
                Gu_id = gutachtenId,
                Gkz = KalkulationKennzeichen.RESTWERT.ToString("G")
            });
            kalkulationDataAccess.Delete(new KalkulationData
            {
                Gu_id = gutachtenId,
                Gkz = KalkulationKennzeichen.ZUSTANDSWERT.ToString("G")
            });
            var longTextAccess = new LongTextDataAccess(_dbEngine);
            longTextAccess.Delete(new LongTextData
            {
                Gu_Id = gutachtenId,
                Gkz = LongTextKennzeichen.RESTWERTKALKULATION.ToString("G"),
                Zeile = 3
            });
            longTextAccess.Delete(new LongTextData
            {
                Gu_Id = gutachtenId,
                Gkz = LongTextKennzeichen.RESTWERTTEXTBAUSTEIN.ToString("G"),
                Zeile = 3
            });
            // neuen Textbaustein Restwertkalkulation speichern
            longTextAccess.Save(new LongTextData
            {
                Gu_Id = gutachtenId,
                Gkz = LongTextKennzeichen.GUTACHTENTEXT3.ToString("G"),
                Zeile = 1,
                Ltext = kalkulationstextAlsRtf
            });
            _dbEngine.Disconnect();

            return true;
        }

        /// <summary>
        /// Returns the stored RTF for one long-text key, or an empty string when there is no list,
        /// no matching row, empty text or the deleted marker.
        /// </summary>
        private string GetKalkulationAusRtf(int gutachtenId, LongTextKennzeichen longTextKennzeichen)
        {
            var longTextList =
                new LongTextDataAccess(_dbEngine).Load(gutachtenId, longTextKennzeichen);
            if (longTextList == null)
                return string.Empty;
            // GUTACHTENTEXT3 keeps its content in row 1, while every other key is read from row 3.
            // If several rows share that number, Find returns the first one.
            var restwert =
                longTextKennzeichen == LongTextKennzeichen.GUTACHTENTEXT3
                    ? longTextList.Find(match => match.Zeile == 1)
                    : longTextList.Find(match => match.Zeile == 3);
            // Example: an Ltext of "GELÖSCHT" matches the constant under the case-insensitive
            // comparison and yields an empty string, not the word itself.
            return (restwert != null && !string.IsNullOrEmpty(restwert.Ltext) &&
                    !restwert.Ltext.Equals(KalkTextRestwertInhaltGeloescht,
                        StringComparison.InvariantCultureIgnoreCase))
                ? restwert.Ltext
                : string.Empty;
        }

        /// <summary>
        /// Builds RTF from the calculation memos of one key by joining their print lines and
        /// converting the result to RTF.
        /// </summary>
        private string GetKalkulationAusText(int gutachtenId,
            KalkulationKennzeichen kalkulationKennzeichen)
        {
            var kalkulationsMemosList =
                new KalkulationDataAccess(_dbEngine).Load(gutachtenId, kalkulationKennzeichen);
            // A null or empty list gives an empty string without calling the converter.
            if (kalkulationsMemosList == null || kalkulationsMemosList.Count == 0)
                return string.Empty;
            var stringBuilder = new StringBuilder();
            foreach (var memo in kalkulationsMemosList)
            {
                // Only memos with an empty Seitkz are printed. Example: memos ("", "A") and ("X",
                // "B") give "A" plus a line break, and "B" is skipped.
                if (string.IsNullOrEmpty(memo.Seitkz))
                {
                    stringBuilder.AppendLine(memo.Druck);
                }
            }
            // If every memo was skipped, an empty string still goes through the converter.
            return ConvertToRtf(stringBuilder.ToString());
        }

        /// <summary>
        /// Converts plain text to RTF in Courier New 9; a failed conversion yields an empty string
        /// instead of an error, so callers can't tell failure from empty input.
        /// </summary>
        private string ConvertToRtf(string inputText)
        {
            var ok = new CpTxTextControl().ConvertTextToRtf(inputText, "Courier New", 9,
                out var retValue);
            return ok ? retValue : string.Empty;
        }
    }
}
