-- Points a database at the service stand-ins (stubs/ServiceStandIns on http://127.0.0.1:8090/): the
-- URL settings, switches and logins of the service jobs (map: ../shared/SERVICES.md). Load it after
-- the schema: PGPASSWORD=SYSADM psql -h 127.0.0.1 -U SYSADM -d CPDB -f stubs/ServiceStandIns/settings.sql
-- Each section first deletes the rows it sets, so the file may be loaded again.

-- Browser (STR 563): a program that prints the URL it is given.
delete from t_einst_str where id = 563;
insert into t_einst_str (id, bezeichnung, wert) values (563, 'Pfad_Internetbrowser', '/bin/echo');

-- DAT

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
-- (1570). The login is the DAT login of user 1 (PW(1), see DAT), as data/altedex-logins.xml knows it.
delete from t_einst_str where id in (1481, 1482);
insert into t_einst_str (id, bezeichnung, wert) values
  (1481, 'DQuelle_Altedex_Webservice_Test', 'http://127.0.0.1:8090/altedex/'),
  (1482, 'DQuelle_Altedex_Interface_Test', 'altedex-partner-i24');
delete from t_einst_int where id in (1570, 1574);
insert into t_einst_int (id, bezeichnung, wert) values (1570, 'DQuelle_Altedex_Aktiv', 1), (1574, 'DQuelle_Altedex_ProduktiveEinstellungen', 0);
-- PW(1) as the DAT stand-in's section sets it (customer number, login, password), while that is not in.
delete from t_user_pw where user_id = 1 and schnittstelle = 1;
insert into t_user_pw (user_id, schnittstelle, pw1, pw2, pw3) values (1, 1, '4711001', 'gutachter.dat', 'Kennwort-23!');

-- ClassicData, BVSK, CarTv check, Copart PriceFinder, Cardetektiv, Fahrzeugschein, Fraunhofer, WinValue, Obrilix, download

-- Persaldo24, status tracking, SOLLEREN

-- Salvage exchanges
