/*
 * Maps setting names to the numeric row IDs under which the program stores its settings. There are
 * two groups: the first holds IDs for integer settings from table F_EINSTELLUNGEN_NEU, and the
 * second holds IDs for string settings from F_EINSTELLUNGEN_STRING. Because each group points at
 * its own table, the same number can appear in both groups and still mean different rows, as 1240,
 * 1401 and 1430 do. Within each group every value is distinct. Neither group is sorted by value.
 */
namespace DorleRix.Constants
{
    /// <summary>
    /// Each member holds only the ID of a row, never the setting's value, so a name containing
    /// Passwort or ApiKey is just a lookup number. Because these are const fields, the C# compiler
    /// copies each value into every calling assembly. Changing a number therefore only takes effect
    /// after the callers are rebuilt.
    /// </summary>
    public static class EinstellungIdConstants
    {
        /*
         * Konstanten für Werte aus Tabelle F_EINSTELLUNGEN_NEU
         */
        public const int EINST_INT_VersionWundW = 27;
        /// <summary>
        /// These are the first integer-setting IDs, each a key into F_EINSTELLUNGEN_NEU. The
        /// existing doc comments give the meaning of the values stored under some of them, such as
        /// 0 or 10 for ID 68.
        /// </summary>
        public const int EINST_INT_ObrilixEgubAktiv = 45;
        public const int EINST_INT_VersionDevkSv = 62;
        public const int EINST_INT_ClassicDataAktiv = 64;

        /// <summary>
        /// Anzeige der Sonderausstattung in der Auftragsbestätigung nach der Höhe gruppiert (mit Preis) oder in der Reihenfolge wie erfasst (ganze Sonderausstattung mit Beträgen)
        /// <para>0=nach Höhe, 10=in erfasserreihenfolge</para>
        /// </summary>
        /// <remarks>
        /// führt dazu dass ein eigenes AuftragsbestätigungData-Objekt benutzt und mit Fahrzeugdaten, Vorschaden sowie DAT Fahrzeugausstattung gefüllt wird
        /// </remarks>
        public const int EINST_INT_AudaPadSerieSonderAusstattungSeparat = 68;
        /// <summary>
        /// IDs 84 and 85 sit directly after each other, and the next constant jumps to 160. Gaps
        /// like this are normal here, so a free number must be checked against the whole integer
        /// group and not just its neighbours.
        /// </summary>
        public const int EINST_INT_AudaPad_Webservice_Aktiv = 84;
        public const int EINST_INT_LogsNachTageLoeschen = 85;
        public const int EINST_INT_Sammelmandantennummer = 160;
        public const int EINST_INT_KalkulationFettDrucken = 164;
        public const int EinstellngIntegerWaehrungKennzeichen = 165;
        /// <summary>
        /// Value 117 is listed after 165 and before 184. This shows the list order is not numeric
        /// order, so scanning only the surrounding lines can miss a collision.
        /// </summary>
        public const int EINST_INT_XmlExportEingebettet = 117;
        public const int EINST_INT_AKTENZEICHEN_ALS_SCHADENNR = 184;
        public const int EINST_INT_BILDKOMPRIMIEREN = 185;

        /// <summary>
        /// Breite in Pixel in die Fotos umkodiert werden
        /// </summary>
        public const int EINST_INT_BILDKOMPRIMIEREN_BREITE = 186;

        /// <summary>
        /// Höhe in Pixel in die Fotos umkodiert werden
        /// </summary>
        public const int EINST_INT_BILDKOMPRIMIEREN_HOEHE = 187;
        /// <summary>
        /// Setting 213 in the integer table is not the same row as
        /// EINST_STR_Ergebnis_DifferenzSteuerProzent (212) in the string table. The two are paired
        /// only by their names.
        /// </summary>
        public const int EINST_INT_Ergebnis_DifferenzSteuerBerechnung = 213;

        /// <summary>
        /// In welcher Reihenfolge sollen die Fotos angezeigt werden
        /// </summary>
        public const int EINST_INT_Fotos_Fotoreihenfolge = 238;
        /// <summary>
        /// ID 239 follows 238 directly. After it the integer group skips to 242, where the
        /// documented list-item size setting starts.
        /// </summary>
        public const int EINST_INT_Anzeige_Foto_Ordner = 239;

