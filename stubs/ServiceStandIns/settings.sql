-- Points a database at the service stand-ins (stubs/ServiceStandIns on http://127.0.0.1:8090/): the
-- URL settings, switches and logins of the service jobs (map: ../shared/SERVICES.md). Load it after
-- the schema: PGPASSWORD=SYSADM psql -h 127.0.0.1 -U SYSADM -d CPDB -f stubs/ServiceStandIns/settings.sql
-- Each section first deletes the rows it sets, so the file may be loaded again.

-- Browser (STR 563): a program that prints the URL it is given.
delete from t_einst_str where id = 563;
insert into t_einst_str (id, bezeichnung, wert) values (563, 'Pfad_Internetbrowser', '/bin/echo');

-- DAT

-- AudaPad TaskService

-- Gtmotive

-- SchwackeNet

-- Altedex

-- ClassicData, BVSK, CarTv check, Copart PriceFinder, Cardetektiv, Fahrzeugschein, Fraunhofer, WinValue, Obrilix, download

-- Persaldo24, status tracking, SOLLEREN

-- Salvage exchanges
