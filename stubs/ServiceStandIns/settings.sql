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
  (368, 'DQuelle_Schwacke_DMSID', 'dms-i24');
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
  (1482, 'DQuelle_Altedex_Interface_Test', 'altedex-partner-i24');
delete from t_einst_int where id in (1570, 1574);
insert into t_einst_int (id, bezeichnung, wert) values (1570, 'DQuelle_Altedex_Aktiv', 1), (1574, 'DQuelle_Altedex_ProduktiveEinstellungen', 0);
delete from t_user_pw where user_id = 1 and schnittstelle = 15;
insert into t_user_pw (user_id, schnittstelle, pw1, pw2, pw3) values (1, 15, 'gutachter.altedex', 'Kennwort-24!', '4711001');

-- ClassicData, BVSK, CarTv check, Copart PriceFinder, Cardetektiv, Fahrzeugschein, Fraunhofer, WinValue, Obrilix, download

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