        /// <summary>
        /// Einstellung für die Listenwortverarbeitung Originalfoto-Anzeigegrösse (65=Mittel,90=Gross)
        /// </summary>
        public const int EINST_INT_Kompr_ListItemSize = 242;
        /// <summary>
        /// From 242 through 256 the integer IDs run without a gap, so any new integer setting in
        /// this range would collide with an existing one.
        /// </summary>
        public const int EINST_INT_Miniaturen_Fotos_Proz = 243;
        public const int EINST_INT_Kompr_Einlesen_Fotos_Breite = 244;
        public const int EINST_INT_Kompr_Einlesen_Fotos_Hoehe = 245;
        public const int EINST_INT_Kompr_Einlesen_Fotos_Proz = 246;
        public const int EINST_INT_Kompr_Comc_Fotos_Proz = 247;
        public const int EINST_INT_Miniaturen_Fotos_Breite = 248;
        public const int EINST_INT_Miniaturen_Fotos_Hoehe = 249;
        public const int EINST_INT_Kompr_Texte_Bilder = 250;
        public const int EINST_INT_Kompr_Texte_Unterschrift = 251;
        /// <summary>
        /// IDs 252 to 256 form one run of five, split into a start value, a base value, a width, a
        /// height and a percentage, by name.
        /// </summary>
        public const int EINST_INT_Komprimierung_Fotos_Start = 252;
        public const int EINST_INT_Komprimierung_Fotos = 253;
        public const int EINST_INT_Komprimierung_Fotos_Breite = 254;
        public const int EINST_INT_Komprimierung_Fotos_Hoehe = 255;
        public const int EINST_INT_Komprimierung_Fotos_Proz = 256;
        /// <summary>
        /// IDs 361 to 367 are consecutive; the documented members 365 and 366 sit inside this run.
        /// </summary>
        public const int EINST_INT_Schwacke = 361;
        public const int EINST_INT_SchwackeKalkulation = 362;
        public const int EINST_INT_SchwackeBewertung = 363;
        public const int EINST_INT_SchwackeErgebnis = 364;

        /// <summary>
        /// Ob SchwackeOnline aktiv ist
        /// </summary>
        public const int EINST_INT_SchwackechwackeOnline = 365;

        /// <summary>
        /// Ob die Schwacke XML zusätzlich zur Kalkulation gespeichert wird.
        /// </summary>
        public const int EINST_INT_SchwackeSchwackeKalkMitXml = 366;
        /// <summary>
        /// ID 367 is the last of the consecutive run that starts at 361; the next integer ID is
        /// 390.
        /// </summary>
        public const int EINST_INT_SchwackechwackeProtokollierung = 367;
        public const int EINST_INT_AudapadAnzahlKopfzeilen = 390;
        public const int EINST_INT_RestwertboersenLogsNachTageLoeschen = 430;
        public const int EINST_INT_ZentraleSammelEinstellungAktiv = 443;
        public const int EINST_INT_Vorgangsnummer_Referencenummer = 447;
        public const int EINST_INT_Restwert24WebserviceAktiv = 534;
        public const int EINST_INT_EcxAktiv = 536;
        /// <summary>
        /// The integer ID 1240 also appears as EINST_STR_Url_Winvalue_Marktwerte in the string
        /// group. The two do not clash, because each is read from its own table.
        /// </summary>
        public const int EINST_INT_Winvalue_Marktwerte = 1240;
        public const int EINST_INT_ObrilixEgubLogsNachTageLoeschen = 1260;
        public const int EINST_INT_DATONLINE_Anzeige_Zeitraum = 1358;
        public const int EINST_INT_ZugferdImportAktiv = 1380;
        public const int EINST_INT_ZugferdExportAktiv = 1381;
        /// <summary>
        /// IDs 1400 to 1403 form two width/height pairs. The second pair carries the Ssh suffix. ID
        /// 1401 is reused in the string group for EINST_STR_Restwert24Webservice, which points to a
        /// different row.
        /// </summary>
        public const int EINST_INT_KalkPdfBereichBreite = 1400;
        public const int EINST_INT_KalkPdfBereichHoehe = 1401;
        public const int EINST_INT_KalkPdfBereichBreiteSsh = 1402;
        public const int EINST_INT_KalkPdfBereichHoeheSsh = 1403;
        /// <summary>
        /// The integer ID 1430 matches EinstellungenStringGtmotiveUrl in the string group. The same
        /// number is used for two different rows in two different tables.
        /// </summary>
        public const int EINST_INT_GtmotiveAktiv = 1430;
        public const int EINST_INT_GtmotiveSchriftgroesse = 1437;
        /// <summary>
        /// ID 1440 is the highest integer ID. The matching string settings 1441 and 1442 continue
        /// the numbering in the string table.
        /// </summary>
        public const int EINST_INT_FahrzeugscheinscannerAktiv = 1440;


