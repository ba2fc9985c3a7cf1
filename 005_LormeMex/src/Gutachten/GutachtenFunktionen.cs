/*
 * Builds, renumbers and checks expert reports. It makes report numbers from a configurable mask,
 * derives folder and file names from a report, and creates a new report with its vehicle and
 * result records. Report creation calls GetNeueGutachtenNummer, which picks short codes for
 * company, branch and staff. It then advances a global, per-company or per-branch counter and
 * hands everything to NeueNummerAusMaske. GutachtenNummerAendern later rewrites the short codes of
 * an existing number, using positions in the stored mask. Each database method connects the engine
 * only if it is not already connected, and disconnects in a finally block only in that case.
 * Nested calls therefore reuse the caller's open connection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;

namespace LormeMex.Gutachten
{
    /// <summary>
    /// Methoden für die Funktionalität der selbst programmierten Teile. (nicht CrystalReport)
    /// </summary>
    public static class GutachtenFunktionen
    {
        /// <summary>
        /// Each constant is the run of 'n' characters a mask may contain for the running counter.
        /// NeueNummerGetMax compares the collected 'n' run against them to find the largest counter
        /// value that fits.
        /// </summary>
        private const String LaufendeGuNrAnzahlStellen3 = "nnn";
        private const String LaufendeGuNrAnzahlStellen4 = "nnnn";
        private const String LaufendeGuNrAnzahlStellen5 = "nnnnn";
        private const String LaufendeGuNrAnzahlStellen6 = "nnnnnn";

        /// <summary>
        /// Status-Kennzeichen zurücksetzen.
        /// </summary>
        /// <param name="gutachtenData">Gutachen-Objekt.</param>
        public static void SetStatusKennzeichenZurueck(GutachtenData gutachtenData)
        {
            // A null report, or one with id 0, is left untouched. Only a report that already has
            // an id gets its printed flag cleared.
            if (gutachtenData != null && gutachtenData.GutachtenId != 0)
            {
                // Gedr is cleared to 0; no other field is changed.
                gutachtenData.Gedr = 0;
            }
        }

        /// <summary>
        /// Anhand des Erstellungsdatums und der GA-Id wird der Name des Verzeichnisses erstellt
        /// ($params[0]/$params[1]/$params[2] = jahr/monat/ga_id).
        /// </summary>
        /// <param name="datetimeValue">Erstellungsdatum für den Aufbau des Ordners.</param>
        /// <param name="gutachtenId">Vorgangs-Id für den Aufbau des Ordners.</param>
        /// <returns>Name des Verzeichnis.</returns>
        public static String CreateVerzeichnisName(DateTime datetimeValue, int gutachtenId)
        {
            // Ids of zero or below yield an empty string rather than a path, so callers must check
            // for empty before combining it with a root folder.
            if (gutachtenId <= 0)
            {
                return String.Empty;
            }

            // The year is padded to four digits and the month to two. For month 3 and id 42 the
            // parts are "03" and "00000042".
            String year = datetimeValue.Year.ToString("D4");
            String month = datetimeValue.Month.ToString("D2");
            String folder = gutachtenId.ToString("D8");
            // Uses literal backslashes rather than Path.Combine, so the result is Windows-style
            // regardless of platform, for example year\03\00000042.
            return String.Format(@"{0}\{1}\{2}", year, month, folder);
        }

        /// <summary>
        /// Anhand des Erstellungsdatums und der GA-Id wird der Name des Verzeichnisses erstellt
        /// (ohne Systemkonfiguration)
        /// ($params[0]/$params[1]/$params[2] = jahr/monat/ga_id).
        /// Wenn die Spezialeinstellungen aktiv sind, dann kommt auch die Vorgangsnummer mit ins Verzeichnis.
        /// </summary>
        /// <param name="datetimeValue">Erstellungsdatum für den Aufbau des Ordners.</param>
        /// <param name="gutachtenId">Vorgangs-Id für den Aufbau des Ordners.</param>
        /// <param name="guNr">GuNr für den Aufbau des Ordners.</param>
        /// <param name="maske">Maske für GuNr.</param>
        /// <param name="nameMitGuNr">Ordnerstrukturen mit Vorgangsnummer.</param>
        /// <param name="nameMitLfdNr">Ordnerstrukturen bekommen die laufende Nummer.</param>
        /// <param name="automGuNr">Automatische GuNr Vergabe.</param>
        /// <returns>Name des Verzeichnis.</returns>
        public static String CreateVerzeichnisName(DateTime datetimeValue, int gutachtenId, String guNr, Boolean nameMitGuNr, Boolean nameMitLfdNr, Boolean automGuNr, String maske)
        {
            // Same padded year, month and eight-digit id parts as the simpler overload. Unlike it,
            // there is no check for id 0 or below here, and the default path is built even for
            // such ids.
            String year = datetimeValue.Year.ToString("D4");
            String month = datetimeValue.Month.ToString("D2");
            String folder = gutachtenId.ToString("D8");
            // This year/month/id path is the result unless one of the settings below chooses a
            // different last folder.
            var result = Path.Combine(year, month, folder);

            // The report-number setting takes priority. When it is on, the full guNr string
            // becomes the last folder, and the running-number setting is ignored.
            if (nameMitGuNr)
            {
                result = Path.Combine(year, month, guNr);
            }
            else if (nameMitLfdNr && automGuNr)
            {
                // Collects every 'n' in the mask, contiguous or not. A mask with a four-digit
                // counter yields "nnnn".
                String ersetzung = String.Empty;
                for (int i = 0; i < maske.Length; i++)
                {
                    String s = maske.Substring(i, 1);
                    if (s == "n")
                    {
                        ersetzung += s;
                    }
                }

                // A mask without 'n' characters leaves the id-based path in place.
                if (!String.IsNullOrEmpty(ersetzung))
                {
                    // Dashes are removed before searching because '-' only separates mask segments
                    // and produces no character of its own in the number. The index then points at
                    // the counter inside the finished number, as long as each other mask letter
                    // produced exactly one character.
                    int start = maske.Replace("-", String.Empty).IndexOf(ersetzung);

                    // The number must be longer than the counter part and reach past its end,
                    // otherwise the plain id path is kept.
                    if (guNr.Length - ersetzung.Length > 0 && start >= 0 && start + ersetzung.Length <= guNr.Length)
                    {
                        // Example: mask "A-T-nnnn-" becomes "ATnnnn", start is 2. With guNr
                        // "K/0017" (length 6) the check 2+4 <= 6 holds, and the last folder is
                        // "0017".
                        result = Path.Combine(year, month, guNr.Substring(start, ersetzung.Length) ?? "");
                    }
                }
            }

            // When no branch changed it, the result is still the year/month/id path built above.
            return result;
        }

        /// <summary>
        /// Der Rückgabewert ist die GNr ohne Sonderzeichen, so dass sie als Dateiname verwendet werden kann.
        /// </summary>
        /// <param name="gutachtenNummer">Die originale Gutachtennummer zum Vorgang.</param>
        /// <returns>Gutachtennummer als String ohne Sonderzeichen.</returns>
        public static String ConvertGuNummerInDateiname(String gutachtenNummer)
        {
            // Null or empty input gives an empty string, never null.
            if (String.IsNullOrEmpty(gutachtenNummer))
            {
                return String.Empty;
            }

            // Each listed character is replaced one by one with '_', and all others are kept. For
            // example, "K/ABC.0017" becomes "K_ABC_0017". Characters outside this list, such as
            // '?', pass through unchanged.
            gutachtenNummer = gutachtenNummer.Replace('\\', '_');
            gutachtenNummer = gutachtenNummer.Replace('/', '_');
            gutachtenNummer = gutachtenNummer.Replace('.', '_');
            gutachtenNummer = gutachtenNummer.Replace(':', '_');
            gutachtenNummer = gutachtenNummer.Replace('<', '_');
            gutachtenNummer = gutachtenNummer.Replace('>', '_');
            gutachtenNummer = gutachtenNummer.Replace('*', '_');
            gutachtenNummer = gutachtenNummer.Replace('"', '_');
            gutachtenNummer = gutachtenNummer.Replace('|', '_');
            gutachtenNummer = gutachtenNummer.Replace('@', '_');
            gutachtenNummer = gutachtenNummer.Replace('=', '_');
            return gutachtenNummer;
        }

        /// <summary>
        /// Legt das Gutachten an und erstellt die Ordner zum Gutachten für Fotos und Pdfs.
        /// Setzt die GA-Nr automatisch nach den Einstellungen.
        /// In der Gutachtentabelle, Firma und Filiale von Eingeloggtenuser werden benutzt.
        /// Außer der FiId und FiliId mitgegeben sind.
        /// </summary>
        /// <param name="dbEngine">DbEngine für den DataContext.</param>
        /// <param name="userId">Benutzer der das Gutachten anlegt.</param>
        /// <param name="gutachten">Gutachten das angelegt werden soll.</param>
        /// <param name="fahrzeug">Fahrzeug das angelegt werden soll.</param>
        /// <param name="ergebnis">Ergebnis das angelegt werden soll.</param>
        /// <param name="firmaId">Definierte Firma. 0 = Eingeloggte Firma.</param>
        /// <param name="filialeId">Definierte Filiale. 0 = Eingeloggte Filiale.</param>
        /// <param name="freiStelle">Freistelle.</param>
        /// <returns>Erfolgreich geklappt?</returns>
        public static Boolean NeuAnlegen(DatabaseEngine dbEngine, Int32 userId, GutachtenData gutachten, FahrzeugData fahrzeug, ErgebnisData ergebnis, int firmaId = 0, int filialeId = 0, String freiStelle = "#")
        {
            // The null check comes before any connect, so no connection is opened for a missing
            // engine.
            if (dbEngine == null)
            {
                throw new ArgumentNullException("dbEngine", @"Database Engine wurde nicht initialisiert.");
            }

            // Records whether this method opened the connection. Only then does the finally block
            // close it, so a caller that was already connected keeps its connection.
            Boolean readyToDisconnect = !dbEngine.IsConnected;
            if (readyToDisconnect)
            {
                // The nested call to GetNeueGutachtenNummer sees the engine as connected and
                // therefore will not disconnect it midway.
                dbEngine.Connect();
            }

            try
            {
                var einstellungenAccess = new EinstellungenDataAccess(dbEngine);
                // The settings and the creating user are loaded once and drive numbering, default
                // ids and folder roots below.
                var einstellungData = einstellungenAccess.GetEinstellungData();
                var user = new UserDataAccess(dbEngine).Load(userId);

                // A number is generated only when automatic numbering is on and the caller did not
                // supply one. A preset GuNummer is kept as-is.
                if (einstellungData.Guta_Automatische_GNr > 0)
                {
                    // Gutachten-Number erstellen.
                    if (String.IsNullOrEmpty(gutachten.GuNummer))
                    {
                        // Ssh > 0 marks the report as a storage-aid case, which makes the
                        // generated number carry "SH" as its process-type code.
                        gutachten.GuNummer = GetNeueGutachtenNummer(dbEngine, gutachten.Ssh > 0, userId, firmaId, filialeId, freiStelle);
                    }

                    // The mask is stored without dashes. GutachtenNummerAendern later uses
                    // character positions in this stored mask to find the code positions inside
                    // GuNummer.
                    gutachten.Gnrmaske = einstellungData.GNR_Maske.Replace("-", String.Empty);
                }

                // ----------------------------------------------------------------------------------------------------------
                // Ist das Datum nicht gesetzt, dann wird das heutige Datum eingetragen.
                // ----------------------------------------------------------------------------------------------------------
                gutachten.GutachtenId = einstellungenAccess.GetNewPrimaryKey("T_GU_GD", "ID");

                // DateTime.MinValue is treated as "not set" and replaced by the current time.
                // Adatum must be settled here because the folder name below is built from it.
                gutachten.GuDatum = gutachten.GuDatum == DateTime.MinValue ? DateTime.Now : gutachten.GuDatum;
                gutachten.Adatum = gutachten.Adatum == DateTime.MinValue ? DateTime.Now : gutachten.Adatum;
                gutachten.Auhrzeit = gutachten.Auhrzeit == DateTime.MinValue ? DateTime.Now : gutachten.Auhrzeit;
                // A company or branch id of 0 means the creating user's own company or branch is
                // used.
                gutachten.Firma_id = firmaId == 0 ? user.Firma_id : firmaId;
                gutachten.Filiale_id = filialeId == 0 ? user.Filiale_id : filialeId;

                // ----------------------------------------------------------------------------------------------------------
                // Die Firma wird von der ausgewählten Filiale übernommen!
                // ----------------------------------------------------------------------------------------------------------
                if (gutachten.Filiale_id > 0)
                {
                    // When a branch is set, its company overrides the one chosen above, so company
                    // and branch stay consistent. A missing branch or one with Firm_id 0 leaves
                    // the earlier choice.
                    var filiale = new FilialeDataAccess(dbEngine).Load(gutachten.Filiale_id);
                    if (filiale != null && filiale.Firm_id > 0)
                    {
                        gutachten.Firma_id = filiale.Firm_id;
                    }
                }

                // Expert, clerk and inspector ids are always taken from the creating user. Any
                // values already on the passed report are overwritten.
                gutachten.Sv_id = user.Sv_id;
                gutachten.Sb_id = user.Sb_id;
                gutachten.Bperson_id = user.Besich_id;

                // With a default process type configured, the damage type comes from that type's
                // record. If the record is not found or has id 0, Scart_id keeps whatever the
                // caller set. Without a default process type, the basic-data damage type is used.
                if (einstellungData.Default_Vorgangsart > 0)
                {
                    var gutachtenArt = new GutachtenArtDataAccess(dbEngine).Load(einstellungData.Default_Vorgangsart);
                    if (gutachtenArt != null && gutachtenArt.Id > 0)
                    {
                        gutachten.Scart_id = gutachtenArt.Scart_id;
                    }
                }
                else
                {
                    gutachten.Scart_id = einstellungData.Grunddaten_ScArt;
                }

                // The creating user is recorded as both creator and current editor.
                gutachten.Erstell_id = userId;
                gutachten.Bearb_id = userId;

                // Needs the new id, the final GuNummer and Adatum, so it must stay after those are
                // assigned. The three flags map the numeric settings to booleans with "> 0", and
                // the original mask with dashes is passed in.
                gutachten.VerzeichnisGutachten = CreateVerzeichnisName(gutachten.Adatum, gutachten.GutachtenId, gutachten.GuNummer, einstellungData.Ordnerstruktur_mit_Vorgangsnr > 0, einstellungData.Ordnerstruktur_mit_Laufenden_Nummer > 0, einstellungData.Guta_Automatische_GNr > 0, einstellungData.GNR_Maske);
                // The same relative folder is created under both the photo root and the PDF root,
                // so both trees mirror each other per report.
                FileManipulation.CheckExistAndCreatePath(Path.Combine(einstellungData.Verzeichnis_Fotos, gutachten.VerzeichnisGutachten));
                FileManipulation.CheckExistAndCreatePath(Path.Combine(einstellungData.Verzeichnis_Pdfs, gutachten.VerzeichnisGutachten));

                // Vehicle and result rows reuse the report id as their own id, giving one vehicle
                // and one result per report.
                fahrzeug.Id = gutachten.GutachtenId;
                fahrzeug.Gkz = 0;
                // The equipment text is preset from the configured calculation/valuation equipment
                // setting, formatted as a string.
                fahrzeug.Ausstattung = string.Format("{0}", einstellungData.Ausstattung_s_Kalk_Bewert);

                ergebnis.Id = gutachten.GutachtenId;
                // A VAT rate set by the caller is kept. Only a null rate is filled with the
                // current rate from the settings.
                ergebnis.Mwstproz = ergebnis.Mwstproz ?? einstellungenAccess.GetMwstCurrent();

                // The three records are saved one after another with no rollback. If a later save
                // throws, the earlier rows stay stored and the exception reaches the caller
                // instead of a false result.
                new GutachtenDataAccess(dbEngine).Save(gutachten);
                new FahrzeugDataAccess(dbEngine).Save(fahrzeug);
                new ErgebnisDataAccess(dbEngine).Save(ergebnis);

                // The method returns true on every normal path; failure is only signalled by an
                // exception.
                return true;
            }
            finally
            {
                if (readyToDisconnect)
                {
                    dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Gibt eine neue Gutachtennummer zurück wenn die automatische Protokollierung in der Systemkonfiguration
        /// aktiv ist.
        /// </summary>
        /// <param name="dbEngine">DbEngine für den DataContext.</param>
        /// <param name="isSshCase">Ist ein Speicherhilfe-Fall, setzt "SH" als Vorgangsart, muss außerhalb entschieden werden.</param>
        /// <param name="userId">Eingeloggter User.</param>
        /// <param name="firmaId">Lade Firma von Gutachten. Falls 0 dann wird Firma vom eingeloggteruser benutzt.</param>
        /// <param name="filialeId">Lade Filiale von Gutachten. Falls 0 dann wird Filiale vom eingeloggteruser benutzt.</param>
        /// <param name="freiStelle">Freistellle</param>
        /// <returns>Vorgangsnummer.</returns>
        public static String GetNeueGutachtenNummer(DatabaseEngine dbEngine, Boolean isSshCase, Int32 userId, int firmaId = 0, int filialeId = 0, String freiStelle = "#")
        {
            // Same connect-only-if-needed pattern as NeuAnlegen. When called from there, the
            // connection stays open after this method returns.
            if (dbEngine == null)
            {
                throw new ArgumentNullException("dbEngine", @"Database Engine wurde nicht initialisiert.");
            }

            Boolean readyToDisconnect = !dbEngine.IsConnected;
            if (readyToDisconnect)
            {
                dbEngine.Connect();
            }

            try
            {
                // Default Werte falls Firma, Filiale, Sv, Sb bzw Bearbeiter nicht eingetragen sind definiert.
                String kurzfirma = "#";
                // Placeholders are used when a code cannot be found. Their widths match the widths
                // NeueNummerAusMaske takes for each mask code, so the number keeps its layout.
                String kurzfiliale = "##";
                String kurzsv = "###";
                String kurzsb = "##";
                String kurzbperson = "###";
                String vorgangsart = "##";
                String schadenart = "#";

                // The company and branch are loaded by the passed ids before the settings are
                // read. The choices further down may replace them with the user's own company or
                // branch.
                var user = new UserDataAccess(dbEngine).Load(userId);
                var firma = new FirmaDataAccess(dbEngine).Load(firmaId);
                var filiale = new FilialeDataAccess(dbEngine).Load(filialeId);
                if (user != null)
                {
                    // Standardwerte für Sv, Sb und Bearbeiter.
                    if (user.Sv_id > 0)
                    {
                        var sv = new SachverstaendigeDataAccess(dbEngine).Load(user.Sv_id);

                        if (sv != null)
                        {
                            // A code is taken only when it is non-empty. Otherwise the "###"
                            // placeholder stays.
                            if (!string.IsNullOrEmpty(sv.Kurz) && sv.Kurz.Length > 0)
                            {
                                kurzsv = sv.Kurz;
                            }
                        }
                    }

                    if (user.Sb_id > 0)
                    {
                        var sb = new SachbearbeiterDataAccess(dbEngine).Load(user.Sb_id);

                        if (sb != null)
                        {
                            if (!string.IsNullOrEmpty(sb.Kurz) && sb.Kurz.Length > 0)
                            {
                                kurzsb = sb.Kurz;
                            }
                        }
                    }

                    // The inspector is loaded through the same expert data access as Sv_id, so
                    // inspectors are looked up in the expert records.
                    if (user.Besich_id > 0)
                    {
                        var sv = new SachverstaendigeDataAccess(dbEngine).Load(user.Besich_id);

                        if (sv != null)
                        {
                            if (!string.IsNullOrEmpty(sv.Kurz) && sv.Kurz.Length > 0)
                            {
                                kurzbperson = sv.Kurz;
                            }
                        }
                    }
                }

                var einstellungenAccess = new EinstellungenDataAccess(dbEngine);
                var einstellungData = einstellungenAccess.GetEinstellungData();

                // Abfrage, ob die Gutachtennummer eingeschaltet ist.
                if (einstellungData.Guta_Automatische_GNr == 0)
                {
                    return String.Empty;
                }

                // Abfrage nach der Firma je nach den Einstellungen.
                // 0 = GA-Nr global einzeln | 1 = GA-Nr Firma | 2 = GA-Nr Filiale.
                if (einstellungData.LfdNr_GNrFirmaFiliale == 1 && firmaId > 0 && firma != null && !String.IsNullOrEmpty(firma.Kurz))
                {
                    // The passed company's code is used only in per-company counter mode with an
                    // explicit id and a non-empty code. In every other case the code comes from
                    // the user's company when the user has one.
                    kurzfirma = firma.Kurz;
                }
                else if (user != null && user.Firma_id > 0)
                {
                    // firma is replaced here. In per-company mode the counter read and written
                    // further down belongs to this user company, not to the one loaded by firmaId.
                    firma = new FirmaDataAccess(dbEngine).Load(user.Firma_id);
                    if (firma != null)
                    {
                        if (!string.IsNullOrEmpty(firma.Kurz) && firma.Kurz.Length > 0)
                        {
                            kurzfirma = firma.Kurz;
                        }
                    }
                }

                if (einstellungData.LfdNr_GNrFirmaFiliale == 2 && filialeId > 0 && filiale != null && !String.IsNullOrEmpty(filiale.Kurz))
                {
                    // Mirrors the company rule for branches, with mode 2 as the per-branch counter
                    // mode.
                    kurzfiliale = filiale.Kurz;
                }
                else if (user != null && user.Filiale_id > 0)
                {
                    // As with the company, this reloaded branch is the one whose counter is used
                    // in per-branch mode.
                    filiale = new FilialeDataAccess(dbEngine).Load(user.Filiale_id);
                    if (filiale != null)
                    {
                        if (!string.IsNullOrEmpty(filiale.Kurz) && filiale.Kurz.Length > 0)
                        {
                            kurzfiliale = filiale.Kurz;
                        }
                    }
                }

                // Default ist 0 egal welches Scart.
                var gutachtenArt = new GutachtenArtData();
                // The default process type supplies both the two-letter process code and the
                // damage type used below.
                if (einstellungData.Default_Vorgangsart > 0)
                {
                    gutachtenArt = new GutachtenArtDataAccess(dbEngine).Load(einstellungData.Default_Vorgangsart);
                }

                // Je nach Speicherhilfe-Fall wird die Vorgangsart so oder so eingetragen.
                if (!isSshCase)
                {
                    if (gutachtenArt != null && gutachtenArt.Id > 0)
                    {
                        // Only a code of exactly two characters is accepted. Any other length
                        // keeps "##", matching the two-character "GG" mask segment.
                        if (!String.IsNullOrEmpty(gutachtenArt.Kurz) && gutachtenArt.Kurz.Length == 2)
                        {
                            vorgangsart = gutachtenArt.Kurz;
                        }
                    }
                }
                else
                {
                    // Storage-aid cases always get "SH", whatever default process type is
                    // configured.
                    vorgangsart = "SH";
                }

                // Abfrage nach der Sc-Art.
                if (einstellungData.Default_Vorgangsart > 0)
                {
                    if (gutachtenArt != null)
                    {
                        // Damage-type ids 1, 4, 5 and 6 map to "H", 2 to "K" and 3 to "S". Any
                        // other id keeps the "#" placeholder.
                        switch (gutachtenArt.Scart_id)
                        {
                            case 1:
                            case 4:
                            case 5:
                            case 6:
                                schadenart = "H";
                                break;
                            case 2:
                                schadenart = "K";
                                break;
                            case 3:
                                schadenart = "S";
                                break;
                        }
                    }
                }
                else if (einstellungData.Default_Vorgangsart == 0 && einstellungData.Grunddaten_ScArt > 0)
                {
                    // Used only when no default process type is set. The mapping is the same as
                    // above, applied to the basic-data damage type.
                    switch (einstellungData.Grunddaten_ScArt)
                    {
                        case 1:
                        case 4:
                        case 5:
                        case 6:
                            schadenart = "H";
                            break;
                        case 2:
                            schadenart = "K";
                            break;
                        case 3:
                            schadenart = "S";
                            break;
                    }
                }

                // Abfrage auf Firma/Filiale. 0= global, 1 = firma, 2 = filiale.
                var lfdId = einstellungData.Guta_AutGNr_LfdNummer;
                // In the per-company or per-branch modes, the counter is read from the chosen
                // company or branch record instead of from the global setting.
                if (einstellungData.LfdNr_GNrFirmaFiliale > 0)
                {
                    lfdId = einstellungData.LfdNr_GNrFirmaFiliale == 1 ? firma.GaLfd : filiale.Galfd;
                }

                // Abfrage wegen der Umstellung der GA-Nr.
                var zahl = einstellungData.GNR_umstellen;
                // Month and year of the last reset are stored as strings. Unparsable values become
                // 0, which then differs from the current month or year and triggers a reset.
                var monat = einstellungData.Guta_AutGNr_Monat.TryGetInt() ?? 0;
                var jahr = einstellungData.Guta_AutGNr_Jahr.TryGetInt() ?? 0;
                var monatAktuell = DateTime.Now.Month;
                // The current year is reduced to two digits with the "yy" format, matching the
                // stored two-digit year.
                var jahrAktuell = DateTime.Now.ToString("yy").TryGetInt() ?? 0;

                // Abfrage nach der Laufenden Nummer und der dazu zugehörigen Maske.
                var neueNrMax = NeueNummerGetMax(einstellungData.GNR_Maske);

                // Abfrage um ein reset beim Protokollwert zu tätigen.
                Boolean reset = false;
                // A reset happens in three cases. First, when the counter has run past the mask's
                // limit. Second, when the counter is set to restart monthly (0) and the stored
                // month differs. Third, when it is set to restart yearly (1) and the stored year
                // differs. For example, with setting 0, a stored "04" and month 5 reset the
                // counter.
                if (lfdId > neueNrMax)
                {
                    reset = true;
                }
                else if (zahl == 0 && monat != monatAktuell)
                {
                    reset = true;
                }
                else if (zahl == 1 && jahr != jahrAktuell)
                {
                    reset = true;
                }

                if (reset)
                {
                    // After a reset the configured start value is used directly for this number,
                    // and start value + 1 is stored as the next one.
                    lfdId = einstellungData.Guta_Startwert;

                    // In the per-company and per-branch modes the start value is written to every
                    // company or every branch, not only the current one. In global mode nothing is
                    // reset here, because the global counter is written below.
                    switch (einstellungData.LfdNr_GNrFirmaFiliale)
                    {
                        case 1:
                            new FirmaDataAccess(dbEngine).ResetGuNrForAll(lfdId);
                            break;
                        case 2:
                            new FilialeDataAccess(dbEngine).ResetGuNrForAll(lfdId);
                            break;
                    }

                    // The settings are read again before the new month and year are stored, so the
                    // whole settings object saved by SaveAllValues starts from the current stored
                    // values.
                    einstellungData = einstellungenAccess.GetEinstellungData();
                    // Month and year are stored zero-padded to two digits, the same form they are
                    // later compared against.
                    einstellungData.Guta_AutGNr_Monat = monatAktuell < 10 ? $"0{monatAktuell}" : $"{monatAktuell}";
                    einstellungData.Guta_AutGNr_Jahr = jahrAktuell < 10 ? $"0{jahrAktuell}" : $"{jahrAktuell}";
                    einstellungenAccess.EinstellungDataToSave = einstellungData;
                    einstellungenAccess.SaveAllValues();
                }

                // The stored counter is always one more than the number handed out, so it holds
                // the next free value. With lfdId 17, the number gets 0017 and 18 is stored.
                switch (einstellungData.LfdNr_GNrFirmaFiliale)
                {
                    case 0:
                        // Re-read once more so the counter save does not overwrite values with the
                        // copy loaded before a possible reset save.
                        einstellungData = einstellungenAccess.GetEinstellungData();
                        einstellungData.Guta_AutGNr_LfdNummer = lfdId + 1;
                        einstellungenAccess.EinstellungDataToSave = einstellungData;
                        einstellungenAccess.SaveAllValues();
                        break;
                    case 1:
                        firma.GaLfd = lfdId + 1;
                        new FirmaDataAccess(dbEngine).Save(firma);
                        break;
                    case 2:
                        filiale.Galfd = lfdId + 1;
                        new FilialeDataAccess(dbEngine).Save(filiale);
                        break;
                }

                // Builds the number from the original mask with dashes, the counter value before
                // incrementing, and the current month and year padded to two digits.
                return NeueNummerAusMaske(einstellungData.GNR_Maske, lfdId, einstellungData.GaNr_Trennzeichen, kurzfirma, kurzfiliale,
                    kurzsv, kurzsb, kurzbperson, vorgangsart, schadenart, monatAktuell < 10 ? $"0{monatAktuell}" : $"{monatAktuell}",
                    jahrAktuell < 10 ? $"0{jahrAktuell}" : $"{jahrAktuell}", freiStelle);
            }
            finally
            {
                if (readyToDisconnect)
                {
                    dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Setzt die aktuellen Kürzel von SV, SB, Besichtiger, Firma und Filiale
        /// anhand der Maske neu in die Gutachtennummer ein.
        /// </summary>
        /// <param name="gutachten">Gutachten Parameter</param>
        /// <param name="dbEngine">DbEngine für den DataContext.</param>
        /// <returns>Neue Gutachtennummer.</returns>
        public static String GutachtenNummerAendern(DatabaseEngine dbEngine, GutachtenData gutachten)
        {
            // Without a stored mask the number is returned unchanged. This happens before the
            // engine check, so a null engine is accepted in that case.
            if (String.IsNullOrEmpty(gutachten.Gnrmaske))
            {
                return gutachten.GuNummer;
            }

            if (dbEngine == null)
            {
                throw new ArgumentNullException("dbEngine", @"Database Engine wurde nicht initialisiert.");
            }

            Boolean readyToDisconnect = !dbEngine.IsConnected;
            if (readyToDisconnect)
            {
                dbEngine.Connect();
            }

            try
            {
                // The stored mask has no dashes, so a letter's index in it is taken as the
                // position of that code inside the existing number.
                String maske = gutachten.Gnrmaske;
                String gunummer = gutachten.GuNummer;

                // Sv wird neu rein gesetzt.
                if (maske.Contains("V") && gutachten.Sv_id > 0)
                {
                    var sv = new SachverstaendigeDataAccess(dbEngine).Load(gutachten.Sv_id);

                    if (sv != null && !string.IsNullOrEmpty(sv.Kurz) && sv.Kurz.Length > 0)
                    {
                        var count = 3;
                        var position = maske.IndexOf("VVV");

                        if (position == -1)
                        {
                            position = maske.IndexOf("VV");
                            count = 2;
                        }

                        if (position == -1)
                        {
                            position = maske.IndexOf("V");
                            count = 1;
                        }

                        // A longer code is cut to the run width; for example, "ABCD" with width 3
                        // becomes "ABC". A shorter code is passed as-is.
                        gunummer = gunummer.Replace(position, count, sv.Kurz.Length > count ? sv.Kurz.Substring(0, count) : sv.Kurz);
                    }
                }

                // Sb wird neu rein gesetzt.
                if (maske.Contains("C") && gutachten.Sb_id > 0)
                {
                    var sb = new SachbearbeiterDataAccess(dbEngine).Load(gutachten.Sb_id);

                    if (sb != null && !string.IsNullOrEmpty(sb.Kurz) && sb.Kurz.Length > 0)
                    {
                        var count = 3;
                        var position = maske.IndexOf("CCC");

                        if (position == -1)
                        {
                            position = maske.IndexOf("CC");
                            count = 2;
                        }

                        if (position == -1)
                        {
                            position = maske.IndexOf("C");
                            count = 1;
                        }

                        gunummer = gunummer.Replace(position, count, sb.Kurz.Length > count ? sb.Kurz.Substring(0, count) : sb.Kurz);
                    }
                }

                // Bearbeiter wird neu rein gesetzt.
                if (maske.Contains("B") && gutachten.Bperson_id > 0)
                {
                    var sv = new SachverstaendigeDataAccess(dbEngine).Load(gutachten.Bperson_id);

                    if (sv != null && !string.IsNullOrEmpty(sv.Kurz) && sv.Kurz.Length > 0)
                    {
                        var count = 3;
                        var position = maske.IndexOf("BBB");

                        if (position == -1)
                        {
                            position = maske.IndexOf("BB");
                            count = 2;
                        }

                        if (position == -1)
                        {
                            position = maske.IndexOf("B");
                            count = 1;
                        }

                        gunummer = gunummer.Replace(position, count, sv.Kurz.Length > count ? sv.Kurz.Substring(0, count) : sv.Kurz);
                    }
                }

                // Firma wird neu rein gesetzt.
                if (maske.Contains("A") && gutachten.Firma_id > 0)
                {
                    var firma = new FirmaDataAccess(dbEngine).Load(gutachten.Firma_id);

                    if (firma != null && !string.IsNullOrEmpty(firma.Kurz) && firma.Kurz.Length > 0)
                    {
                        var position = maske.IndexOf("A");
                        var count = 1;
                        gunummer = gunummer.Replace(position, count, firma.Kurz.Length > count ? firma.Kurz.Substring(0, count) : firma.Kurz);
                    }
                }

                // Filiale wird neu rein gesetzt.
                if (maske.Contains("F") && gutachten.Filiale_id > 0)
                {
                    var filiale = new FilialeDataAccess(dbEngine).Load(gutachten.Filiale_id);

                    if (filiale != null && !string.IsNullOrEmpty(filiale.Kurz) && filiale.Kurz.Length > 0)
                    {
                        var count = 2;
                        var position = maske.IndexOf("FF");

                        if (position == -1)
                        {
                            position = maske.IndexOf("F");
                            count = 1;
                        }

                        gunummer = gunummer.Replace(position, count, filiale.Kurz.Length > count ? filiale.Kurz.Substring(0, count) : filiale.Kurz);
                    }
                }

                // Returns the changed number and does not save it; storing it is up to the caller.
                return gunummer;
            }
            finally
            {
                if (readyToDisconnect)
                {
                    dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Prüft, ob das Gutachten vom Api-Core-Programm eingelesen werden kann.
        /// </summary>
        /// <param name="dbEngine">DbEngine für den DataContext.</param>
        /// <param name="gutachten">Gutachten Parameter.</param>
        /// <param name="errorText">Fehlermeldung, wenn das Einlesen nicht möglich ist.</param>
        /// <returns>Ist das Einlesen möglich?</returns>
        public static Boolean SollerenApi_CheckGutachten(DatabaseEngine dbEngine, GutachtenData gutachten, out String errorText)
        {
            // errorText is set to empty first, so it is empty whenever the method returns true.
            errorText = String.Empty;

            if (dbEngine == null)
            {
                throw new ArgumentNullException("dbEngine", @"Database Engine wurde nicht initialisiert.");
            }

            Boolean readyToDisconnect = !dbEngine.IsConnected;
            if (readyToDisconnect)
            {
                dbEngine.Connect();
            }

            try
            {
                // The checks run in a fixed order, and the first one that fails sets the message
                // and returns false. A status id of 1000 or more blocks reading in first.
                if (gutachten.Stat_id >= 1000)
                {
                    errorText = gutachten.GuNummer + ": Einlesen nicht möglich. Das Gutachten ist vollständig gesetzt!";
                    return false;
                }

                // A lock flag above 0 on the report's certificate record blocks reading in.
                var gutachtenZertifikat = new GutachtenZertifikat1DataAccess(dbEngine).Load(gutachten.GutachtenId);

                if (gutachtenZertifikat.Sperre > 0)
                {
                    errorText = gutachten.GuNummer + ": Einlesen nicht möglich. Das Gutachten ist gesperrt!";
                    return false;
                }

                // The storage-aid record is looked up by report number. It blocks reading in only
                // when its number matches the report's number, ignoring case.
                var gutachtenSspeicherhilfe = new SshBereit1DataAccess(dbEngine).Load(gutachten.GuNummer);

                if (gutachtenSspeicherhilfe != null && !String.IsNullOrEmpty(gutachtenSspeicherhilfe.Gnr))
                {
                    if (gutachtenSspeicherhilfe.Gnr.Equals(gutachten.GuNummer, StringComparison.InvariantCultureIgnoreCase))
                    {
                        errorText = gutachten.GuNummer + ": Einlesen nicht möglich. Das Gutachten wurde zum GDV-Transfer bereitgestellt!";
                        return false;
                    }
                }

                // An existing valid invoice for the report blocks reading in.
                var rechnung = new RechnungDataAccess(dbEngine).IstEineGueltigeRechnungVorhanden(gutachten.GutachtenId);

                if (rechnung)
                {
                    errorText = gutachten.GuNummer + ": Einlesen nicht möglich. Das Gutachten enthält eine fakturierte Rechnung!";
                    return false;
                }

                // The collective-invoice flag and the cancellation flag block reading in only when
                // they equal exactly 1.
                if (gutachten.Sammelrg == 1)
                {
                    errorText = gutachten.GuNummer + ": Einlesen nicht möglich. Vorgang gehört zu einer Sammelrechnung!";
                    return false;
                }

                if (gutachten.Storno == 1)
                {
                    errorText = gutachten.GuNummer + ": Einlesen nicht möglich. Vorgang ist storniert!";
                    return false;
                }

                return true;
            }
            finally
            {
                if (readyToDisconnect)
                {
                    dbEngine.Disconnect();
                }
            }
        }

        #region Private Methoden

        /// <summary>
        /// Gibt den Maximalwert für die Nummernermittlung zurück.
        /// </summary>
        /// <param name="maske">Maske der GA-Nummer.</param>
        /// <returns>Maximal richtigen Nummernkreis zurück.</returns>
        private static int NeueNummerGetMax(String maske)
        {
            // Counts every 'n' in the mask, wherever it appears. For example, "A-T-nnnn-" gives
            // "nnnn" and thus 9999.
            String ersetzung = String.Empty;
            for (int i = 0; i < maske.Length; i++)
            {
                String s = maske.Substring(i, 1);
                if (s == "n")
                {
                    ersetzung += s;
                }
            }

            if (!String.IsNullOrEmpty(ersetzung))
            {
                switch (ersetzung)
                {
                    case LaufendeGuNrAnzahlStellen3:
                        return 999;
                    case LaufendeGuNrAnzahlStellen4:
                        return 9999;
                    case LaufendeGuNrAnzahlStellen5:
                        return 99999;
                    case LaufendeGuNrAnzahlStellen6:
                        return 999999;
                }
            }

            // A mask with no 'n', or with fewer than 3 or more than 6, gives 0.
            return 0;
        }

        /// <summary>
        /// Gutachtennummer nach Maske aufbauen.
        /// </summary>
        /// <param name="maske">Zu verwendende Ausgabemaske.</param>
        /// <param name="lfdNummer">Aktuelle Nummer in der Protokollierung.</param>
        /// <param name="trennzeichen">Trennzeichen welches in die Nummer eingetragen wird.</param>
        /// <param name="firma">Kürzel der Firma oder "#".</param>
        /// <param name="filiale">Kürzel der Filiale oder "##".</param>
        /// <param name="sv">Kürzel des Sachverständigen oder "###".</param>
        /// <param name="sb">Kürzel des Sachbearbeiters oder "##".</param>
        /// <param name="bPerson">Kürzel des Besichtigers oder "###".</param>
        /// <param name="vorgangsart">Kürzel der Vorgangsart oder "##".</param>
        /// <param name="schadenart">Kürzel der Schadenart oder "#".</param>
        /// <param name="monat">Aktueller Monat im Format "01".</param>
        /// <param name="jahr">Aktuelles Jahre im Fomat "YY"</param>
        /// <param name="freiStelle">Kürzel für die FreiStelle.</param>
        /// <returns>Neue Vorgangsnummer</returns>
        private static String NeueNummerAusMaske(String maske, int lfdNummer, String trennzeichen, String firma, String filiale, String sv, String sb, String bPerson, String vorgangsart, String schadenart, String monat, String jahr, String freiStelle)
        {
            // Reads the mask segment by segment. Characters are collected until a '-', and that
            // '-' closes the segment and triggers its output. For example, "A-T-VVV-T-nnnn-" with
            // company "K", separator "/", expert "ABC" and counter 17 yields "K/ABC/0017".
            String result = String.Empty;
            String buProxy = String.Empty;
            for (int i = 0; i < maske.Length; i++)
            {
                String buProxyStep = maske.Substring(i, 1);
                // The '-' itself is never copied into the result. It only marks where a segment
                // ends.
                if (buProxyStep != "-")
                {
                    buProxy += buProxyStep;
                }
                else
                {
                    // Segments not listed here produce nothing, but the collector is still cleared
                    // afterwards.
                    switch (buProxy)
                    {
                        case "A":
                            // Single-letter codes take only the first character. Multi-letter
                            // codes take up to their segment width, and a shorter code is used
                            // as-is.
                            result += firma.Substring(0, 1);
                            break;
                        case "T":
                        // The segments "T", "2" and "3" all insert the same configured separator.
                        case "2":
                        case "3":
                            result += trennzeichen;
                            break;
                        case "FF":
                            result += filiale.Length > 2 ? filiale.Substring(0, 2) : filiale;
                            break;
                        case "F":
                            result += filiale.Substring(0, 1);
                            break;
                        case "VVV":
                            result += sv.Length > 3 ? sv.Substring(0, 3) : sv;
                            break;
                        case "VV":
                            result += sv.Length > 2 ? sv.Substring(0, 2) : sv;
                            break;
                        case "V":
                            result += sv.Substring(0, 1);
                            break;
                        case "BBB":
                            result += bPerson.Length > 3 ? bPerson.Substring(0, 3) : bPerson;
                            break;
                        case "BB":
                            result += bPerson.Length > 2 ? bPerson.Substring(0, 2) : bPerson;
                            break;
                        case "B":
                            result += bPerson.Substring(0, 1);
                            break;
                        case "CC":
                            result += sb.Length > 2 ? sb.Substring(0, 2) : sb;
                            break;
                        case "C":
                            result += sb.Substring(0, 1);
                            break;
                        case "GG":
                            result += vorgangsart.Length > 2 ? vorgangsart.Substring(0, 2) : vorgangsart;
                            break;
                        case "S":
                            result += schadenart.Substring(0, 1);
                            break;
                        case "X":
                            // An empty or null free-position value is replaced by "#".
                            result += !String.IsNullOrEmpty(freiStelle) ? freiStelle : "#";
                            break;
                        case "JJ":
                            result += jahr;
                            break;
                        case "MM":
                            result += monat;
                            break;
                        case "nnn":
                        case "nnnn":
                        case "nnnnn":
                        case "nnnnnn":
                            string nummer = Convert.ToString(lfdNummer);
                            // The counter is left-padded with zeros to the segment width. With
                            // "nnnn" and 17, two zeros are added, giving "0017".
                            result += new string('0', buProxy.Length - nummer.Length) + nummer;
                            break;
                    }

                    // The collector is cleared after each '-' so the next segment starts fresh.
                    buProxy = String.Empty;
                }
            }

            return result;
        }

        #endregion Private Methoden
    }
}
