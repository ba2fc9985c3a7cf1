-- Points a database at the service stand-ins (stubs/ServiceStandIns on http://127.0.0.1:8090/): the
-- URL settings, switches and logins of the service jobs (map: ../shared/SERVICES.md). Load it after
-- the schema: PGPASSWORD=SYSADM psql -h 127.0.0.1 -U SYSADM -d CPDB -f stubs/ServiceStandIns/settings.sql
-- Each section first deletes the rows it sets, so the file may be loaded again.

-- Browser (STR 563): a program that prints the URL it is given.
delete from t_einst_str where id = 563;
insert into t_einst_str (id, bezeichnung, wert) values (563, 'Pfad_Internetbrowser', '/bin/echo');

-- DAT
-- Login of user 1 (T_USER_PW interface 1: customer number, login, password; a customer of
-- data/dat-customers.xml), partner number and signature (STR 340/341), product variants of the
-- calculation and the valuation (STR 347/355). The endpoints come from the host's config.
delete from t_user_pw where user_id = 1 and schnittstelle = 1;
insert into t_user_pw (user_id, schnittstelle, pw1, pw2, pw3) values (1, 1, '4711001', 'gutachter.dat', 'Kennwort-23!');
delete from t_einst_str where id in (340, 341, 347, 355);
insert into t_einst_str (id, bezeichnung, wert) values (340, 'DQuelle_DATONLINE_PartNr', '3021');
insert into t_einst_str (id, bezeichnung, wert) values (341, 'DQuelle_DATONLINE_PartSig', 'partner-signatur-3021');
insert into t_einst_str (id, bezeichnung, wert) values (347, 'DQuelle_DATONLINE_ProductVariantCalculate', 'CalculatePro');
insert into t_einst_str (id, bezeichnung, wert) values (355, 'DQuelle_DATONLINE_ProductVariantValuate', 'ValuateNgExpert');

-- AudaPad TaskService
-- Web UI base for the browser links (325); no endpoint name (326): the client takes the host's default
-- endpoint (/audatex/TaskService). Login of user 1 (PW(11)) as data/audapad-logins.xml knows it.
delete from t_einst_str where id in (325, 326);
insert into t_einst_str (id, bezeichnung, wert) values (325, 'AudaPad_WS_URL', 'http://127.0.0.1:8090/audatex/');
delete from t_user_pw where user_id = 1 and schnittstelle = 11;
insert into t_user_pw (user_id, schnittstelle, pw1, pw2) values (1, 11, 'qc-gutachter', 'qc-geheim#1');

-- Gtmotive
-- Service URL (1430), namespace of GTIService (1431), service id and password (1432/1433); user and
-- customer of user 1 (PW(13)), as data/gtmotive-logins.xml knows them.
delete from t_einst_str where id in (1430, 1431, 1432, 1433);
insert into t_einst_str (id, bezeichnung, wert) values
  (1430, 'DQuelle_GTMOTIVE_WS_URL', 'http://127.0.0.1:8090/gtmotive/GTIService'),
  (1431, 'DQuelle_GTMOTIVE_WS_Namespace', 'urn:gtmotive:GtInterfaceWS'),
  (1432, 'DQuelle_GTMOTIVE_GsId', 'gt-dienst'),
  (1433, 'DQuelle_GTMOTIVE_GsPwd', 'gt-geheim#1');
delete from t_user_pw where user_id = 1 and schnittstelle = 13;
insert into t_user_pw (user_id, schnittstelle, pw1, pw2) values (1, 13, 'gt-gutachter', 'gt-kunde-24');

-- SchwackeNet
-- Service URL (359) and namespace (360), the service switched on (365), DMS id (368); login of user 1
-- (PW(2): user, password, corporate group, dealer) as data/schwacke-logins.xml knows it.
delete from t_einst_str where id in (359, 360, 368);
insert into t_einst_str (id, bezeichnung, wert) values
  (359, 'DQuelle_Schwacke_WS_URL', 'http://127.0.0.1:8090/schwacke/SNWebService'),
  (360, 'DQuelle_Schwacke_Namespace', 'urn:schwackenet:SNWebService'),
  (368, 'DQuelle_Schwacke_DMSID', 'dms-standin');
delete from t_einst_int where id = 365;
insert into t_einst_int (id, bezeichnung, wert) values (365, 'DQuelle_Schwacke_online', 1);
delete from t_user_pw where user_id = 1 and schnittstelle = 2;
insert into t_user_pw (user_id, schnittstelle, pw1, pw2, pw3, pw4) values (1, 2, 'sn-gutachter', 'sn-geheim#1', '24017', 'HD-2417');

-- Altedex
-- Test base URL and interface partner key (1481/1482; 1574 = 0 picks them), the source switched on
-- (1570). The login of user 1 (T_USER_PW interface 15: login, password, DAT customer number), as
-- data/altedex-logins.xml knows it.
delete from t_einst_str where id in (1481, 1482);
insert into t_einst_str (id, bezeichnung, wert) values
  (1481, 'DQuelle_Altedex_Webservice_Test', 'http://127.0.0.1:8090/altedex/'),
  (1482, 'DQuelle_Altedex_Interface_Test', 'altedex-partner-standin');
delete from t_einst_int where id in (1570, 1574);
insert into t_einst_int (id, bezeichnung, wert) values (1570, 'DQuelle_Altedex_Aktiv', 1), (1574, 'DQuelle_Altedex_ProduktiveEinstellungen', 0);
delete from t_user_pw where user_id = 1 and schnittstelle = 15;
insert into t_user_pw (user_id, schnittstelle, pw1, pw2, pw3) values (1, 15, 'gutachter.altedex', 'Kennwort-24!', '4711001');

-- ClassicData, BVSK, CarTv check, Copart PriceFinder, Cardetektiv, Fahrzeugschein, Fraunhofer, WinValue, Obrilix, download
-- ClassicData (stubs/ServiceStandIns/ClassicData.cs, accounts in data/ClassicData.xml): on (INT 64), URL, API key,
-- Basic login, user token PW(9).
delete from t_einst_int where id = 64;
insert into t_einst_int (id, bezeichnung, wert) values (64, 'ClassicData_aktiv', 1);
delete from t_einst_str where id in (1270, 1271, 1272, 1273);
insert into t_einst_str (id, bezeichnung, wert) values (1270, 'ClassicData_URL_Webservice', 'http://127.0.0.1:8090/classicdata/'),
  (1271, 'ClassicData_API_Key', 'cd-api-4711'), (1272, 'ClassicData_Benutzername', 'sv-buero'), (1273, 'ClassicData_Passwort', 'cd-geheim');
delete from t_user_pw where user_id = 1 and schnittstelle = 9;
insert into t_user_pw (user_id, schnittstelle, pw1) values (1, 9, 'cd-buero-0815');
-- BVSK (Bvsk.cs, data/Bvsk.xml): URL, API key; the fetched orders go to BVSK/IMPORT/ below the working directory.
delete from t_einst_str where id in (1245, 1247, 1248);
insert into t_einst_str (id, bezeichnung, wert) values (1245, 'BVSK_ComTool_URL_WEB_Service', 'http://127.0.0.1:8090/bvsk/'),
  (1247, 'BVSK_XML_Import_Verzeichnis', '.\BVSK\IMPORT\'), (1248, 'BVSK_API_Key', 'bvsk-key-3141');
-- CarTv check (CarTvCheck.cs, data/CarTvCheck.xml; the endpoint is the host's config): file number = report number
-- (INT 447 = 0), login PW(7).
delete from t_einst_int where id = 447;
insert into t_einst_int (id, bezeichnung, wert) values (447, 'GNR_SchadNR_VogangsNr_car_tv', 0);
delete from t_user_pw where user_id = 1 and schnittstelle = 7;
insert into t_user_pw (user_id, schnittstelle, pw1, pw2) values (1, 7, 'cartv-sv-17', 'ct-pass_9');
-- Copart PriceFinder (CopartPriceFinder.cs, data/CopartPriceFinder.xml): base URL and path parts, login PW(14).
delete from t_einst_str where id in (1451, 1452, 1453, 1454, 1455);
insert into t_einst_str (id, bezeichnung, wert) values (1451, 'CopartPriceFinderWebservice', 'http://127.0.0.1:8090/copart/pricefinder/'),
  (1452, 'CopartPriceFinderWebserviceErweiterungAuthentifizierung', 'auth/token'), (1453, 'CopartPriceFinderWebserviceErweiterungVorgang', 'case'),
  (1454, 'CopartPriceFinderWebserviceErweiterungVorgangVin', 'vin'), (1455, 'CopartPriceFinderWebserviceErweiterungVorgangDatVXS', 'vxs');
delete from t_user_pw where user_id = 1 and schnittstelle = 14;
insert into t_user_pw (user_id, schnittstelle, pw1, pw2) values (1, 14, 'cpf-sv-buero', 'cpf_geheim-1');
-- Fahrzeugschein scanner (Fahrzeugschein.cs, data/Fahrzeugschein.xml): URL, API key.
delete from t_einst_str where id in (1441, 1442);
insert into t_einst_str (id, bezeichnung, wert) values (1441, 'FahrzeuchscheinScanner_URL_Webservice', 'http://127.0.0.1:8090/fahrzeugschein/scan'),
  (1442, 'FahrzeuchscheinScanner_API_Key', 'fzs-key-2718');
-- Fraunhofer accident research (Fraunhofer.cs, data/Fraunhofer.xml): URL, SoapAction, namespace of the answer.
delete from t_einst_str where id in (450, 452, 453);
insert into t_einst_str (id, bezeichnung, wert) values (450, 'Fraunhofer_Adresse', 'http://127.0.0.1:8090/fraunhofer/abfrage'),
  (452, 'Fraunhofer_Funktion', 'urn:unfallforschung:abfrage/Abfrage'), (453, 'Fraunhofer_Name', 'urn:unfallforschung:abfrage');
-- WinValue market values (WinValue.cs, data/WinValue.xml): URL, user 1's API key (the user row is added if
-- missing), PDF program (STR 114) a program that prints the file name.
delete from t_einst_str where id in (114, 1240);
insert into t_einst_str (id, bezeichnung, wert) values (114, 'Verzeichnis_Programm_Acrobat', '/bin/echo'),
  (1240, 'URL_WinValue_Marktwerte', 'http://127.0.0.1:8090/winvalue/vehiclesearch');
insert into t_user (id) select 1 where not exists (select 1 from t_user where id = 1);
update t_user set winvalue_marktwerte_apikey = 'wv-api-1617' where id = 1;
-- GTÜ EGUB over OBRILIX (Obrilix.cs, data/Obrilix.xml): on (INT 45), the URLs; the office logins are the
-- T_EGUB_ZUGANGSDATEN rows of the company and branch imported for.
delete from t_einst_int where id = 45;
insert into t_einst_int (id, bezeichnung, wert) values (45, 'OBRILIX_EGUB_aktiv', 1);
delete from t_einst_str where id in (1262, 1264, 1265, 1266, 1267);
insert into t_einst_str (id, bezeichnung, wert) values (1262, 'OBRILIX_EGUB_URL_Webservice_Rechnungsdaten', 'http://127.0.0.1:8090/obrilix/rechnungsdaten'),
  (1264, 'OBRILIX_EGUB_URL_Webservice_Token', 'http://127.0.0.1:8090/obrilix/token'),
  (1265, 'OBRILIX_EGUB_URL_Webservice_Halterdaten', 'http://127.0.0.1:8090/obrilix/halterdaten'),
  (1266, 'OBRILIX_EGUB_URL_Webservice_Kundendaten', 'http://127.0.0.1:8090/obrilix/kundendaten'),
  (1267, 'OBRILIX_EGUB_URL_Webservice_Rechnung', 'http://127.0.0.1:8090/obrilix/rechnung');
-- Company and branch 2501 with their office login (office and sub-office number made by the code's Crypt),
-- invoice article and dunning code 2501 for the invoices imported.
delete from t_egub_zugangsdaten where firma_id = 2501 and filiale_id = 2501;
delete from t_filiale where id = 2501;
delete from t_firma where id = 2501;
delete from t_rg_artikel where id = 2501;
delete from t_rg_mahn_name where id = 2501;
insert into t_firma (id, name, inaktiv) values (2501, 'Pruefstelle Muster', 0);
insert into t_filiale (id, name, firm_id, inaktiv) values (2501, 'Pruefstelle Muster Nord', 2501, 0);
insert into t_rg_artikel (id, bez, text, grup_id, wert) values (2501, 'HU', 'Hauptuntersuchung GTUe', 1, 0);
insert into t_rg_mahn_name (id, name, zahlziel) values (2501, '14 Tage netto', 14);
insert into t_egub_zugangsdaten (firma_id, filiale_id, bueronr, pi_bueronr, pi_nr, pi_pw, artikel_id, mahncode_id, vorgangsart_id, konto_id)
  values (2501, 2501, '4711', '0tVNONy8LJvnUQfnokDd6A==', 'EyN73Auq2jHJknNde7LhSw==', 'egub_pw-5', 2501, 2501, 1, 1);
-- Download and reachability (Downloads.cs: GET /files/<a file of data/>): the check's timeout INT 817 in seconds.
delete from t_einst_int where id = 817;
insert into t_einst_int (id, bezeichnung, wert) values (817, 'SOLLEREN_Timer_Sekunden', 5);

-- Persaldo24, status tracking, SOLLEREN
-- Persaldo24 (STR 1250) with the default login of the factoring service 2 (T_FILIALE_FACTORING,
-- STANDARD 1: every branch); status tracking (STR 77) on for all reports (INT 38, 39) with the
-- claims network login T_SNETZ 2601 (a branch takes it through T_FILIALE.SNETZ_ID = 2601).
delete from t_einst_str where id in (77, 1250);
insert into t_einst_str (id, bezeichnung, wert) values (77, 'URL_Webservice1', 'http://127.0.0.1:8090/statusverfolgung/AssignmentTracking.svc');
insert into t_einst_str (id, bezeichnung, wert) values (1250, 'GoyaMobility_URL_WEB_Service', 'http://127.0.0.1:8090/persaldo24/');
delete from t_einst_int where id in (38, 39);
insert into t_einst_int (id, bezeichnung, wert) values (38, 'CP_VU_Statusverfolgung', 1);
insert into t_einst_int (id, bezeichnung, wert) values (39, 'SSH_Statusverfolgung', 1);
delete from t_filiale_factoring where factoring_id = 2 and filiale_id = 2601;
insert into t_filiale_factoring (factoring_id, filiale_id, standard, kundennr, passwort, emailadresse) values (2, 2601, 1, 'P24-26001', 'Faktura!26', 'storno@example.org');
delete from t_snetz where id = 2601;
insert into t_snetz (id, name, partnernr, pw) values (2601, 'Schadennetz', 'SN-2601', 'Status!26');
-- SOLLEREN (STR 1501-1503) and SSHonline (STR 1504) on (INT 1601, 1602) with their system users
-- (STR 810/811, 813/814), the check for cases to download (INT 811), 45 minutes an inspection (INT
-- 1603) and the parts a download takes over (INT 1450 base data, 1451 addresses, 1452 results, 1454
-- vehicle, 1455 equipment, 1462 documents).
delete from t_einst_str where id in (810, 811, 813, 814, 1501, 1502, 1503, 1504);
insert into t_einst_str (id, bezeichnung, wert) values (810, 'CombiHybrid_Systembenutzer_Name', 'cpp@sv-buero.example');
insert into t_einst_str (id, bezeichnung, wert) values (811, 'CombiHybrid_Systembenutzer_Passw', 'Hybrid!26');
insert into t_einst_str (id, bezeichnung, wert) values (813, 'SshOnline_Systembenutzer_Name', 'ssh@sv-buero.example');
insert into t_einst_str (id, bezeichnung, wert) values (814, 'SshOnline_Systembenutzer_Passw', 'Online!26');
insert into t_einst_str (id, bezeichnung, wert) values (1501, 'SollerenApiWebservice', 'http://127.0.0.1:8090/solleren/');
insert into t_einst_str (id, bezeichnung, wert) values (1502, 'SollerenApiWebserviceErweiterungAuthentifizierung', 'auth/token');
insert into t_einst_str (id, bezeichnung, wert) values (1503, 'SollerenApiWebserviceErweiterungVorgang', 'cases');
insert into t_einst_str (id, bezeichnung, wert) values (1504, 'SSHOnlineAPIWebservice', 'http://127.0.0.1:8090/sshonline/');
delete from t_einst_int where id in (811, 1450, 1451, 1452, 1454, 1455, 1462, 1601, 1602, 1603);
insert into t_einst_int (id, bezeichnung, wert) values (811, 'SOLLEREN_Triggerzeit', 1);
insert into t_einst_int (id, bezeichnung, wert) values (1450, 'CombiHybrid_Download_Grunddaten', 1);
insert into t_einst_int (id, bezeichnung, wert) values (1451, 'CombiHybrid_Download_Adressen', 1);
insert into t_einst_int (id, bezeichnung, wert) values (1452, 'CombiHybrid_Download_Ergebnis', 1);
insert into t_einst_int (id, bezeichnung, wert) values (1454, 'CombiHybrid_Download_Fahrzeugdaten', 1);
insert into t_einst_int (id, bezeichnung, wert) values (1455, 'CombiHybrid_Download_Ausstattung', 1);
insert into t_einst_int (id, bezeichnung, wert) values (1462, 'CombiHybrid_Download_Dokumente', 1);
insert into t_einst_int (id, bezeichnung, wert) values (1601, 'SollerenApiAktiv', 1);
insert into t_einst_int (id, bezeichnung, wert) values (1602, 'SSHOnlineApiAktiv', 1);
insert into t_einst_int (id, bezeichnung, wert) values (1603, 'SollerenApiStandardbesichtigungsdauer', 45);

-- Salvage exchanges
-- Branch 27 with its exchange logins in T_RW_EINSTELL: 2701 car.tv (customer number, key), 2702 CrashCar24
-- (e-mail, password), 2703 ecx (API key), 2704 RW4.0 and 2705 Restwert-24 (user, password); the marketing
-- logins 2706 Copart (RW_ID 10: customer and client id, secret, appraiser id) and 2707 Claiton (RW_ID 6:
-- customer number, API key); branch 27's telephone makes it the marketers' contact. The central
-- salvage exchange (STR 473 + SalvageExchangeService.svc; INT 443 = 0: car.tv and Restwert-24 direct, 1:
-- through it) with the partner login of T_SNETZ 2702 (the partner's row without a branch number), the
-- exchanges' URLs (ecx STR 1461, RW4.0 STR 1471/1472, Restwert-24 STR 1401 with INT 534 on, Copart STR
-- 1411/1412, Claiton STR 478), log files
-- kept 30 days (INT 430).
delete from t_filiale where id = 27;
insert into t_filiale (id, name, name1, telefon, cartv_id, crashcar_id, ecx_id, rw40_id, restwert24_id, snetz_id)
  values (27, 'Filiale Restwertbörsen', 'Sachverständigenbüro Filiale 27', '030 2727', 2701, 2702, 2703, 2704, 2705, 2701);
delete from t_rw_einstell where id in (2701, 2702, 2703, 2704, 2705, 2706, 2707);
insert into t_rw_einstell (id, rw_id, name, user_n, pw) values (2701, 2, 'car.tv', '27001', 'cartv-27-key');
insert into t_rw_einstell (id, rw_id, name, user_n, pw) values (2702, 7, 'CrashCar24', 'filiale27@crashcar24.example', 'crash-27-pw');
insert into t_rw_einstell (id, rw_id, name, user_n, pw) values (2703, 11, 'ecx', null, 'ecx-27-api-key');
insert into t_rw_einstell (id, rw_id, name, user_n, pw) values (2704, 12, 'RW4.0', 'rw40-filiale27', 'rw40-27-pw');
insert into t_rw_einstell (id, rw_id, name, user_n, pw) values (2705, 9, 'Restwert-24', 'r24-filiale27', 'r24-27-pw');
insert into t_rw_einstell (id, rw_id, name, user_n, pw, pw2) values (2706, 10, 'Copart', 'copart-kunde-27', 'copart-27-secret', 'gutachter-27');
insert into t_rw_einstell (id, rw_id, name, user_n, pw) values (2707, 6, 'Claiton', 'claiton-kunde-27', 'claiton-27-api-key');
delete from t_snetz where id in (2701, 2702);
insert into t_snetz (id, name, partnernr, filialnr, pw) values (2701, 'Restwertbörsen Filiale 27', 'P2700', '27', null);
insert into t_snetz (id, name, partnernr, filialnr, pw) values (2702, 'Restwertbörsen Partner', 'P2700', null, 'zentral-27-pw');
delete from t_einst_int where id in (430, 443, 534);
insert into t_einst_int (id, bezeichnung, wert) values (430, 'RWB_XML_Logdatein_nach_n_Tage_loeschen', 30);
insert into t_einst_int (id, bezeichnung, wert) values (443, 'RWB_zentral', 0);
insert into t_einst_int (id, bezeichnung, wert) values (534, 'RWB_Restwert24_Aktiv', 1);
delete from t_einst_str where id in (473, 478, 1401, 1411, 1412, 1461, 1471, 1472);
insert into t_einst_str (id, bezeichnung, wert) values (473, 'RWB_URL_Zentral', 'http://127.0.0.1:8090/salvage/');
insert into t_einst_str (id, bezeichnung, wert) values (478, 'RWB_URL_Claiton', 'http://127.0.0.1:8090/claiton/auftrag/{api_key}');
insert into t_einst_str (id, bezeichnung, wert) values (1401, 'RWB_URL_Restwert24', 'http://127.0.0.1:8090/restwert24/');
insert into t_einst_str (id, bezeichnung, wert) values (1411, 'RWB_URL_Copart_Authentifizierung', 'http://127.0.0.1:8090/copart/oauth/token');
insert into t_einst_str (id, bezeichnung, wert) values (1412, 'RWB_URL_Copart_Datenuebertragung', 'http://127.0.0.1:8090/copart/api/');
insert into t_einst_str (id, bezeichnung, wert) values (1461, 'RWB_URL_ECX', 'http://127.0.0.1:8090/ecx/');
insert into t_einst_str (id, bezeichnung, wert) values (1471, 'RWB_URL_RW40', 'http://127.0.0.1:8090/rw40/Restwertboerse');
insert into t_einst_str (id, bezeichnung, wert) values (1472, 'RWB_Namespace_RW40', 'http://rw40.example/restwertboerse');