        /*
         *Konstanten für Werte aus F_EINSTELLUNGEN_STRING
         */

        /// <summary>
        /// Wird unter diesem Verzeichnis Combi+ ablegegen
        /// </summary>
        public const int EINST_STR_UserProfileFolder = 14;
        /// <summary>
        /// From here on the IDs refer to F_EINSTELLUNGEN_STRING, so numbering starts over at low
        /// values. These IDs are independent of the integer group.
        /// </summary>
        public const int EINST_STR_ProgrammOrdner = 15;
        public const int EINST_STR_Verzeichnis_Fotos = 105;
        public const int EINST_STR_Verzeichnis_Pdfs = 106;
        public const int EINST_STR_Verzeichnis_Programm_Acrobat = 114;
        public const int EINST_STR_Verzeichnis_XmlExport = 124;
        public const int EINST_STR_Verzeichnis_XmlImport = 125;
        public const int EINST_STR_Portalaufruf_Internet_Explorer = 132;
        public const int EINST_STR_ErgebnisNutzungsausfall = 216;
        public const int EINST_STR_ErgebnisMietwagenklasse = 217;
        /// <summary>
        /// IDs 317 to 323 run without a gap; the related IDs 325 and 326 appear further down.
        /// </summary>
        public const int EINST_STR_AudapadKonstantenTextcode = 317;
        public const int EINST_STR_AudapadKonstantenGlasschadenkalk = 318;
        public const int EINST_STR_AudapadKonstantenKalktitel = 319;
        public const int EINST_STR_AudapadKonstantenAvAndruck = 320;
        public const int EINST_STR_AudapadKonstantenDruckvariante = 321;
        public const int EINST_STR_AudapadKonstantenWertFzbw = 322;
        public const int EINST_STR_AudapadZeilenProBlatt = 323;
        public const int EINST_STR_SchwackeWebservice2Url = 359;

        /// <summary>
        /// Namespace des Webservice individuell einstellbar
        /// </summary>
        public const int EINST_STR_SchwackeNamespace = 360;
        public const int EINST_STR_SchwackeWebserviceDmsId = 368;
        public const int EINST_STR_Pfad_Internetbrowser = 563;
        /// <summary>
        /// This string ID 1240 is the same number as the integer setting
        /// EINST_INT_Winvalue_Marktwerte. Here it refers to the string table.
        /// </summary>
        public const int EINST_STR_Url_Winvalue_Marktwerte = 1240;
        /// <summary>
        /// IDs 450 to 456 are listed after 1240, which again shows that the string group is not
        /// kept in numeric order.
        /// </summary>
        public const int EINST_STR_Fraunhofer_Adresse = 450;
        public const int EINST_STR_Fraunhofer_Login = 451;
        public const int EINST_STR_Fraunhofer_Funktion = 452;
        public const int EINST_STR_Fraunhofer_NameSpace = 453;
        public const int EINST_STR_Fraunhofer_Benutzer = 454;
        public const int EINST_STR_Fraunhofer_Passwort = 455;
        public const int EINST_STR_Fraunhofer_Editor = 456;
        /// <summary>
        /// IDs 340 to 343, 347, 349, 354 and 355 are spread over this block and the next lines. A
        /// new ID in the 340s must be checked against all of them.
        /// </summary>
        public const int EINST_STR_DAT_ONLINE_Partner_Nummer = 340;
        public const int EINST_STR_DAT_ONLINE_Partner_Signatur = 341;
        public const int EINST_STR_DAT_ONLINE_WEBSERVICE_URL_CALCULATEPRO = 342;
        public const int EINST_STR_DAT_ONLINE_WEBSERVICE_NAMESPACE = 343;

