/*
 * Imports and exports ZUGFeRD electronic invoices for a Gutachten record. On import, a PDF chosen
 * from the configured import directory is searched for embedded XML files. Each XML file is loaded
 * with InvoiceDescriptor, checked against existing invoices and stored as a new invoice with
 * positions and a new billing address, and the PDF is then copied into the case directory and
 * registered as a document. On export, the newest stored invoice of the case is turned into an
 * InvoiceDescriptor and saved as a CII XML file in the case directory. All methods share one
 * DatabaseEngine and one cached settings object; any method that opens the connection closes it
 * again only if it was closed before, so nested calls reuse the caller's connection. Most failures
 * are logged and collected in the inherited error text and reported through a false or empty
 * return value.
 */
using s2industries.ZUGFeRD;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.DataAccess;
using DorleRix.Data;
using DorleRix.Enums;
using DorleRix.Settings;
using LormeMex.DataAccess;
using LormeMex.Gutachten;
using CombiPlusTXTextControl;

namespace LormeMex.ZUGFeRD
{
 public class ZugferdWorking : ErrorTextBasis
 {
  #region | Konstanten / Aufzählungen |

  /// <summary>
  /// Fixed file name for every exported XML file, so each export of a case writes to the same path
  /// in its case directory.
  /// </summary>
  public const string ZugFerdXmlDateiname = "zugferd-invoice.xml";
  /// <summary>
  /// Id of the Mahnung record that NeueRechnung loads to fill Mahn_Id of each imported invoice.
  /// </summary>
  private const int MahnCodeIdDefault = 0;
  #endregion

  #region | Felder |

  /// <summary>
  /// Written to User_Id of imported invoices and to the history entry created for them.
  /// </summary>
  private readonly int _userId;
  /// <summary>
  /// Created once in the constructor and shared by all methods; each method checks IsConnected and
  /// only disconnects what it connected itself.
  /// </summary>
  private readonly DatabaseEngine _dbEngine;
  /// <summary>
  /// Settings cache shared by import and export: whichever of LoadSettingsImport or
  /// LoadSettingsExport runs first fills it, and after that neither method reloads, so one instance
  /// keeps the settings of the first path used.
  /// </summary>
  private DebitorenSettings _settings = null;
  #endregion

  #region | Constructor |
  /// <summary>
  ///  Erstellt eine neue Instanz von <see cref="ZugferdWorking"/>.
  ///  Elektronischer Rechnungsimport/-export bearbeiten.
  /// </summary>
  /// <param name="dbName">Name des Rechnersystems (Datenbankname)</param>
  /// <param name="userId">Benutzer-ID</param>
  /// <exception cref="ArgumentNullException">
  ///  Wenn der Datenbankname nicht an das Objekt übergeben wird.
  /// </exception> 
  public ZugferdWorking(string dbName, int userId)
  {
   // Rejects both null and an empty string before any connection parameters are built.
   if(string.IsNullOrEmpty(dbName))
   {
    throw new ArgumentNullException(nameof(dbName), "Datenbankname ist leer");
   }

   // The engine is only configured here; no connection is opened until a method needs it.
   _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
   _userId = userId;
  }
  #endregion

