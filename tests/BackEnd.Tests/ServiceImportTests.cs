/*
 * Runs import methods of the interop and working classes against files written into a temporary
 * report folder, then checks the rows they leave in the test database. xUnit makes a new instance
 * for each test, so the constructor points setting 106 at a fresh temp root before every test and
 * Dispose puts the old value back and removes that root. Each test creates a report with
 * NewGutachten and writes the input file where its import reads one. It then calls the import,
 * asserts columns through Sql, and removes its rows with Delete in finally, so a failing assertion
 * leaves no report behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CombiPlusBasis.Common;
using DorleRix.Basis;
using DorleRix.Data;
using CombiPlusGui.Datenquellen;
using LormeMex.Altedex;
using LormeMex.Audatex.AudapadWS;
using LormeMex.Datenquellen;
using LormeMex.Gtmotive;
using LormeMex.Schwacke;
using ValtaRen.SaxifData;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The import jobs of 005's Audatex, Gtmotive, Schwacke and Altedex folders, through the interop classes of 010
    /// where they have one: each reads the file that the fetch job left in the report folder and writes the test
    /// database; no server is called.
    /// The report folders lie under the PDF folder of the settings (106), which other test classes set for
    /// their runs: this class runs after them, alone.
    /// </summary>
    [CollectionDefinition("PDF folder setting", DisableParallelization = true)]
    public class PdfFolderSetting { }

    /// <summary>
    /// Joining that collection keeps this class from running in parallel with other tests, which
    /// matters because setting 106 is shared database state.
    /// </summary>
    [Collection("PDF folder setting")]
    public class ServiceImportTests : IDisposable
    {
        /// <summary>
        /// One static generator feeds the temp root suffix, the report ids and the user ids, so the
        /// instances created for each test draw from one sequence.
        /// </summary>
        private static readonly Random Ids = new Random();

        /// <summary>
        /// Statements starting with lowercase select go to TestDb.Scalar and return its single
        /// value; everything else goes to TestDb.Run. The values go along for the :p0, :p1
        /// placeholders the statements use.
        /// </summary>
        private static object Sql(string sql, params object[] values) =>
            sql.StartsWith("select") ? TestDb.Scalar(sql, values) : TestDb.Run(sql, values);

        /// <summary>
        /// The root ends in a slash because paths below are built by plain concatenation: with root
        /// &lt;temp&gt;/import-42/ and report 600000123 with subfolder QAPTER, NewGutachten makes
        /// &lt;temp&gt;/import-42/G600000123/QAPTER/.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "import-" + Ids.Next(1000000)) + "/";
        /// <summary>
        /// The value of setting 106 before the test, as Scalar returned it; Dispose writes it back
        /// only when it is a string.
        /// </summary>
        private readonly object _pdfFolder;

        /// <summary>The PDF folder of the settings (106) points at a temp folder for the test; Dispose restores it.</summary>
        public ServiceImportTests()
        {
            // The old value is read first because the next two statements replace it.
            _pdfFolder = Sql("select WERT from T_EINST_STR where ID = 106");
            // Delete then insert works whether or not row 106 exists, where an update would change
            // nothing on a missing row.
            Sql("delete from T_EINST_STR where ID = 106");
            Sql("insert into T_EINST_STR (ID, WERT) values (106, :p0)", _root);
        }

        public void Dispose()
        {
            // The test's row goes in any case; when there was no string value before, the setting
            // stays absent rather than being written back empty.
            Sql("delete from T_EINST_STR where ID = 106");
            if (_pdfFolder is string old)
                Sql("insert into T_EINST_STR (ID, WERT) values (106, :p0)", old);
            // A recursive delete removes every report folder and file the test's imports wrote
            // under the root.
            if (Directory.Exists(_root)) Directory.Delete(_root, true);
        }

        /// <summary>A report with its vehicle and folder (FPVERZ) and a login of the user for the interface;
        /// returns the report id and its subfolder sub.</summary>
        private int NewGutachten(int userId, int schnittstelle, string sub, out string folder)
        {
            // Report ids fall in 600000000..689999999, since Next(90000000) gives 0..89999999; GNR
            // follows as IMPORT-<id>, e.g. 600000123 gives IMPORT-600000123.
            int id = 600000000 + Ids.Next(90000000);
            Sql("insert into T_GU_GD (ID, GNR) values (:p0, :p1)", id, "IMPORT-" + id);
            // FPVERZ holds the folder name G<id>, the same name the folder path below is built
            // from, so the file a test writes sits in the report's own folder under setting 106.
            Sql("insert into T_GU_GD2 (ID, FPVERZ) values (:p0, :p1)", id, "G" + id);
            // Gives the report a vehicle row whose FNR, FKZ and EC the tests read back after an
            // import.
            Sql("insert into T_GU_FZ (ID, GKZ) values (:p0, 0)", id);
            // The login is stored as the CryptPw1..3 values of UserPasswordData, under the given
            // user id and interface number.
            var login = new UserPasswordData { Pw1 = "user", Pw2 = "geheim", Pw3 = "4711" };
            Sql("insert into T_USER_PW (USER_ID, SCHNITTSTELLE, PW1, PW2, PW3) values (:p0, :p1, :p2, :p3, :p4)",
                userId, schnittstelle, login.CryptPw1, login.CryptPw2, login.CryptPw3);
            // CreateDirectory makes both the G<id> level and the subfolder in one call, even for
            // tests that discard the folder path.
            folder = _root + "G" + id + "/" + sub + "/";
            Directory.CreateDirectory(folder);
            return id;
        }

        /// <summary>Deletes the report's rows in every table that holds a GU_ID, its own rows and the login.</summary>
        private static void Delete(int id, int userId)
        {
            // A separate engine lists every table of schema public with a gu_id column and deletes
            // the report's rows from each, so rows any import wrote under GU_ID go without their
            // tables being named here.
            using (var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name)))
            {
                engine.Connect();
                // The alias Name lets ExecuteQuery fill SysTable.Name from each result row.
                foreach (var table in engine.ExecuteQuery<SysTable>("select distinct TABLE_NAME as Name from information_schema.columns where COLUMN_NAME = 'gu_id' and TABLE_SCHEMA = 'public'"))
                {
                    engine.Command.CommandText = "delete from " + table.Name + " where GU_ID = " + id;
                    engine.ExecuteNonQuery();
                }
            }
            // These tables are keyed by ID rather than GU_ID; T_GU_GD, the report itself, goes
            // last.
            foreach (var table in new[] { "T_GU_FZ", "T_GU_ERGEBNIS", "T_GU_GD2", "T_GU_GD" })
                Sql("delete from " + table + " where ID = :p0", id);
            // Removes all logins of the user, whatever the interface; each test draws its own
            // random user id.
            Sql("delete from T_USER_PW where USER_ID = :p0", userId);
        }

        /// <summary>
        /// Row type for the catalog query in Delete; only the table name is read.
        /// </summary>
        public class SysTable
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Option object with the first three flags on; the repair-calculation import takes it as a
        /// parameter, while the other interop classes get the same setting through the generic
        /// overload below.
        /// </summary>
        private static DatenquelleUebernahmeOptionen Fahrzeugdaten() => new DatenquelleUebernahmeOptionen
        {
            Fahrzeugdaten = true,
            Fahrzeugdaten_Identifikationsnummer = true,
            Fahrzeugdaten_AmtlichesKennzeichen = true
        };

        /// <summary>The interop class with the options of Fahrzeugdaten() set as the host sets them: 27 flags, the first three on.</summary>
        private static T Fahrzeugdaten<T>(T interop)
        {
            // Goes through InteropHost.Program.Call with 27 strings from bool.ToString: indices 0,
            // 1 and 2 give True, 3 to 26 give False. Both out results are dropped, and the same
            // instance is returned so construction and setup fit in one expression.
            InteropHost.Program.Call(interop, "SetDatenquelleUebernahmeOptionen", Enumerable.Range(0, 27).Select(i => (i < 3).ToString()).ToArray(), out _, out _);
            return interop;
        }

        private static string WriteQapterTask(int id, string folder, string vin)
        {
            // Minimal task: item and case ids come from the report id (600000123 gives T-600000123
            // and C-600000123), along with the given VIN and a fixed plate.
            var task = new ValtaRen.SaxifData.Task
            {
                ItemId = "T-" + id,
                CaseId = "C-" + id,
                BasicClaimData = new BasicClaimData
                {
                    Vehicle = new Vehicle
                    {
                        VehicleIdentification = new VehicleIdentification { VehicleIdentNumber = vin },
                        VehicleAdmin = new VehicleAdmin { PlateNumber = "HH-AP 17" }
                    }
                }
            };
            // Written as qapter.xml in the subfolder the caller made; the item id is returned so
            // the task-id test can compare it with T_GU_PAD3.
            XmlFileManipulation.SaveAsXmlFile(task, folder + "qapter.xml", true);
            return task.ItemId;
        }

        [Fact]
        public void AudapadSaveDataFromTaskTakesVehicle()
        {
            // User ids span 9000..908999; the login is stored for interface 11 and the task file
            // goes to the QAPTER subfolder.
            int userId = 9000 + Ids.Next(900000);
            int id = NewGutachten(userId, 11, "QAPTER", out string folder);
            try
            {
                WriteQapterTask(id, folder, "WAP17000000000001");

                // With the three vehicle-data options on, the assertions follow the VIN into FNR
                // and the plate into FKZ.
                var audaPad = Fahrzeugdaten(new CombiPlusInterop.Audatex.AudaPad(TestDb.Name, userId));
                bool ok = audaPad.SaveTaskInVorgang(id, false, false, false, false, false, false, false);

                Assert.True(ok, audaPad.ErrorText);
                Assert.Equal("WAP17000000000001", Sql("select FNR from T_GU_FZ where ID = :p0", id));
                Assert.Equal("HH-AP 17", Sql("select FKZ from T_GU_FZ where ID = :p0", id));
            }
            finally
            {
                // Delete in finally runs even when an assertion throws, so no report rows are
                // left.
                Delete(id, userId);
            }
        }

        [Fact]
        public void AudapadTaskIdIsSavedFromTheFileAndReset()
        {
            int userId = 9000 + Ids.Next(900000);
            int id = NewGutachten(userId, 11, "QAPTER", out string folder);
            try
            {
                string taskId = WriteQapterTask(id, folder, "WAP17000000000002");
                // Carries only the id and the folder name NewGutachten stored for the report.
                var gutachten = new GutachtenData { GutachtenId = id, VerzeichnisGutachten = "G" + id };

                var working = new ApwsWorkingWebservice(TestDb.Name, userId);
                // Passing the file's own item id stores it as TASKID, and the file's CaseId C-<id>
                // as CASEID.
                Assert.True(working.SaveTaskIdFromSolleren(gutachten, taskId), working.ErrorText);
                Assert.Equal(taskId, Sql("select TASKID from T_GU_PAD3 where GU_ID = :p0", id));
                Assert.Equal("C-" + id, Sql("select CASEID from T_GU_PAD3 where GU_ID = :p0", id));

                // Another task id than the file's is named in ErrorText; the file's ids are kept.
                var other = new ApwsWorkingWebservice(TestDb.Name, userId);
                other.SaveTaskIdFromSolleren(gutachten, "T-anders");
                Assert.Contains("T-anders", other.ErrorText);
                Assert.Equal(taskId, Sql("select TASKID from T_GU_PAD3 where GU_ID = :p0", id));

                // After the reset, the as string cast turns both a null column and DBNull into
                // null, so either a cleared column or a removed row passes.
                Assert.True(new CombiPlusInterop.Audatex.AudaPad(TestDb.Name, userId).ResetApwsData(id));
                Assert.Null(Sql("select TASKID from T_GU_PAD3 where GU_ID = :p0", id) as string);
            }
            finally
            {
                Delete(id, userId);
            }
        }

        [Fact]
        public void AltedexSaveDataTakesVehicleFromCase()
        {
            int userId = 9000 + Ids.Next(900000);
            // Login for interface 15; the case document is saved in the ALTEDEX subfolder as
            // altedexCase.xml.
            int id = NewGutachten(userId, 15, "ALTEDEX", out string folder);
            try
            {
                // The vehicle's vin and dat_e_code are the values asserted below; the case also
                // carries a calculation element.
                var document = new RensaFen.Altedex.docType
                {
                    @case = new RensaFen.Altedex.caseType
                    {
                        vehicle = new RensaFen.Altedex.vehicleType { vin = "WAX17000000000001", dat_e_code = "0101" },
                        calculation = new RensaFen.Altedex.calculationType { calculation1 = "Kalkulation" }
                    }
                };
                XmlFileManipulation.SaveAsXmlFile(document, folder + "altedexCase.xml", true);

                var altedex = Fahrzeugdaten(new CombiPlusInterop.Altedex.Altedex(TestDb.Name, userId));
                bool ok = altedex.SaveDataInVorgang(id, false, false, false, false, false, false);

                Assert.True(ok, altedex.ErrorText);
                // vin lands in FNR and dat_e_code in EC.
                Assert.Equal("WAX17000000000001", Sql("select FNR from T_GU_FZ where ID = :p0", id));
                Assert.Equal("0101", Sql("select EC from T_GU_FZ where ID = :p0", id));
            }
            finally
            {
                Delete(id, userId);
            }
        }

        [Fact]
        public void AltedexSaveDataTakesThePreviousOwnersFromTheOwnerCountWhenTheyAreNotUnknown()
        {
            int userId = 9000 + Ids.Next(900000);
            int id = NewGutachten(userId, 15, "ALTEDEX", out string folder);
            try
            {
                // Each count comes with its Specified flag set to true; XmlSerializer writes such
                // a value only when that flag is true, so without them the file would hold no
                // owner data.
                var document = new RensaFen.Altedex.docType
                {
                    @case = new RensaFen.Altedex.caseType
                    {
                        vehicle = new RensaFen.Altedex.vehicleType { count_owner_unknown = false, count_owner_unknownSpecified = true, count_owner = 3, count_ownerSpecified = true },
                        calculation = new RensaFen.Altedex.calculationType { calculation1 = "Kalkulation" }
                    }
                };
                XmlFileManipulation.SaveAsXmlFile(document, folder + "altedexCase.xml", true);

                var altedex = new CombiPlusInterop.Altedex.Altedex(TestDb.Name, userId);
                // Only index 11 of the 27 option strings is True here, so the first three
                // vehicle-data flags stay off.
                InteropHost.Program.Call(altedex, "SetDatenquelleUebernahmeOptionen", Enumerable.Range(0, 27).Select(i => (i == 11).ToString()).ToArray(), out _, out _);
                Assert.True(altedex.SaveDataInVorgang(id, false, false, false, false, false, false), altedex.ErrorText);

                // An owner count of 3 is stored as 2 previous owners, and the not-unknown flag as
                // 0.
                Assert.Equal(2, Convert.ToInt32(Sql("select VORBESITZER from T_GU_FZ where ID = :p0", id)));
                Assert.Equal(0, Convert.ToInt32(Sql("select VORBESITZ_UN from T_GU_FZ where ID = :p0", id)));
            }
            finally
            {
                Delete(id, userId);
            }
        }

        [Fact]
        public void AltedexSaveDataWithoutCaseFileFails()
        {
            int userId = 9000 + Ids.Next(900000);
            // The folder exists but stays empty: no altedexCase.xml is written.
            int id = NewGutachten(userId, 15, "ALTEDEX", out _);
            try
            {
                var altedex = Fahrzeugdaten(new CombiPlusInterop.Altedex.Altedex(TestDb.Name, userId));
                // With no case file to read, the import returns false and reports the empty
                // document in ErrorText.
                Assert.False(altedex.SaveDataInVorgang(id, false, false, false, false, false, false));
                Assert.Contains("docType Objekt ist leer", altedex.ErrorText);
            }
            finally
            {
                Delete(id, userId);
            }
        }

        [Fact]
        public void SchwackeSaveDataFromRepairCalculationTakesVehicleResultAndText()
        {
            int userId = 9000 + Ids.Next(900000);
            int id = NewGutachten(userId, 2, "SCHWACKE", out string folder);
            // Integer setting 365 is set to 1 for this test, replacing any value it had; finally
            // deletes the row again.
            Sql("delete from T_EINST_INT where ID = 365");
            Sql("insert into T_EINST_INT (ID, WERT) values (365, 1)");
            try
            {
                // Estimation with a total repair cost excluding VAT of 1000 and a UID built from
                // the report id; REPKON should get that total, and the calculation text should
                // contain that UID.
                var ere = new Estimation
                {
                    UID = "ERE-IMPORT-" + id,
                    Calculation = new EstimationCalculation
                    {
                        Result = new EstimationCalculationResult
                        {
                            ExclVatResults = new EstimationCalculationResultExclVatResults { TotRepCostExclVat = 1000 },
                            ExclVatStatisticResults = new EstimationCalculationResultExclVatStatisticResults()
                        }
                    }
                };
                // The estimation travels inside the response in ere_xml as the UTF-8 bytes of its
                // XML text, beside the vehicle's ident and licence numbers.
                var response = new RensaFen.Schwacke.Calculation.getRepairCalculationResponse
                {
                    vehicle = new RensaFen.Schwacke.Calculation.VehicleOut { Ident_Number = "WSN17000000000001", Licence_Number = "HH-SN 17" },
                    ere_xml = System.Text.Encoding.UTF8.GetBytes(CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToXmlText(ere))
                };
                // Saved in the SCHWACKE subfolder under the file name the working class defines.
                XmlFileManipulation.SaveAsXmlFile(response, folder + SchwackeWorking.SchwackeVorgangDateiname, true);

                // The stylesheet lies beside the program; xunit runs LormeMex from a shadow copy.
                string xsl = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SchwackeWorking.SchwackeBatchEreXmlToTextDateiname);
                // Target path beside the assembly file that defines the working class.
                string beside = Path.Combine(Path.GetDirectoryName(typeof(SchwackeWorking).Assembly.Location), SchwackeWorking.SchwackeBatchEreXmlToTextDateiname);
                // Comparing full paths skips the copy when both name the same file, since
                // File.Copy onto itself throws; overwrite true replaces a copy left by an earlier
                // run.
                if (Path.GetFullPath(xsl) != Path.GetFullPath(beside)) File.Copy(xsl, beside, true);
                var working = new SchwackeWorking(TestDb.Name, userId);
                bool ok = working.SaveDataFromRepairCalculation(id, Fahrzeugdaten(), false, true, false, false);

                Assert.True(ok, working.ErrorText);
                Assert.Equal("WSN17000000000001", Sql("select FNR from T_GU_FZ where ID = :p0", id));
                // REPKON takes the 1000 total of the estimation.
                Assert.Equal(1000M, Convert.ToDecimal(Sql("select REPKON from T_GU_ERGEBNIS where ID = :p0", id)));
                // xsltproc, wkhtmltopdf and pdftotext made the calculation text of the ERE XML.
                Assert.Contains("ERE-IMPORT-" + id, File.ReadAllText(folder + SchwackeWorking.SchwackeKalkulationTextDateiname));
            }
            finally
            {
                Sql("delete from T_EINST_INT where ID = 365");
                Delete(id, userId);
            }
        }

        [Fact]
        public void GtmotiveCalculationIdIsSavedFilteredAndDeleted()
        {
            int userId = 9000 + Ids.Next(900000);
            // No input file is needed here, so the folder path is discarded.
            int id = NewGutachten(userId, 13, "gtmotive", out _);
            string calculationId = "CALC-IMPORT-" + id;
            try
            {
                var gtmotive = new CombiPlusInterop.Gtmotive.Gtmotive(TestDb.Name, userId);
                // int.MinValue in GuId marks that no row exists yet for the report.
                Assert.Equal(int.MinValue, gtmotive.GetGtmotiveDataInterop(id).GuId);
                // Saving and then loading gives back the same calculation id.
                Assert.True(gtmotive.SaveCalculationId(id, calculationId), gtmotive.ErrorText);
                Assert.Equal(calculationId, gtmotive.GetGtmotiveDataInterop(id).CalculationId);

                // The case search leaves out the cases whose calculation a report holds already.
                var found = new GtmotiveWorkingWebservice(TestDb.Name, userId).CheckCasesExistInDatabase(new List<CaseSearchDataGridItem>
                {
                    new CaseSearchDataGridItem { Description = calculationId },
                    new CaseSearchDataGridItem { Description = "CALC-NEU-" + id }
                });
                // Only the item whose Description matches no stored calculation id is left.
                Assert.Equal(new[] { "CALC-NEU-" + id }, found.Select(item => item.Description));

                // After the deletion the loader returns the empty marker again.
                Assert.True(gtmotive.DeleteCalculationId(id));
                Assert.Equal(int.MinValue, gtmotive.GetGtmotiveDataInterop(id).GuId);
            }
            finally
            {
                Delete(id, userId);
            }
        }

        [Fact]
        public void AltedexCaseIdCopiedToTheNewReportIsLeftOutOfTheSearch()
        {
            int userId = 9000 + Ids.Next(900000);
            // Two reports with their own users, userId and userId + 1, so each Delete in finally
            // removes just its own login.
            int from = NewGutachten(userId, 15, "ALTEDEX", out _), to = NewGutachten(userId + 1, 1, "ALTEDEX", out _);
            string caseId = "CASE-IMPORT-" + from;
            try
            {
                var altedex = new CombiPlusInterop.Altedex.Altedex(TestDb.Name, userId);
                Assert.True(altedex.SaveCalculationId(from, caseId), altedex.ErrorText);
                // GET_AM is set on the source so that a MinValue Get_am on the target shows the
                // fetch date was not copied, not merely that it was empty.
                Sql("update T_GU_ALTEDEX set GET_AM = :p1 where GU_ID = :p0", from, DateTime.Today);
                // The copy keeps case id and creation date; fetch and update dates start empty.
                Assert.True(altedex.CopyAltedexData(from, to), altedex.ErrorText);
                var loaded = altedex.GetAltedexDataInterop(to);
                Assert.Equal(caseId, loaded.Case_Id);
                Assert.Equal(altedex.GetAltedexDataInterop(from).Create_am, loaded.Create_am);
                Assert.Equal(DateTime.MinValue, loaded.Get_am);

                // This search matches on TaskId, where the calculation search above matched on
                // Description.
                var found = new AltedexWorking(TestDb.Name, userId).CheckCasesExistInDatabase(new List<CaseSearchDataGridItem>
                {
                    new CaseSearchDataGridItem { TaskId = caseId },
                    new CaseSearchDataGridItem { TaskId = "CASE-NEU-" + from }
                });
                Assert.Equal(new[] { "CASE-NEU-" + from }, found.Select(item => item.TaskId));

                Assert.True(altedex.DeleteAltedexData(to));
                // Deleting the target's data brings back the int.MinValue marker in Gu_Id.
                Assert.Equal(int.MinValue, altedex.GetAltedexDataInterop(to).Gu_Id);
            }
            finally
            {
                Delete(from, userId);
                Delete(to, userId + 1);
            }
        }

        [Fact]
        public void GtmotiveSaveDataToVorgangTakesVehicleAndResult()
        {
            int userId = 9000 + Ids.Next(900000);
            int id = NewGutachten(userId, 13, "gtmotive", out string folder);
            try
            {
                // String settings 1432 and 1433 get fixed values for this test, and finally
                // deletes them again.
                Sql("delete from T_EINST_STR where ID in (1432, 1433)");
                Sql("insert into T_EINST_STR (ID, WERT) values (1432, 'gs'), (1433, 'gspw')");
                // Hand-written estimate with calculated id 1, a VIN, a registration number, a
                // parts total of 600 and a taxBase of 1000.
                File.WriteAllText(folder + GtmotiveConstants.EstimateXml,
                    "<estimate><calculated><id>1</id></calculated>" +
                    "<vehicleInfo><vin><value>WGT17000000000001</value></vin><registrationNumber><value>HH-GT 17</value></registrationNumber></vehicleInfo>" +
                    "<result><parts><total>600</total></parts><taxBase>1000</taxBase></result></estimate>");

                var gtmotive = Fahrzeugdaten(new CombiPlusInterop.Gtmotive.Gtmotive(TestDb.Name, userId));
                bool ok = gtmotive.SaveTaskToVorgang(id);

                Assert.True(ok, gtmotive.ErrorText);
                Assert.Equal("WGT17000000000001", Sql("select FNR from T_GU_FZ where ID = :p0", id));
                Assert.Equal("HH-GT 17", Sql("select FKZ from T_GU_FZ where ID = :p0", id));
                // REPKON is 1000, the taxBase, not the parts total of 600.
                Assert.Equal(1000M, Convert.ToDecimal(Sql("select REPKON from T_GU_ERGEBNIS where ID = :p0", id)));
                // A calculated estimate (calculated id 1) becomes the report's calculation source.
                Assert.Equal("gtmotiveEstimate.xml", Sql("select QUELLEDATEI from T_GU_QUELLE where GU_ID = :p0 and QUELLE_ID = 9", id));
            }
            finally
            {
                Sql("delete from T_EINST_STR where ID in (1432, 1433)");
                Delete(id, userId);
            }
        }
    }
}
