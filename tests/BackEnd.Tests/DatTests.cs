/*
 * Tests the DAT vehicle import against the test database without a web service call. Import writes
 * a Dossiers XML with the given KBA code to a temp file, reads it back through DossiersFactory and
 * passes the dossier, with the chosen take-over options, to DatVehicleWorking.ImportFromDossier.
 * The tests then read single columns through Value. The constructor seeds the report's T_GU_GD and
 * T_GU_GD2 rows. Dispose deletes the rows of every table with a gu_id column, then the report's
 * own rows and the temp file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DorleRix.Basis;
using LormeMex.DAT.Common;
using LormeMex.DAT.Working;
using LormeMex.Datenquellen;
using RensaFen.DatWebService;
using Xunit;
using static BackEnd.Tests.TestDb;

namespace BackEnd.Tests
{
    /// <summary>
    /// DAT (005 src/DAT): a bare VIN lookup result, kept as a Dossiers document (as DatVinWorking
    /// keeps DATVin.xml), is read back by DossiersFactory and imported by DatVehicleWorking as
    /// DatVinWorking hands it on (its web service call needs the DAT server), into the report's
    /// tables of the test database.
    /// </summary>
    public class DatTests : IDisposable
    {
        private static readonly Random Ids = new Random();
        private readonly int _guId = 1160000000 + Ids.Next(10000000);
        /// <summary>
        /// A Guid in the name keeps each instance's file separate.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "DATVin-" + Guid.NewGuid() + ".xml");

        /// <summary>
        /// Only the KBA code varies; every other value is fixed and checked column by column in the
        /// tests.
        /// </summary>
        private static string DossierXml(string kba) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><Dossiers xmlns=\"http://www.dat.de/vxs\"><Dossier><Vehicle>" +
            "<VehicleIdentNumber>WDB2030461A123456</VehicleIdentNumber><DatECode>010600490010001</DatECode>" +
            "<Container>DE001</Container><ConstructionTime>5010</ConstructionTime><VehicleTypeNameN>PKW</VehicleTypeNameN>" +
            "<ManufacturerName>Testwerk</ManufacturerName><BaseModelName>Modell A</BaseModelName><SubModelName>A 200</SubModelName>" +
            "<IdentificationSource>IDENTIFICATIONSOURCE_VIN</IdentificationSource>" +
            "<RegistrationData><KbaCode>" + kba + "</KbaCode></RegistrationData></Vehicle></Dossier></Dossiers>";

        public DatTests()
        {
            using (var engine = Connect())
            {
                Sql(engine, "insert into T_GU_GD (ID, GNR) values (:p0, :p1)", _guId, "DAT" + _guId);
                Sql(engine, "insert into T_GU_GD2 (ID) values (:p0)", _guId);
            }
        }

        public void Dispose()
        {
            using (var engine = Connect())
            {
                // Lists every table with a gu_id column except t_gu_gd, so cleanup covers whatever
                // tables the import wrote to without naming them.
                engine.Command.CommandText = "select table_name from information_schema.columns where column_name = 'gu_id' and table_name <> 't_gu_gd'";
                var tables = new List<string>();
                using (var reader = engine.Command.ExecuteReader())
                    while (reader.Read())
                        tables.Add(reader.GetString(0));
                foreach (string table in tables)
                    Sql(engine, "delete from " + table + " where GU_ID = :p0", _guId);
                // T_GU_FZ, T_GU_GD2 and T_GU_GD are keyed by ID, not gu_id, so they are deleted by
                // name after the child rows.
                Sql(engine, "delete from T_GU_FZ where ID = :p0", _guId);
                Sql(engine, "delete from T_GU_GD2 where ID = :p0", _guId);
                Sql(engine, "delete from T_GU_GD where ID = :p0", _guId);
            }
            File.Delete(_file);
        }

        private string Value(string sql)
        {
            using (var engine = Connect())
            {
                engine.ClearParameters();
                engine.AddParameter("p0", _guId);
                return engine.ExecuteSingleQuery(sql);
            }
        }

        private bool Import(string kba, DatenquelleUebernahmeOptionen options)
        {
            // The file is overwritten on each call, so a second Import reads the new KBA code.
            File.WriteAllText(_file, DossierXml(kba));
            Dossier dossier = DossiersFactory.GetDossierFromFile(_file);
            var working = new DatVehicleWorking(TestDb.Name, 0);
            // The restriction passed here is stored as DAT_VIN_RESTRICTION, which the first test
            // expects to read as "REPAIR".
            bool ok = working.ImportFromDossier(_guId, dossier, options, releaseRestriction.REPAIR, DatProductVariant.CalculateExpert);
            // The assert makes a failed import show ErrorText; a call that returns therefore
            // always returns true.
            Assert.True(ok, working.ErrorText);
            return ok;
        }

        [Fact]
        public void DossierLandsInTheReportTables()
        {
            Import("0710/123", new DatenquelleUebernahmeOptionen
            {
                Fahrzeugdaten = true, Fahrzeugdaten_Identifikationsnummer = true, Fahrzeugdaten_KbaNummer = true,
                Herstellerdaten = true, Herstellerdaten_Hersteller = true, Herstellerdaten_Fahrzeugart = true
            });

            Assert.Equal("WDB2030461A123456", Value("select FNR from T_GU_FZ where ID = :p0"));
            Assert.Equal("010600490010001", Value("select EC from T_GU_FZ where ID = :p0"));
            Assert.Equal("0710/123", Value("select FKBA from T_GU_FZ where ID = :p0"));
            Assert.Equal("Testwerk|Modell A|A 200|PKW", Value("select FFABRIKAT || '|' || FTYP || '|' || FUNTERTYP || '|' || FART from T_GU_FZ where ID = :p0"));
            Assert.Equal("010600490010001|DE001|5010", Value("select DAT_ECODE || '|' || DAT_CONTAINER || '|' || DAT_CONSTRUCTIONTIME from T_GU_FZ_DATVIN where GU_ID = :p0"));
            Assert.Equal("REPAIR", Value("select DAT_VIN_RESTRICTION from T_GU_FZ_DATVIN where GU_ID = :p0"));
            // VIN_ABFRAGE keeps the whole dossier text, so converting it back must yield the same
            // VIN.
            Assert.Equal("WDB2030461A123456", DossiersFactory.ConvertToDossier(Value("select VIN_ABFRAGE from T_GU_FZ_DATVIN where GU_ID = :p0")).Vehicle.VehicleIdentNumber.Value);
            Assert.Equal("PKW", Value("select DRUCK from T_GU_KALK where GU_ID = :p0 and GKZ like 'Vin%' and ZEILE = 1"));
        }

        [Fact]
        public void NewKbaNumberClearsTheECodeWhenIdentificationIsNotTaken()
        {
            // Manufacturer data is off here, so only vehicle fields change.
            var options = new DatenquelleUebernahmeOptionen { Fahrzeugdaten = true, Fahrzeugdaten_Identifikationsnummer = true, Fahrzeugdaten_KbaNummer = true };
            Import("0710/123", options);
            // The same options object is changed in place for the second import, which now takes
            // the KBA number but not the identification.
            options.Fahrzeugdaten_Identifikationsnummer = false;
            Import("0710/124", options);

            Assert.Equal("0710/124", Value("select FKBA from T_GU_FZ where ID = :p0"));
            // After the KBA code changes without identification data being taken, the E-code left
            // from the first import must be cleared to null or blank.
            Assert.True(string.IsNullOrWhiteSpace(Value("select EC from T_GU_FZ where ID = :p0")));
        }

        [Fact]
        public void InterfaceAuthorizationErrorGetsItsOwnText()
        {
            Assert.Contains("Interface-Partner Nummer nicht autorisiert.", DatErrorTextFactory.GetGermanyTextToError("error.vinserver.failed.authorization.interface"));
        }
    }
}