  #region | Öffentliche Methoden |
  /// <summary>
  ///  Mit <see cref="OpenFileDialogStandard"/> PDF Datei mit eingebetteter XML aus dem Import-Verzeichnis öffnen.
  /// </summary>
  /// <returns>ausgwählter Dateiname</returns>
  public string SearchPdf()
  {
   // Remembered so the finally block leaves an already open connection open for the caller.
   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    // Loads the settings first because the import directory used for the dialog comes from them.
    if(!LoadSettingsImport())
    {
     SaveError("Einstellungen konnten nicht geladen werden.");
     return string.Empty;
    }

    if(!_settings.IstAktiv)
    {
     SaveError("ZUGFeRD Import ist nicht aktiv.");
     return string.Empty;
    }

    var filenames = new List<string>();
    // The last argument is passed as false, and only the first returned name is used, so the
    // method yields at most one file even if the list holds several.
    if(new OpenFileDialogStandard().GetFilenames(
     "PDF-Files|*.pdf",
     _settings.VerzeichnisImport,
     ref filenames,
     false))
    {
     return filenames.First();
    }

    // An empty string also means the dialog was left without a selection, so callers cannot tell
    // that apart from an error except through the error text.
    return string.Empty;
   }
   catch(Exception exception)
   {
    // Replaces any error text collected so far with the full exception text.
    ErrorText = exception.ToString();
    return string.Empty;
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  ///  PDF Datei mit eingebetteter XML einlesen.
  /// </summary>
  /// <param name="gutachtenId">Gutachten-ID</param>
  /// <param name="pdfPath">Datei mit vollständigem Pfad</param>
  /// <returns>False wenn das Einlesen nicht erfolgreich war</returns>
  public bool ImportRechnungFromPdf(int gutachtenId, string pdfPath)
  {
   // Opening the connection here lets ExtractXmlFromPdf, ImportXml and
   // CopyPdfToVorgangsverzeichnis find it open, so they neither reconnect nor disconnect in
   // between.
   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    if(!LoadSettingsImport())
    {
     SaveError("Einstellungen konnten nicht geladen werden.");
     return false;
    }

    if(!_settings.IstAktiv)
    {
     SaveError("ZUGFeRD Import ist nicht aktiv.");
     return false;
    }

    SaveToLogFile("Start PDF Datei einlesen." + Environment.NewLine + pdfPath);
    // Also writes every embedded file into the case directory; only names ending in .xml come back
    // in the list.
    var fullPathXmlFiles = ExtractXmlFromPdf(gutachtenId, pdfPath);
    // A PDF without usable XML ends the import before any database write or file copy.
    if(fullPathXmlFiles == null || fullPathXmlFiles.Count == 0)
    {
     return false;
    }

    var returnValue = true;
    foreach(var fullPathXmlFile in fullPathXmlFiles)
    {
     // The non-short-circuit &= imports every XML file even after an earlier one failed; a single
     // failure still makes the overall result false.
     returnValue &= ImportXml(gutachtenId, fullPathXmlFile);
    }
    
    // The && skips the copy when any import failed, so the PDF is only attached to the case after
    // all its XML files were stored.
    returnValue = returnValue && CopyPdfToVorgangsverzeichnis(gutachtenId, pdfPath);
    return returnValue;
   }
   catch(Exception exception)
   {
    ErrorText = exception.ToString();
    return false;
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  ///  Nach eingebetteten XML-Dateien in einer PDF suchen und extrahieren.
  /// </summary>
  /// <param name="gutachtenId">Gutachten-ID</param>
  /// <param name="pdfPath">Datei mit vollständigem Pfad</param>
  /// <returns>Dateinamen mit vollständigem Pfad der XML Dateien</returns>
  public List<string> ExtractXmlFromPdf(int gutachtenId, string pdfPath)
  {
   // Same connection rule as the other public methods, so the call also works standalone outside
   // ImportRechnungFromPdf.
   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    if(!LoadSettingsImport())
    {
     SaveError("Einstellungen konnten nicht geladen werden.");
     return new List<string>();
    }

    if(!_settings.IstAktiv)
    {
     SaveError("ZUGFeRD Import ist nicht aktiv.");
     return new List<string>();
    }

    if(string.IsNullOrEmpty(pdfPath))
    {
     SaveError("PDF Dateiname ist leer.");
     return new List<string>();
    }

    var fileInfoPdf = new FileInfo(pdfPath);
    SaveToLogFile("XML Dateien aus PDF " + fileInfoPdf.Name + " extrahieren." + Environment.NewLine + pdfPath);
    // Returns the files embedded in the PDF; a null or empty result is treated the same as a PDF
    // without attachments.
    var embeddedFiles = CpTxControlPdf.GetEmbeddedFiles(pdfPath);
    if(embeddedFiles == null || embeddedFiles.Count == 0)
    {
     SaveError("Datei " + fileInfoPdf.Name + " beinhaltet keine eingebettete Dateien.");
     return new List<string>();
    }
    // Needed for the case's own sub-path, which is appended to the configured base directory to
    // form the target folder.
    var gutachtenData = new DorleRix.DataAccess.GutachtenDataAccess(_dbEngine).Load(gutachtenId);
    var extractedFiles = new List<string>();
    foreach (var embeddedFile in embeddedFiles)
    {
     if(embeddedFile.IsDataAvailable)
     {
      // Plain string concatenation, so the stored directory values must already end with a
      // separator; Path.GetFileName strips any directory part of the embedded name. Example: base
      // "D:\Pdf\" plus case "4711\" plus "factur-x.xml" gives "D:\Pdf\4711\factur-x.xml".
      var xmlPath = _settings.VerzeichnisPdf + gutachtenData.VerzeichnisPdf + Path.GetFileName(embeddedFile.FileName);
      SaveToLogFile("XML Datei im Vorgang speichern." + Environment.NewLine + xmlPath);
      // Every embedded file with data is written to disk before the extension check, so non-XML
      // attachments are saved too but are not returned.
      File.WriteAllBytes(xmlPath, embeddedFile.DataContent);
      // Only the name is checked, case-insensitively; the content is not inspected until
      // InvoiceDescriptor.Load reads it.
      if(!string.IsNullOrEmpty(embeddedFile.FileName)
         && embeddedFile.FileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
      {
       extractedFiles.Add(xmlPath);
      }
      else
      {
       SaveError("Eingebettete Datei " + embeddedFile.FileName + " ist keine XML-Datei.");
      }
     }
     else
     {
      // A missing data part is only logged; the loop carries on with the next embedded file.
      SaveError("Eingebettete Daten sind für das Speichern als XML Datei nicht vollständig.");
     }
    }
    return extractedFiles;
   }
   catch(Exception exception)
   {
    ErrorText = exception.ToString();
    return new List<string>();
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  ///  Rechnungen aus XML einspielen.
  /// </summary>
  /// <param name="gutachtenId">Gutachten-ID</param>
  /// <param name="filename">Datei mit vollständigem Pfad</param>
  /// <returns>false wenn das Einlesen nicht erfolgreich war</returns>
  public bool ImportXml(int gutachtenId, string filename)
  {
   // Unlike the other entry points this method opens no connection itself; the helpers called from
   // SaveToDatabase open one when needed.
   if(!LoadSettingsImport())
   {
    // The settings loader has already put the exception text into ErrorText, so the message is
    // appended rather than logged.
    AddToErrorText("Einstellungen konnten nicht geladen werden.");
    return false;
   }

   if(string.IsNullOrEmpty(filename))
   {
    SaveError("XML Dateiname ist leer.");
    return false;
   }

   // Checked before loading so a missing file gives a readable message instead of an exception
   // text.
   if(!FileManipulation.FileExists(filename))
   {
    SaveError("Datei " + Environment.NewLine + filename + Environment.NewLine + "konnte nicht gefunden werden.");
    return false;
   }

   SaveToLogFile("Rechnung aus XML einlesen." + Environment.NewLine + "Datei: " + filename);

   InvoiceDescriptor invoice;
   try
   {
    // UnsupportedException is caught separately so only its message, not the full stack trace,
    // reaches the log and error text.
    invoice = InvoiceDescriptor.Load(filename);
   }
   catch(UnsupportedException fehler)
   {
    SaveError(fehler.Message);
    return false;
   }
   catch(Exception fehler)
   {
    SaveError(fehler.ToString());
    return false;
   }

   SaveToLogFile(string.Format("Datei: {0} wurde geladen.{1}Rechnung-Nr.: {2} vom {3}",
    filename,
    Environment.NewLine,
    invoice.InvoiceNo,
    invoice.InvoiceDate));

   // Any exception thrown by the database helpers below is not caught here and reaches the caller.
   return SaveToDatabase(gutachtenId, invoice);
  }

  /// <summary>
  ///  Eine XML-Datei für die Rechnung vom Gutachten erstellen.
  /// </summary>
  /// <param name="gutachtenId">Gutachten-ID</param>
  /// <param name="stornoRechnung">Soll die Rechnung storniert werden (Minusrechnung)?</param>
  /// <param name="xmlFilename">Dateiname und PFad der erstellter Datei</param>
  /// <returns>false wenn die Datei nicht erstellt werden konnte</returns>
  public bool CreateXml(int gutachtenId, bool stornoRechnung, out string xmlFilename)
  {
   // Set first because an out parameter must be assigned on every return path, including the early
   // ones.
   xmlFilename = string.Empty;

   // Export uses the export settings, but if import settings were already cached in this instance
   // they are used instead.
   if(!LoadSettingsExport())
   {
    AddToErrorText("Einstellungen konnten nicht geladen werden.");
    return false;
   }

   // An inactive export returns false without adding an error text.
   if(!_settings.IstAktiv) return false;

   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    // Returns null after logging the reason when there is no invoice, it is not yet created, or no
    // billing address is marked.
    var invoiceToXml = ExportRechnung(gutachtenId, stornoRechnung);
    if(invoiceToXml == null)
    {
     return false;
    }

    var gutachtenData = new DorleRix.DataAccess.GutachtenDataAccess(_dbEngine).Load(gutachtenId);
    try
    {
     // The target path is the configured base directory, plus the case's sub-path, plus the fixed
     // file name.
     xmlFilename = _settings.VerzeichnisPdf + gutachtenData.VerzeichnisPdf + ZugFerdXmlDateiname;
     // Written as ZUGFeRD 2.3 in the Basic profile using the CII syntax.
     invoiceToXml.Save(
      xmlFilename,
      ZUGFeRDVersion.Version23,
      Profile.Basic,
      ZUGFeRDFormats.CII);
     
     SaveToLogFile("Rechnung " + invoiceToXml.InvoiceNo
                               + " für das Gutachten "
                               + gutachtenData.GuNummer
                               + " wurde exportiert.");
     return true;
    }
    catch(Exception geschriebenFehler)
    {
     SaveError(geschriebenFehler.ToString());
     // Cleared again so callers never receive the path of a file that failed to be written.
     xmlFilename = string.Empty;
     return false;
    }
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }
  #endregion

  #region | Private Methoden |
  /// <summary>
  ///  Einstellungen aus Datenbank lesen.
  /// </summary>
  /// <returns>false beim Fehler</returns>
  private bool LoadSettingsImport()
  {
   // Returns at once when any settings, import or export, are already cached.
   if(_settings != null)
   {
    return true;
   }

   // Clearing here means an earlier error text is lost whenever the settings are loaded for the
   // first time.
   ErrorText = string.Empty;
   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    // Only this factory call sets the cache, and only on success, so a failed load is retried on
    // the next call.
    _settings = new SettingsFactory(_dbEngine).GetZugferdImportSettings();
    return true;
   }
   catch(Exception fehler)
   {
    ErrorText = fehler.ToString();
    return false;
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  ///  Einstellungen aus Datenbank lesen.
  /// </summary>
  /// <returns>false beim Fehler</returns>
  private bool LoadSettingsExport()
  {
   // Same cache check as LoadSettingsImport; the two loaders share _settings.
   if(_settings != null)
   {
    return true;
   }

   ErrorText = string.Empty;
   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    // Mirrors LoadSettingsImport but reads the export settings.
    _settings = new SettingsFactory(_dbEngine).GetZugferdExportSettings();
    return true;
   }
   catch(Exception fehler)
   {
    ErrorText = fehler.ToString();
    return false;
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  ///  Daten der Rechnung in die Datenbank einspielen.
  /// </summary>
  /// <param name="gutachtenId">Gutachten-ID</param>
  /// <param name="invoice">Objekt mit Rechnung aus XML</param>
  private bool SaveToDatabase(int gutachtenId, InvoiceDescriptor invoice)
  {
   if(invoice == null)
   {
    SaveError("invoice ist leer und kann nicht importiert werden.");
    return false;
   }

   // Only ordinary invoices are imported; credit notes and every other type are logged and
   // rejected.
   switch(invoice.Type)
   {
    case InvoiceType.Invoice:
     // Returns true when import is allowed, so a false result stops the import before anything is
     // written.
     if(!CheckRechnungVorhanden(gutachtenId, invoice.InvoiceNo)) return false;
     if(NeueRechnung(gutachtenId, invoice))
     {
      // The billing address is only replaced after the invoice itself was stored successfully.
      return AdresseAuftraggeberAktualisieren(gutachtenId, invoice);
     }

     return false;
    default:
     SaveError($"Typ {invoice.Type} wird aktuell nicht bearbeitet.");
     return false;
   }
  }

  /// <summary>
  ///  Prüft ob die Rechnung vorhanden ist.
  /// </summary>
  /// <param name="gutachtenId">Gutachten-ID</param>
  /// <param name="rechnungNummer">Rechnungsnummer</param>
  /// <returns>false wenn die Rechnung schon vorhanden ist</returns>
  private bool CheckRechnungVorhanden(int gutachtenId, string rechnungNummer)
  {
   // Without a number the duplicate check cannot run, so the import is refused.
   if(string.IsNullOrEmpty(rechnungNummer))
   {
    SaveError("rechnungNummer ist leer. Rechnung konnte nicht kontrolliert werden.");
    return false;
   }

   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);

    var rechnungDataAccess = new RechnungDataAccess(_dbEngine);
    // Looks the number up across all cases, not only the given one, so a number already used on
    // any case blocks the import.
    var rechnung = rechnungDataAccess.LoadFromRechnungNr(rechnungNummer);

    if(rechnung != null
       && rechnung.Id > 0)
    {
     // Reloads the case that owns the found invoice so the message names that case rather than the
     // one being imported into.
     gutachten = new GutachtenDataAccess(_dbEngine).Load(rechnung.Gu_Id);
     if(rechnung.Status == RechnungsStatus.StornoRechnung)
     {
      SaveError("Rechnung-Nr. " + rechnungNummer + " ist beim Gutachten " + gutachten.GuNummer + " vorhanden und wurde als storniert markiert.");
     }
     else
     {
      SaveError("Rechnung-Nr. " + rechnungNummer + " ist beim Gutachten " + gutachten.GuNummer + " vorhanden.");
     }

     // A cancelled invoice with the same number still blocks the import; it only changes the
     // message.
     return false;
    }

    var rechnungen = new RechnungDataAccess(_dbEngine).LoadFromGutachten(gutachtenId);
    if(rechnungen != null)
    {
     // Any invoice of this case with a status other than StornoRechnung, Abbestellt or Verrechnet
     // counts as an active invoice and blocks a second one.
     var rechung = rechnungen.Find(
      match => match.Status != RechnungsStatus.StornoRechnung
               && match.Status != RechnungsStatus.Abbestellt
               && match.Status != RechnungsStatus.Verrechnet);
     if (rechung != null)
     {
      SaveError("Für das Gutachten " + gutachten.GuNummer + " ist eine Rechnung vorhanden.");
      return false;
     }
    }

    // Neither a duplicate number nor an active invoice on the case was found.
    return true;
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  /// Writes an imported invoice and its positions to the database and adds a history entry; returns
  /// whether the invoice header was saved.
  /// </summary>
  private bool NeueRechnung(int gutachtenId, InvoiceDescriptor invoice)
  {
   // Base value of 100 used to turn the gross-to-net ratio into a tax percentage.
   int mwst = 100;

   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
    var rechnungList = new RechnungDataAccess(_dbEngine).LoadFromGutachten(gutachtenId);
    var mahnung = new DorleRix.DataAccess.MahnungDataAccess(_dbEngine).Load(MahnCodeIdDefault);

    // Column info for the position text, used below to cut descriptions to the column's length.
    var sysGer = new SyscolumnsDataAccess(_dbEngine).Load("T_GU_RGPOS", "TEXT");
    
    // The primary key is drawn in advance so the positions can be linked to it after the save.
    var rechnung = new RechnungData
                   {
                    Id = new EinstellungenDataAccess(_dbEngine).GetNewPrimaryKey("T_GU_RG", "ID"),
                    Gu_Id = gutachtenId,
                    ReNr = invoice.InvoiceNo,
                    LiDatum = invoice.ActualDeliveryDate,
                    ReDatum = invoice.InvoiceDate,
                    Zahlziel = invoice.PaymentTerms?.FirstOrDefault()?.DueDate != null ? invoice.PaymentTerms?.FirstOrDefault()?.DueDate : invoice.InvoiceDate,
                    ZahlzielM = invoice.PaymentTerms?.FirstOrDefault()?.DueDate != null ? invoice.PaymentTerms?.FirstOrDefault()?.DueDate : invoice.InvoiceDate,
                    ReBetrB = invoice.GrandTotalAmount,
                    ReBetrN = invoice.TaxBasisAmount,
                    ReBetrM = invoice.TaxTotalAmount,
                    Status = RechnungsStatus.Offen,
                    User_Id = _userId,
                    Mahn_Id = mahnung.Id,
                    Importdatum = DateTime.Now
                   };
    // Derives the tax rate from the stored amounts and rounds it to a whole number. Example: gross
    // 119.00 and net 100.00 give 1.19 × 100 − 100 = 19.
    rechnung.Mwst = Math.Round((((rechnung.ReBetrB / rechnung.ReBetrN) * mwst) - mwst).Value);
    var rechnungsPositionenList = new List<RechnungsPositionData>();
    if(invoice.TradeLineItems != null)
    {
     foreach(var tradeLineItem in invoice.TradeLineItems)
     {
      // Name and description are joined with a space, and Trim removes the trailing space when
      // there is no description.
      var bezeichnung = (tradeLineItem.Name + " " + (tradeLineItem.Description ?? string.Empty)).Trim();
      // Example: with a 60-character column, a 75-character text keeps only its first 60
      // characters.
      if(bezeichnung.Length > sysGer.Length)
      {
       bezeichnung = bezeichnung.Substring(0, sysGer.Length);
      }

      // Preis is the line total divided by the quantity, with a quantity of 0 treated as 1.
      // Example: 50.00 for 0 units gives Preis 50.00, for 2 units 25.00.
      rechnungsPositionenList.Add(new RechnungsPositionData
                                  {
                                   Artgrup_id = 0,
                                   Art_id = 0,
                                   Text = bezeichnung,
                                   Preis = tradeLineItem.LineTotalAmount / (tradeLineItem.BilledQuantity == 0 ? 1 : tradeLineItem.BilledQuantity),
                                   Betr = tradeLineItem.LineTotalAmount,
                                   Anz = tradeLineItem.BilledQuantity,
                                   Bez = tradeLineItem.UnitCode == QuantityCodes.Stk ? "Stk." : tradeLineItem.UnitCode.ToString()
                                  });
     }
    }

    new RechnungDataAccess(_dbEngine).Save(rechnung);
    // Success is judged by the affected-row count of the last command, so this must be read right
    // after the header save.
    var savedStatus = _dbEngine.RecordsAffectedNonQuery > 0;
    if(savedStatus)
    {
     // Positions get the invoice id and a 1-based order only when the header was saved.
     for(var i = 0; i < rechnungsPositionenList.Count; i++)
     {
      rechnungsPositionenList[i].Rg_Id = rechnung.Id;
      rechnungsPositionenList[i].Pos = i + 1;
     }
    }
    // Runs whether or not the header save affected rows.
    new RechnungsPositionDataAccess(_dbEngine).Save(rechnungsPositionenList);

    SaveToLogFile("Rechnung " + rechnung.ReNr
                  + " für das Gutachten "
                  + gutachten.GuNummer
                  + " wurde angelegt.");

    // The date is formatted as day.month.year and left out when the invoice has no date.
    var text = "Rechnung-Nr. " + rechnung.ReNr + " vom " + (rechnung.ReDatum == null ? string.Empty : rechnung.ReDatum.Value.ToString("dd.MM.yyyy"));
    // Writes a case history entry of kind 203 with the invoice number and date.
    GutachtenHistorieFunktionen.NeueEintrag(
     _dbEngine,
     _userId,
     gutachtenId,
     203,
     text);

    // Only the header save decides the result; the position save and history entry do not change
    // it.
    return savedStatus;
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  /// Adresse des Auftraggebers eintragen.
  /// </summary>
  /// <param name="gutachtenId">Gutachten-ID</param>
  /// <param name="invoice">Objekt mit Auftraggeberadresse</param>
  private bool AdresseAuftraggeberAktualisieren(int gutachtenId, InvoiceDescriptor invoice)
  {
   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    // Loaded only for the case number used in log and error messages.
    var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
    
    var gutachtenAdresseDataAccess = new GutachtenAdresseDataAccess(_dbEngine);
    var gutachtenAdresseList = gutachtenAdresseDataAccess.Load(gutachtenId);

    // A missing buyer is refused before any address is changed.
    if(invoice.Buyer == null)
    {
     SaveError("Gutachten " + gutachten.GuNummer + ", Rechnung-Nr. " + invoice.InvoiceNo + ": Rechnungsempfänger ist leer.");
     return false;
    }

    GutachtenAdresseData gutachtenAdresse = null;
    if(gutachtenAdresseList.Count > 0)
    {
     // An existing address with Adr_id 10 is reused and overwritten; otherwise a new one is
     // created below.
     gutachtenAdresse = gutachtenAdresseList.Find(match => match.Adr_id == 10);

     // Only the first address marked with Rechadr 1 is reset, so that the new buyer address
     // becomes the single billing address.
     var rechnungsAdresse = gutachtenAdresseList.Find(match => match.Rechadr == 1);
     if(rechnungsAdresse != null)
     {
      // If this is the same record found with Adr_id 10, it is reset here and marked again below.
      rechnungsAdresse.Rechadr = 0;
      gutachtenAdresseDataAccess.Save(rechnungsAdresse);

      SaveToLogFile("Gutachten " + gutachten.GuNummer + ": Kennzeichen Rechnungsadresse wurde zurückgesetzt.");
     }
    }

    if(gutachtenAdresse == null)
    {
     gutachtenAdresse = new GutachtenAdresseData { Gu_id = gutachtenId, Adr_id = 10 };
    }

    // When the case had no address at all, the new address is also marked with Gutaadr.
    if(gutachtenAdresseList.Count == 0)
    {
     gutachtenAdresse.Gutaadr = 1;
    }

    gutachtenAdresse.Rechadr = 1;
    gutachtenAdresse.Art = "Firma";
    gutachtenAdresse.Anrede = "Firma";
    gutachtenAdresse.Ansprech = "Damen und Herren";
    // The buyer name is used as both the name and the search name; Name2 and Name3 are cleared.
    gutachtenAdresse.Name1 = invoice.Buyer.Name;
    gutachtenAdresse.Name2 = string.Empty;
    gutachtenAdresse.Name3 = string.Empty;
    gutachtenAdresse.Strasse = invoice.Buyer.Street;
    gutachtenAdresse.Plz = invoice.Buyer.Postcode;
    gutachtenAdresse.Ort = invoice.Buyer.City;
    gutachtenAdresse.Suchname = invoice.Buyer.Name;

    gutachtenAdresseDataAccess.Save(gutachtenAdresse);
    // As in NeueRechnung, the result comes from the affected-row count of this save.
    var savedStatus = _dbEngine.RecordsAffectedNonQuery > 0;
    SaveToLogFile("Rechnung-Nr. " + invoice.InvoiceNo
                                  + " für das Gutachten "
                                  + gutachten.GuNummer
                                  + ": Adresse des Auftraggebers wurde angelegt.");
    return savedStatus;
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  /// Copies the imported PDF into the case directory under a name made from the case number and
  /// registers it as an invoice document.
  /// </summary>
  private bool CopyPdfToVorgangsverzeichnis(int gutachtenId, string pdfPath)
  {
   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
    var fileInfo = new FileInfo(pdfPath);
    var targetName = GutachtenFunktionen.ConvertGuNummerInDateiname(gutachten.GuNummer);
    // Example: if the conversion yields "12345", the target is the base directory plus the case
    // path plus "12345r.pdf".
    targetName = _settings.VerzeichnisPdf + gutachten.VerzeichnisPdf + targetName + "r.pdf";
    SaveToLogFile("PDF Datei " + fileInfo.Name + " in Gutachtenverzeichnis kopieren." + Environment.NewLine
                               + "Quelle: " + pdfPath + Environment.NewLine + "Ziel: " + targetName);
    // CopyFile reports failure through the returned text, not through an exception, and an empty
    // text means success; this also overwrites any earlier ErrorText.
    ErrorText = FileManipulation.CopyFile(pdfPath, targetName, true);
    if(!string.IsNullOrEmpty(ErrorText))
    {
     SaveError("Fehler beim Kopieren der PDF Datei: " + Environment.NewLine + ErrorText);
     return false;
    }
    var targetInfo = new FileInfo(targetName);
    // The document record stores only the file name; the directory follows from the case.
    new DokumenteDataAccess(_dbEngine).Save(new DokumenteData
                                            {
                                             Gu_Id = gutachtenId,
                                             Gkz = "Rechnung",
                                             Dateiname = targetInfo.Name,
                                             Art_Id = 3
                                            });
    SaveToLogFile("PDF Datei " + targetInfo.Name + " wurde als Rechnung für das Gutachten eingetragen.");
    return true;
   }
   catch(Exception exception)
   {
    ErrorText = exception.ToString();
    // ErrorText already holds the exception, and SaveError appends the message to it again.
    SaveError("Fehler beim Kopieren der PDF Datei: " + Environment.NewLine + ErrorText);
    return false;
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  ///  Daten der Rechnung im XML-Format erstellen.
  /// </summary>
  /// <param name="gutachtenId">Gutachten-ID</param>
  /// <param name="stornoRechnung">Soll die Rechnung storniert werden (Minusrechnung)?</param>
  /// <returns>Rechnung als Objekt für den Export in XML-Datei </returns>
  private InvoiceDescriptor ExportRechnung(int gutachtenId, bool stornoRechnung)
  {
   // Multiplier applied to totals when the export is a cancellation or a credit note.
   var stornoFactor = -1;

   bool wasConnected = _dbEngine.IsConnected;
   if(!_dbEngine.IsConnected) _dbEngine.Connect();
   try
   {
    var gutachten = new GutachtenDataAccess(_dbEngine).Load(gutachtenId);
    var rechnungen = new RechnungDataAccess(_dbEngine).LoadFromGutachten(gutachtenId);

    var gutachtenAdressen = new GutachtenAdresseDataAccess(_dbEngine).Load(gutachtenId);
    var filiale = new FilialeDataAccess(_dbEngine).Load(gutachten.Filiale_id);
    var rechnungsArtikelGruppen = new RechnungsArtikelGruppenDataAccess(_dbEngine).Load();
    var bankkontoDataAccess = new BankkontoDataAccess(_dbEngine);
    // All three accounts of the branch are loaded even if some are not used later.
    var bankkonto1 = bankkontoDataAccess.Load(filiale.Konto1_id);
    var bankkonto2 = bankkontoDataAccess.Load(filiale.Konto2_id);
    var bankkonto3 = bankkontoDataAccess.Load(filiale.Konto3_id);
    var fahrzeug = new FahrzeugDataAccess(_dbEngine).GetErster(gutachtenId);
    if(rechnungen == null || rechnungen.Count == 0)
    {
     SaveError("Für das Gutachten " + gutachten.GuNummer + " ist keine Rechnung vorhanden.");
     return null;
    }
    // Sorted by descending Id, so only the newest invoice of the case is exported.
    rechnungen.Sort((x, y) => y.Id.CompareTo(x.Id));
    var rechnung = rechnungen.First();
    
    // Relies on the order of the RechnungsStatus values: any status before Erstellt means no
    // finished invoice yet.
    if(rechnung.Status < RechnungsStatus.Erstellt)
    {
     SaveError("Für das Gutachten " + gutachten.GuNummer + " wurde die Rechnung noch nicht erstellt.");
     return null;
    }

    // The buyer comes from the address marked with Rechadr 1, the same flag set on import.
    var gutachtenAdresse = gutachtenAdressen.Find(match => match.Rechadr == 1);
    if(gutachtenAdresse == null)
    {
     SaveError("Für das Gutachten " + gutachten.GuNummer + " ist keine Adresse als Rechnungsadresse markiert.");
     return null;
    }

    SaveToLogFile("Export der Rechnung " + rechnung.ReNr + " des Gutachten " + gutachten.GuNummer + ".");
    var invoiceToXml = new InvoiceDescriptor { IsTest = false, Currency = CurrencyCodes.EUR, InvoiceDate = rechnung.ReDatum, InvoiceNo = rechnung.ReNr, ActualDeliveryDate = rechnung.LiDatum };
    // A positive Gutsch value makes the export a credit note, just as the stornoRechnung flag
    // does.
    invoiceToXml.Type = stornoRechnung || rechnung.Gutsch > 0
                         ? InvoiceType.CreditNote
                         : InvoiceType.Invoice;
    if(stornoRechnung)
    {
     invoiceToXml.AddNote("Storno zum Vorgang " + gutachten.GuNummer);
    }
    else
    {
     invoiceToXml.AddNote(
      (rechnung.Gutsch > 0 ? "Gutschrift" : "Rechnung")
      + " zum Vorgang " + gutachten.GuNummer);
     if(rechnung.Gutsch > 0)
     {
      // Set after the note was chosen, so a credit note gets the text "Gutschrift" but still
      // negated amounts and quantities below.
      stornoRechnung = true;
     }
    }
    if(!string.IsNullOrEmpty(gutachtenAdresse.Stidentnr))
    {
     invoiceToXml.AddBuyerTaxRegistration(gutachtenAdresse.Stidentnr, TaxRegistrationSchemeID.VA);
    }

    invoiceToXml.AddTradePaymentTerms(string.Empty, rechnung.Zahlziel);

    if(filiale != null && filiale.Id > 0)
    {
     // Replaces the stored country key with the ISO code when one is found, so Enum.Parse below
     // gets a CountryCodes name.
     var isoKennzeichen = new CommonDataAccess(_dbEngine).GetIsoLandesKennzeichen(filiale.Lkz);
     if(!string.IsNullOrEmpty(isoKennzeichen))
     {
      filiale.Lkz = isoKennzeichen;
     }

     // An empty country key falls back to DE; a key that is not a CountryCodes name makes
     // Enum.Parse throw.
     invoiceToXml.Seller = new Party
                           {
                            Name = (filiale.Name1 + " " + filiale.Name2).Trim(),
                            Street = filiale.Strasse,
                            City = filiale.Ort,
                            Postcode = filiale.Plz,
                            Country = string.IsNullOrEmpty(filiale.Lkz)
                                       ? CountryCodes.DE
                                       : (CountryCodes)Enum.Parse(typeof(CountryCodes), filiale.Lkz)
                           };

     if(!string.IsNullOrEmpty(rechnung.Lieferantennummer))
     {
      invoiceToXml.Seller.ID = new GlobalID { ID = rechnung.Lieferantennummer };
     }
     invoiceToXml.SellerContact = new Contact { EmailAddress = filiale.EmailAdresse, FaxNo = filiale.Faxnr, PhoneNo = filiale.Telefon };

     if (!string.IsNullOrEmpty(filiale.Stnr))
     {
      invoiceToXml.AddSellerTaxRegistration(filiale.Stnr, TaxRegistrationSchemeID.FC);
     }

     if (!string.IsNullOrEmpty(filiale.Stidentnr))
     {
      invoiceToXml.AddSellerTaxRegistration(filiale.Stidentnr, TaxRegistrationSchemeID.VA);
     }

     // When none of Rech1 to Rech3 is set, every loaded account with an Id above 0 is written;
     // otherwise only the flagged ones.
     if(filiale.Rech1 <= 0
        && filiale.Rech2 <= 0
        && filiale.Rech3 <= 0)
     {
      if(bankkonto1.Id > 0)
      {
       BankverbindungRechnungsersteller(invoiceToXml, bankkonto1);
      }
      if(bankkonto2.Id > 0)
      {
       BankverbindungRechnungsersteller(invoiceToXml, bankkonto2);
      }
      if(bankkonto3.Id > 0)
      {
       BankverbindungRechnungsersteller(invoiceToXml, bankkonto3);
      }
     }
     else
     {
      if(filiale.Rech1 > 0
         && bankkonto1.Id > 0)
      {
       BankverbindungRechnungsersteller(invoiceToXml, bankkonto1);
      }
      if(filiale.Rech2 > 0 
         && bankkonto2.Id > 0)
      {
       BankverbindungRechnungsersteller(invoiceToXml, bankkonto2);
      }
      if(filiale.Rech3 > 0 
         && bankkonto3.Id > 0)
      {
       BankverbindungRechnungsersteller(invoiceToXml, bankkonto3);
      }
     }
    }

    var isoLandesKennzeichen = new CommonDataAccess(_dbEngine).GetIsoLandesKennzeichen(gutachtenAdresse.Akz);
    if(!string.IsNullOrEmpty(isoLandesKennzeichen))
    {
     gutachtenAdresse.Akz = isoLandesKennzeichen;
    }

    invoiceToXml.Buyer = new Party
                         {
                          Name = (gutachtenAdresse.Name1 + " " + gutachtenAdresse.Name2).Trim(),
                          Street = gutachtenAdresse.Strasse,
                          City = gutachtenAdresse.Ort,
                          Postcode = gutachtenAdresse.Plz,
                          Country = string.IsNullOrEmpty(gutachtenAdresse.Akz)
                                     ? CountryCodes.DE
                                     : (CountryCodes)Enum.Parse(typeof(CountryCodes), gutachtenAdresse.Akz)
                         };

    // Missing amounts become 0, and line total and tax basis both start from the net amount.
    invoiceToXml.LineTotalAmount = rechnung.ReBetrN ?? 0;
    invoiceToXml.TaxBasisAmount = rechnung.ReBetrN ?? 0;
    invoiceToXml.TaxTotalAmount = rechnung.ReBetrM ?? 0;
    invoiceToXml.GrandTotalAmount = rechnung.ReBetrB ?? 0;
    invoiceToXml.DuePayableAmount = rechnung.ReBetrB ?? 0;

    // Fremdk is stored gross and is added to the totals split into net and tax. Example: Fremdk
    // 119.00 at Mwst 19 gives 119.00 / 1.19 = 100.00 net and 19.00 tax; the grand total is left as
    // stored.
    if(rechnung.Fremdk > 0)
    {
     var fremdkostenExBruttoOhneSteuer = Math.Round(rechnung.Fremdk / (1.0M + (rechnung.Mwst / 100)), 2);
     var fremdkostenMwStBetragAusBrutto = rechnung.Fremdk - fremdkostenExBruttoOhneSteuer;
     invoiceToXml.LineTotalAmount = invoiceToXml.LineTotalAmount + fremdkostenExBruttoOhneSteuer;
     invoiceToXml.TaxBasisAmount = invoiceToXml.TaxBasisAmount + fremdkostenExBruttoOhneSteuer;
     invoiceToXml.TaxTotalAmount = invoiceToXml.TaxTotalAmount + fremdkostenMwStBetragAusBrutto;
    }

    // Negates all five totals, so a cancellation or credit note carries negative amounts. Example:
    // grand total 119.00 becomes −119.00.
    if(stornoRechnung)
    {
     invoiceToXml.LineTotalAmount = invoiceToXml.LineTotalAmount * stornoFactor;
     invoiceToXml.TaxBasisAmount = invoiceToXml.TaxBasisAmount * stornoFactor;
     invoiceToXml.TaxTotalAmount = invoiceToXml.TaxTotalAmount * stornoFactor;
     invoiceToXml.GrandTotalAmount = invoiceToXml.GrandTotalAmount * stornoFactor;
     invoiceToXml.DuePayableAmount = invoiceToXml.DuePayableAmount * stornoFactor;
    }

    if(!string.IsNullOrEmpty(rechnung.LeitwegId))
    {
     // The LeitwegId is written both as order reference and as the buyer's electronic address with
     // scheme AU.
     invoiceToXml.ReferenceOrderNo = rechnung.LeitwegId;
     invoiceToXml.BuyerElectronicAddress = new ElectronicAddress { Address = rechnung.LeitwegId, ElectronicAddressSchemeID = ElectronicAddressSchemeIdentifiers.AU };
    }

    if(!string.IsNullOrEmpty(rechnung.Buchungsreferenz))
    {
     invoiceToXml.AddReceivableSpecifiedTradeAccountingAccount(rechnung.Buchungsreferenz);
    }

    // A single VAT entry at the invoice's rate covers the whole invoice, built from the totals
    // already adjusted for Fremdk and negation.
    invoiceToXml.Taxes.Add(new Tax
                           {
                            TaxAmount = invoiceToXml.TaxTotalAmount.Value,
                            TypeCode = TaxTypes.VAT,
                            BasisAmount = invoiceToXml.TaxBasisAmount.Value,
                            CategoryCode = TaxCategoryCodes.S,
                            Percent = rechnung.Mwst
                           });

    var rechnungsPosition = new RechnungsPositionDataAccess(_dbEngine).Load(rechnung.Id);
    foreach(var item in rechnungsPosition)
    {
     // Positions with no amount or an amount of 0 are not exported.
     if(item.Betr == null || item.Betr == 0)
     {
      continue;
     }

     var gruppe = rechnungsArtikelGruppen.Find(match => match.Id.Equals(item.Artgrup_id));
     // For a position whose article group has Fremdk 1, the line uses the net share of the
     // invoice's Fremdk amount instead of the position's own amount, with a quantity of 1 or −1.
     if(gruppe != null
        && gruppe.Fremdk.Equals(1))
     {
      var fremdkostenExBruttoOhneSteuer = Math.Round(rechnung.Fremdk / (1.0M + (rechnung.Mwst / 100)), 2);
      var fremdkostenMwStBetragAusBrutto = rechnung.Fremdk - fremdkostenExBruttoOhneSteuer;
      var tradeLineItemToXml = new TradeLineItem(item.Pos.ToString())
               {
                Name = item.Text,
                NetUnitPrice = fremdkostenExBruttoOhneSteuer,
                BilledQuantity = stornoRechnung ? -1 : 1,
                LineTotalAmount = stornoRechnung
                                  ? fremdkostenExBruttoOhneSteuer * -1
                                  : fremdkostenExBruttoOhneSteuer,
                UnitCode = UnitConvertFromString(string.Empty),
                TaxPercent = rechnung.Mwst,
                TaxType = TaxTypes.VAT,
                TaxCategoryCode = TaxCategoryCodes.S
               };
      invoiceToXml.TradeLineItems.Add(tradeLineItemToXml);
     }
     else
     {
      // NetUnitPrice falls back to the amount when Preis is missing, and a missing quantity counts
      // as 1; for a cancellation, quantity and line total are negated but the unit price stays
      // positive.
      var tradeLineItemToXml = new TradeLineItem(item.Pos.ToString())
                          {
                           Name = item.Text,
                           NetUnitPrice = item.Preis ?? item.Betr.GetValueOrDefault(),
                           BilledQuantity = stornoRechnung
                                            ? item.Anz.GetValueOrDefault(1) * -1
                                            : item.Anz.GetValueOrDefault(1),
                           LineTotalAmount = stornoRechnung
                                              ? item.Betr.GetValueOrDefault() * -1
                                              : item.Betr.GetValueOrDefault(),
                           UnitCode = UnitConvertFromString(item.Bez),
                           TaxPercent = rechnung.Mwst,
                           TaxType = TaxTypes.VAT,
                           TaxCategoryCode = TaxCategoryCodes.S
                          };
      invoiceToXml.TradeLineItems.Add(tradeLineItemToXml);
     }
    }

    // Payment means are always set to SEPA credit transfer.
    invoiceToXml.SetPaymentMeans(PaymentMeansTypeCodes.SEPACreditTransfer, "", null, null);
    return invoiceToXml;
   }
   finally
   {
    if(!wasConnected) _dbEngine.Disconnect();
   }
  }

  /// <summary>
  /// Adds one bank account of the branch as a creditor account of the invoice.
  /// </summary>
  private static void BankverbindungRechnungsersteller(InvoiceDescriptor invoiceToXml, BankkontoData bankkonto)
  {
   invoiceToXml.AddCreditorFinancialAccount(
    bankkonto.Iban,
    bankkonto.Bic,
    bankkonto.Konto,
    bankkonto.Blz,
    bankkonto.Bank);
  }

  /// <summary>
  /// ENUM des Artikeltyps aus Textstring erstellen
  /// </summary>
  /// <param name="text">zu konvertierender Text</param>
  /// <returns>ENUM QuantityCodes</returns>
  private QuantityCodes UnitConvertFromString(string text)
  {
   // Empty text falls back to C62, as does any text matched by none of the checks below.
   if(string.IsNullOrEmpty(text))
   {
    return QuantityCodes.C62;
   }

   // The checks run in this order, so a text matching several checks gets the first match.
   // Example: "Stk." gives Stk, and "Stk/km" gives Stk, not KMT.
   if(text.Equals("stück", StringComparison.OrdinalIgnoreCase)
      || text.ContainsIgnoreCase("stk"))
   {
    return QuantityCodes.Stk;
   }

   if(text.Equals("std.", StringComparison.OrdinalIgnoreCase)
      || text.ContainsIgnoreCase("std"))
   {
    return QuantityCodes.HUR;
   }

   // Example: "Min." gives MIN.
   if(text.Equals("minute", StringComparison.OrdinalIgnoreCase)
      || text.ContainsIgnoreCase("min"))
   {
    return QuantityCodes.MIN;
   }

   if(text.Equals("km", StringComparison.OrdinalIgnoreCase)
      || text.ContainsIgnoreCase("km"))
   {
    return QuantityCodes.KMT;
   }

   return QuantityCodes.C62;
  }

  /// <summary>
  /// Empty messages are dropped; any other message goes both to the log file and to the error text.
  /// </summary>
  private void SaveError(string errorText)
  {
   if(string.IsNullOrEmpty(errorText)) return;

   SaveToLogFile(errorText);
   AddToErrorText(errorText);
  }

  private void SaveToLogFile(string toLog)
  {
   // Logging reads the cached settings for the switch, directory, file name and retention days,
   // and any text it returns is appended to the error text.
   AddToErrorText(Logging.SaveToLog(
    _settings.RequestLogging,
    _settings.VerzeichnisLog,
    _settings.LogFilename,
    toLog,
    _settings.LogfilesNachTageLoeschen));
  }
  #endregion
 }
}