        /// <summary>
        /// PV wird nur für Datonline (CALCULATEPRO) gebraucht
        /// </summary>
        public const int EINST_STR_DatOnlineProductVariantCalculate = 347;
        public const int EINST_STR_DAT_ONLINE_WEBSERVICE_URL_VALUATEEXPERT = 349;
        public const int EINST_STR_DatOnlineMietwagenspiegelUrl = 354;
        public const int EINST_STR_DatOnlineProductVariantValuate = 355;
        /// <summary>
        /// IDs 230 to 233 are four consecutive IDs in the string table.
        /// </summary>
        public const int EINST_STR_FAHRZEUGDATEN_Einheit_Leinstug = 230;
        public const int EINST_STR_FAHRZEUGDATEN_Einheit_Tacho_Gelesen = 231;
        public const int EINST_STR_FAHRZEUGDATEN_Einheit_Tacho_Geschaentz = 232;
        public const int EINST_STR_FAHRZEUGDATEN_Einheit_Tacho_Angegeben = 233;
        public const int EINST_STR_Ergebnis_DifferenzSteuerProzent = 212;
        public const int EINST_STR_UrlZentraleSammelEinstellung = 473;
        public const int EINST_STR_BVSK_WEBSERVICE_URL = 1245;
        public const int EINST_STR_BVSK_XML_EXPORT_VERZEICHNIS = 1246;
        public const int EINST_STR_BVSK_XML_IMPORT_VERZEICHNIS = 1247;
        public const int EINST_STR_BVSK_API_KEY = 1248;
        public const int EINST_STR_ClaitonURL = 478;
        public const int EINST_STR_Persaldo24Url = 1250;
        public const int EINST_STR_AudapadWebservice = 325;
        public const int EINST_STR_AudapadEndpunktkonfigurationsabschnitt = 326;
        public const int EINST_STR_ObrilixEgubWebservice = 1262;
        public const int EINST_STR_ObrilixEgubLogPath = 1263;
        public const int EINST_STR_ClassicDataWebservice = 1270;
        public const int EINST_STR_ClassicDataApi = 1271;
        public const int EINST_STR_ClassicDataBenutzername = 1272;
        public const int EINST_STR_ClassicDataPasswort = 1273;
        /// <summary>
        /// String ID 1401 shares its number with the integer setting EINST_INT_KalkPdfBereichHoehe,
        /// but it points to a different table row.
        /// </summary>
        public const int EINST_STR_Restwert24Webservice = 1401;
        public const int EINST_STR_CopartVermarktungWebserviceAuthentifizierung = 1411;
        public const int EINST_STR_CopartVermarktungWebserviceDatenübertragung = 1412;
        public const int EINST_STR_ZugferdImportPfad = 1420;
        /// <summary>
        /// These four constants drop the EINST_STR_ prefix but still belong to the string group,
        /// because they are declared in it. ID 1430 matches the integer setting
        /// EINST_INT_GtmotiveAktiv.
        /// </summary>
        public const int EinstellungenStringGtmotiveUrl = 1430;
        public const int EinstellungenStringGtmotiveNamespace = 1431;
        public const int EinstellungenStringGtmotiveGsId = 1432;
        public const int EinstellungenStringGtmotiveGsPwd = 1433;
        public const int EINST_STR_FahrzeugscheinscannerWebservice = 1441;
        public const int EINST_STR_FahrzeugscheinscannerApiKey = 1442;
        /// <summary>
        /// IDs 1451 to 1455 form one consecutive run.
        /// </summary>
        public const int EINST_STR_CopartPriceFinderWebservice = 1451;
        public const int EINST_STR_CopartPriceFinderWebserviceErweiterungAuthentifizierung = 1452;
        public const int EINST_STR_CopartPriceFinderWebserviceErweiterungVorgang = 1453;
        public const int EINST_STR_CopartPriceFinderWebserviceErweiterungVorgangVin = 1454;
        public const int EINST_STR_CopartPriceFinderWebserviceErweiterungVorgangDatVXS = 1455;
        /// <summary>
        /// ID 1461 is the highest in the string group and the last constant in the class.
        /// </summary>
        public const int EinstellungenStringEcxUrl = 1461;
    }
}
