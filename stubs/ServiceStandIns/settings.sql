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

-- Gtmotive

-- SchwackeNet

-- Altedex

-- ClassicData, BVSK, CarTv check, Copart PriceFinder, Cardetektiv, Fahrzeugschein, Fraunhofer, WinValue, Obrilix, download

-- Persaldo24, status tracking, SOLLEREN

-- Salvage exchanges
