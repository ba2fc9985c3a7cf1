/*
 * Drives a market-value query for one report (Gutachten) against the WinValue service and keeps
 * its state in one stored record per report id. CheckRequestStatus decides, with the user's
 * consent, whether an earlier result may be discarded. StartRequest sends the vehicle data and
 * opens the returned autologin URL in a browser. StartResponse fetches the result, registers the
 * PDF as a report document and shows it. Each public method connects, reloads the settings and
 * disconnects again, and the settings must be loaded before the private folder helpers run.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using LormeMex.DataAccess;
using LormeMex.WebBrowser;
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace LormeMex.WinValueMarktwerte
{
    public class WinValueMarktwerte
    {
        private readonly DatabaseEngine _engine;
        private readonly int _userId;
        /// <summary>
        /// Reloaded by each public method. GetGutachtenPdfOrdner, StartRequest and PdfAnzeigen read
        /// it, so it must be set before they are used.
        /// </summary>
        private EinstellungData _einstellungData;
        private readonly int _gutachtenId;

        public WinValueMarktwerte(string dbName, int userId, int gutachtenId)
        {
            var param = new DatabaseConnectionParams(dbName);
            _engine = new DatabaseEngine(param);
            _userId = userId;
            _gutachtenId = gutachtenId;
        }

        /// <summary>
        /// StartRequest and StartResponse reset this to a new error with Code 0 at their start, so
        /// Code 0 afterwards means the call found no error.
        /// </summary>
        public VehicleSearchError LastError { get; private set; }

        /// <summary>
        /// Prüfung ob die ID zur Fahrzeugsuche schon zurückgegeben wurde.
        /// </summary>
        public bool CheckRequestStatus()
        {
            // Returns true when the caller may go on to StartRequest. If the PDF exists and the
            // user answers No, the result is false. On Yes, the PDF, the response XML and the
            // record are deleted, and the result is true only if the record is then gone. Without
            // a PDF, an existing record is deleted on Yes or kept on No, and both give true. No
            // record at all also gives true.
            bool actual = false;

            _engine.Connect();
            _einstellungData = new EinstellungenDataAccess(_engine).GetEinstellungData();
            
            VehicleSearchStartParameters parms = new VehicleSearchStartParameters()
            {
                GutachtenPath = GetGutachtenPdfOrdner(),
                LogPath = GetLogOrdner()
            };
            string pdfPfad = parms.GutachtenPath + parms.FileVehicleSearchResponsePdf;

            // Wenn PDF schon vorhanden -> Neuer Abruf nur mit expliziter Zustimmung
            if (File.Exists(pdfPfad))
            {
                if (MessageBox.Show("Bereits vorhandenes " + parms.FileVehicleSearchResponsePdf + " entfernen?", "Achtung", 
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {    
                    // Both result files are removed so that a later StartResponse starts from an
                    // empty folder state for this query.
                    File.Delete(pdfPfad);
                    File.Delete(parms.GutachtenPath + parms.FileVehicleSearchResponse);

                    WinvalueMarktwerteDataAccess acc = new WinvalueMarktwerteDataAccess(_engine);
                    WinvalueMarktwerteData data = acc.Load(_gutachtenId);
                    if (data != null)
                    {
                        acc.Delete(data);
                    }

                   // Reloading after Delete confirms the record is really gone before a new query
                   // is allowed.
                   data = acc.Load(_gutachtenId);
                   if (data == null)
                   {
                       actual = true;
                   }
                }
            }
            else
            {
                // PDF ist noch nicht vorhanden
                WinvalueMarktwerteDataAccess acc = new WinvalueMarktwerteDataAccess(_engine);
                WinvalueMarktwerteData data = acc.Load(_gutachtenId);
                if (data != null)
                {
                    if (MessageBox.Show("Möchten Sie eine neue Abfrage mit geänderten Fahrzeugwerten starten?", 
                                        "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        acc.Delete(data);
                        data = acc.Load(_gutachtenId);
                        if (data == null)
                        {
                            actual = true;
                        }
                    }
                    else
                    {   // Verhindert Doppel-Belegung (keine neue Abfrage)
                        // The kept record makes StartRequest reuse its stored data instead of
                        // sending a second query.
                        actual = true;
                    }
                }
                else
                {   // Keine Marktwerte abgefragt
                    actual = true;
                }
            }

            _engine.Disconnect();

            return actual;
        }

        /// <summary>
        /// Sends a new query only if no record exists for the report, and saves either the returned
        /// URLs or the error as that record. Returns LastError.Code, which is 0 on success.
        /// </summary>
        public int StartRequest(int plzUmkreis)
        {
            LastError = new VehicleSearchError();

            _engine.Connect();

            WinvalueMarktwerteDataAccess acc = new WinvalueMarktwerteDataAccess(_engine);
            WinvalueMarktwerteData over = acc.Load(_gutachtenId);
            _einstellungData = new EinstellungenDataAccess(_engine).GetEinstellungData();

            if (over == null)
            {
                // plzUmkreis becomes the search radius only when it is positive. Otherwise the
                // request keeps its default.
                VehicleSearchRequest request = DatenVorbereiten(plzUmkreis);

                VehicleSearchStartParameters parms = new VehicleSearchStartParameters()
                {
                    GutachtenPath = GetGutachtenPdfOrdner(),
                    LogPath = GetLogOrdner(),
                    RequestUrl = _einstellungData.URL_WinValue_Marktwerte
                };

                WinValueMarktwertAbfrage abfrage = new WinValueMarktwertAbfrage(parms);

                
                CreateVehicleSearchResponse result = abfrage.CreateRequest(request);
                if (result == null)
                {
                    // The failure is saved as a record without URLs. A later call therefore finds
                    // that record and reports the stored error instead of querying anew.
                    this.LastError = abfrage.GetLastError();

                    // For known codes, the German text is stored in preference to the service's
                    // own MoreInfo.
                    WinvalueMarktwerteData data = new WinvalueMarktwerteData()
                    {
                        Gu_Id = _gutachtenId,
                        ErrorStatus = this.LastError.Status,
                        ErrorCode = this.LastError.Code,
                        ErrorReason = this.LastError.Reason,
                        ErrorMoreInfo = string.IsNullOrEmpty(this.LastError.MoreInfoDE) ? 
                                        this.LastError.MoreInfo :
                                        this.LastError.MoreInfoDE
                    };

                    acc.Save(data);
                }
                else
                {
                    // The service returns the id as a string. Convert.ToInt32 turns it into the
                    // stored integer and throws on text that is not a number.
                    over = new WinvalueMarktwerteData()
                    {
                        Gu_Id = _gutachtenId,
                        Winvalue_Id = Convert.ToInt32(result.id),
                        AutologinUrl = result.autologinUrl,
                        ResultUrl = result.resultUrl
                    };

                    acc.Save(over);
                }
            }
            else if (string.IsNullOrEmpty(over.AutologinUrl))
            {
                // A stored failed attempt is reported with its stored error.
                this.LastError = new VehicleSearchError
                {
                    Status = Convert.ToInt32(over.ErrorStatus),
                    Code = Convert.ToInt32(over.ErrorCode),
                    Reason = over.ErrorReason,
                    MoreInfo = over.ErrorMoreInfo
                };
            }

            // Code 0 here means either a fresh successful query or an existing record with an
            // autologin URL, which passes both branches above untouched. In both cases over holds
            // the URL to open.
            if (this.LastError.Code.Equals(0))
            {
                WebBrowserHelper hlp = new WebBrowserHelper(_engine.ConnectionParams.DatabaseName);
                hlp.StartBrowser(over?.AutologinUrl);
            }   
           
            _engine.Disconnect();

            return this.LastError.Code;   
        }
        
        /// <summary>
        /// Fetches the finished analysis through the stored ResultUrl. On success, the PDF is
        /// entered as a report document and opened. Returns LastError.Code.
        /// </summary>
        public int StartResponse()
        {
            LastError = new VehicleSearchError();
            
            _engine.Connect();
            
            _einstellungData = new EinstellungenDataAccess(_engine).GetEinstellungData();

            WinvalueMarktwerteDataAccess acc = new WinvalueMarktwerteDataAccess(_engine);
            WinvalueMarktwerteData data = acc.Load(_gutachtenId);

            if (data != null && !String.IsNullOrEmpty(data.ResultUrl))
            {
                VehicleSearchStartParameters parms = new VehicleSearchStartParameters()
                {
                    GutachtenPath = GetGutachtenPdfOrdner(),
                    LogPath = GetLogOrdner(),
                    RequestUrl = _einstellungData.URL_WinValue_Marktwerte
                };

                WinValueMarktwertAbfrage abfrage = new WinValueMarktwertAbfrage(parms);

                VehicleSearchResponse result = abfrage.GetResponse(data.ResultUrl);
                if (result == null)
                {
                    this.LastError = abfrage.GetLastError();
                    
                    // The new error overwrites the earlier fields but keeps the URLs, so the fetch
                    // can be tried again later.
                    data.ErrorStatus = this.LastError.Status;
                    data.ErrorCode = this.LastError.Code;
                    data.ErrorReason = this.LastError.Reason;
                    data.ErrorMoreInfo = string.IsNullOrEmpty(this.LastError.MoreInfoDE) ?
                                        this.LastError.MoreInfo : 
                                        this.LastError.MoreInfoDE;

                    acc.Save(data);
                }
                else
                {
                    // ggf. Fehler löschen
                    if (data.ErrorCode != null)
                    {
                        // Errors from earlier attempts are cleared, so GetLastErrorRecord shows
                        // nothing stale after a success.
                        data.ErrorCode = null;
                        data.ErrorStatus = null;
                        data.ErrorReason = String.Empty;
                        data.ErrorMoreInfo = String.Empty;
                        acc.Save(data);
                    }
        
                    // Only the file name is stored. The PDF is opened below from the report's PDF
                    // folder under that name.
                    DokumenteData dok = new DokumenteData()
                    {
                        Gu_Id = _gutachtenId,
                        Dateiname = parms.FileVehicleSearchResponsePdf,
                        Gkz = "WinvalueMarktwerte",
                        Art_Id = (int)DokumentArtEnum.gutachten
                    };

                    DokumenteDataAccess accDokument = new DokumenteDataAccess(_engine);
                    accDokument.Save(dok);

                    this.PdfAnzeigen(parms.GutachtenPath + dok.Dateiname);
                }
            }
            else
            {   
                // Without a record or result URL, this mirrors service code 40110, so MoreInfoDE
                // supplies the German hint that the analysis has not been run yet.
                this.LastError = new VehicleSearchError
                {
                    Status = 400,
                    Code = 40110,
                    Reason = "The search with the specified id is not in the right state."
                };
            }                
                    
            _engine.Disconnect();

            return this.LastError.Code;       
        }

        /// <summary>
        /// Rebuilds the error from the stored record and formats it with
        /// VehicleSearchError.ToString. Without a record or ErrorCode, it formats an empty error
        /// with status 0 and code 0. A missing ErrorStatus alone leaves the status at 0.
        /// </summary>
        public string GetLastErrorRecord()
        {
            _engine.Connect();
            _einstellungData = new EinstellungenDataAccess(_engine).GetEinstellungData();

            VehicleSearchError actual = new VehicleSearchError();
            WinvalueMarktwerteData data = new WinvalueMarktwerteDataAccess(_engine).Load(_gutachtenId);
            if (data != null && data.ErrorCode != null)
            {
                actual.Code = Convert.ToInt32(data.ErrorCode);
                if(data.ErrorStatus != null)
                   actual.Status = Convert.ToInt32(data.ErrorStatus);
                actual.Reason = data.ErrorReason;
                actual.MoreInfo = data.ErrorMoreInfo;
            }

            _engine.Disconnect();

            return actual.ToString();       
        }

        #region Private 
        private VehicleSearchRequest DatenVorbereiten(int plzUmkreis)
        {
            CommonDataAccess comAcc = new CommonDataAccess(_engine);
            FahrzeugData fahrzeug = new FahrzeugDataAccess(_engine).GetErster(_gutachtenId);
            
            var kurztexte = new LongTextDataAccess(_engine).Load(_gutachtenId, LongTextKennzeichen.Kurztexte);
            var ausstattung = kurztexte.Find(match => match.Zeile.Equals(1));
            PlzLandData plz = comAcc.GetPLZBesichtigungsort(_gutachtenId);

            VehicleSearchRequest actual = WinValueMarktwertFactory.CreateFromVehicle(fahrzeug);
            
            actual.apiKey = comAcc.GetApiKeyFromUser(_userId);
            actual.equipmentText = ausstattung != null ? ausstattung.Ltext : string.Empty;
            actual.zipCode = plz.Plz;
            // Only a positive radius replaces the 500 set by the VehicleSearchRequest constructor.
            // For example, 100 sends 100, while 0 sends 500.
            if (plzUmkreis > 0)
                actual.zipRadius = plzUmkreis;
            actual.country = plz.Landeskennzeichen;
            actual.zipCode = plz.Plz;
            actual.reference  = comAcc.GetReference(_gutachtenId);
         
            return actual;
        }
             
        /// <summary>
        /// The report PDF folder is the configured PDF directory followed by the report's own
        /// sub-path, so it needs _einstellungData to be loaded already.
        /// </summary>
        private string GetGutachtenPdfOrdner()
        {
            CommonDataAccess comAcc = new CommonDataAccess(_engine);
            string path = _einstellungData.Verzeichnis_Pdfs;
   
            path = CombiPlusCore.PathExtension.CheckBackslash(path);
            path += comAcc.GetGutachtenPdfPfad(_gutachtenId);

            return path;
        }

        /// <summary>
        /// The log folder is the result of the settings lookup for @"RW\LOGS\" with a Winvalue
        /// subfolder appended.
        /// </summary>
        private string GetLogOrdner()
        {
            EinstellungenDataAccess acc = new EinstellungenDataAccess(_engine);
            
            string fehlerDef = @"RW\LOGS\";
            string pfad = acc.GetLogOrdner(fehlerDef);
            pfad += @"Winvalue\";

            return pfad;
        }

        /// <summary>
        /// Opens the PDF with the configured reader program. When no reader is configured, it
        /// starts the file path itself. An empty name does nothing.
        /// </summary>
        private void PdfAnzeigen(string dateiname)
        {
            if (!string.IsNullOrEmpty(dateiname))
            {
                string pdfRead = _einstellungData.Verzeichnis_Programm_Acrobat;
                
                // Gutachten anzeigen
                Process p = new Process();
                if (!string.IsNullOrEmpty(pdfRead))
                {
                    p.StartInfo.FileName = pdfRead;
                    // Quotes inside the name are removed before it is wrapped in quotes, so a path
                    // with spaces stays a single argument.
                    p.StartInfo.Arguments = "\"" + dateiname.Replace("\"", string.Empty) + "\"";
                }
                else
                {
                    p.StartInfo.FileName = dateiname;
                }

                p.Start();
            }
        }
        #endregion
    }
}
