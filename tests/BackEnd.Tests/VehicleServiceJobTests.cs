/*
 * Tests the vehicle service jobs end to end, each run through InteropHost.Program with the
 * database name and "1" put before its own arguments. The constructor points setting 106 at a
 * fresh temp folder, and Report adds a report whose folder lies under it. Each test calls a job,
 * then checks the rows and files it left. Boxes runs the calls that may show message boxes and
 * counts them. Dispose removes every report the tests or the invoice import made, puts setting 106
 * back and deletes the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The vehicle service jobs of 010 (ClassicData, BVSK, car.tv check, Copart PriceFinder, CARDETEKTIV,
    /// registration certificate scanner, Fraunhofer, WinValue, GTÜ EGUB, download, reachability) as the example host
    /// calls them, against the service stand-ins and their settings (StandIns.Start), each on a report of its own.
    /// The report folders lie under the PDF folder of the settings (106), which the test points at a temp folder.
    /// </summary>
    [Collection("PDF folder setting")]
    public class VehicleServiceJobTests : IDisposable
    {
        /// <summary>
        /// The two VINs Report knows. A report made with Golf gets the VW vehicle data, and any
        /// other VIN gets the Mercedes-Benz data.
        /// </summary>
        private const string Golf = "WVWZZZ1KZ6W000001", Pagode = "WDB1130441F004711";
        /// <summary>
        /// Shared by every instance. It draws the temp folder suffix (0 to 999999) and the report
        /// IDs.
        /// </summary>
        private static readonly Random Ids = new Random();
        /// <summary>
        /// Ends in "/" so that paths are built by plain concatenation, e.g. _root + "G" + id.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "vehicle-" + Ids.Next(1000000)) + "/";
        /// <summary>
        /// The value setting 106 had before the test, as TestDb.Scalar returned it. Dispose writes
        /// it back only if it is a string.
        /// </summary>
        private readonly object _pdfFolder;
        /// <summary>
        /// Each report ID this test made, so that Dispose can delete its rows.
        /// </summary>
        private readonly List<int> _reports = new List<int>();

        public VehicleServiceJobTests()
        {
            // Runs before each test, so a test that changed a setting ends with the same call in
            // its finally block.
            StandIns.Start();
            _pdfFolder = TestDb.Scalar("select WERT from T_EINST_STR where ID = 106");
            // Deleting before inserting works whether or not row 106 exists.
            TestDb.Run("delete from T_EINST_STR where ID = 106");
            TestDb.Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", _root);
        }

        /// <summary>
        /// Rows are deleted child tables first and T_GU_GD last, so the report's own rows outlive
        /// everything that points at them by GU_ID.
        /// </summary>
        public void Dispose()
        {
            // the GTÜ EGUB import makes reports of its own, named after the invoices
            foreach (object id in Column("select ID from T_GU_GD where GNR like 'EG-2024-%'"))
                _reports.Add(Convert.ToInt32(id));
            // For each report, invoice positions go first, because they hang on invoices through
            // RG_ID and not on the report.
            foreach (int id in _reports)
            {
                TestDb.Run("delete from T_GU_RGPOS where RG_ID in (select ID from T_GU_RG where GU_ID = :p0)", id);
                // Clears every table that has a gu_id column, found through information_schema, so
                // tables added later are covered without a list. t_gu_gd is left out here and
                // deleted by ID below.
                foreach (object table in Column("select TABLE_NAME from information_schema.columns where COLUMN_NAME = 'gu_id' and TABLE_NAME <> 't_gu_gd'"))
                    TestDb.Run("delete from " + table + " where GU_ID = :p0", id);
                foreach (string table in new[] { "T_GU_ERGEBNIS", "T_GU_FZ", "T_GU_GD2", "T_GU_GD" })
                    TestDb.Run("delete from " + table + " where ID = :p0", id);
            }
            // Removes the import history rows that the invoice import tests leave for office 4711.
            TestDb.Run("delete from T_EGUB_IMPORTCHRONIK where BUERONR = '4711'");
            TestDb.Run("delete from T_EINST_STR where ID = 106");
            // A null or DBNull old value is not a string, so row 106 then stays deleted rather
            // than being restored.
            if (_pdfFolder is string old)
                TestDb.Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", old);
            // Deletes recursively, with report folders, downloads and extracted files.
            if (Directory.Exists(_root)) Directory.Delete(_root, true);
        }

        /// <summary>
        /// Runs one query on a new connection and returns the first column of each row in reader
        /// order. An empty result gives an empty list.
        /// </summary>
        private static List<object> Column(string sql, params object[] values)
        {
            using (var engine = TestDb.Connect())
            {
                engine.Command.CommandText = sql;
                // Parameters are named p0, p1, … in argument order, to match the :p0, :p1
                // placeholders in the SQL.
                engine.ClearParameters();
                for (int i = 0; i < values.Length; i++)
                    engine.AddParameter("p" + i, values[i]);
                var result = new List<object>();
                using (var reader = engine.Command.ExecuteReader())
                    while (reader.Read())
                        result.Add(reader.GetValue(0));
                return result;
            }
        }

        /// <summary>A report of 2 May 2024 with its folder, the vehicle of the VIN, keeper and inspection place, repair costs.</summary>
        private int Report(string vin)
        {
            // Gives IDs from 250000000 to 259999999. A draw of 1234 makes report 250001234,
            // numbered "VEHICLE-250001234", with folder "G250001234".
            int id = 250000000 + Ids.Next(10000000);
            _reports.Add(id);
            TestDb.Run("insert into T_GU_GD (ID, GNR, GDATUM) values (:p0, :p1, :p2)", id, "VEHICLE-" + id, new DateTime(2024, 5, 2));
            TestDb.Run("insert into T_GU_GD2 (ID, FPVERZ) values (:p0, :p1)", id, "G" + id);
            // Reading 120000 km and plate 'B-MG 123'. The make, type and subtype come from whether
            // the VIN equals Golf.
            TestDb.Run("insert into T_GU_FZ (ID, GKZ, FNR, FFABRIKAT, FTYP, FUNTERTYP, FKZ, EZULASS1, KM_GELESEN_WERT) values (:p0, 0, :p1, :p2, :p3, :p4, 'B-MG 123', :p5, 120000)",
                id, vin, vin == Golf ? "VW" : "Mercedes-Benz", vin == Golf ? "Golf" : "280 SL", vin == Golf ? "Golf V" : "W113", new DateTime(2006, 3, 14));
            // Two address rows, with ADR_ID 9 and 6, hold the keeper and the inspection place.
            TestDb.Run("insert into T_GU_ADR (GU_ID, ADR_ID, NAME1, STRASSE, PLZ, ORT) values (:p0, 9, 'Erika Halter', 'Lindenweg 3', '70173', 'Stuttgart')", id);
            TestDb.Run("insert into T_GU_ADR (GU_ID, ADR_ID, NAME1, PLZ, ORT) values (:p0, 6, 'Werkstatt', '10115', 'Berlin')", id);
            // Repair costs of 4165 (REPKOB) and 3500 (REPKON).
            TestDb.Run("insert into T_GU_ERGEBNIS (ID, REPKOB, REPKON) values (:p0, 4165, 3500)", id);
            Directory.CreateDirectory(_root + "G" + id);
            return id;
        }

        /// <summary>
        /// The database name and "1" always come before the class's own arguments.
        /// </summary>
        private static object New(string className, params string[] arguments) =>
            InteropHost.Program.Create(className, new[] { TestDb.Name, "1" }.Concat(arguments).ToArray());

        /// <summary>
        /// Every argument goes through Convert.ToString, so true arrives as "True" and an int ID as
        /// its digits. The parameter and argument details the host reports are discarded.
        /// </summary>
        private static object Call(object target, string method, params object[] arguments) =>
            InteropHost.Program.Call(target, method, arguments.Select(Convert.ToString).ToArray(), out ParameterInfo[] _, out object[] _);

        /// <summary>
        /// Reads the public ErrorText property by reflection. The cast assumes it holds a string.
        /// </summary>
        private static string ErrorText(object target) => (string)target.GetType().GetProperty("ErrorText").GetValue(target);

        /// <summary>
        /// Runs a job on this thread; the message boxes it shows are closed and counted (any other window that is
        /// still open after two minutes too, so that a failing job cannot hang the run).
        /// </summary>
        private static int Boxes(Action job)
        {
            int boxes = 0;
            DateTime end = DateTime.Now.AddMinutes(2);
            // A Windows Forms timer raises Tick on this thread through its message loop, so ticks
            // arrive only while the job pumps messages, as a modal message box does.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only forms owned by this thread are touched; those for which InvokeRequired is
                // true are skipped.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                    if (open.GetType().Name.Contains("MessageBox") || DateTime.Now > end)
                    {
                        // A window closed after the two-minute deadline counts as a box too, so a
                        // hung job makes the count differ from what the test expects.
                        boxes++;
                        open.Close();
                    }
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                // Disposing in finally stops the ticks even when the job throws, so no later code
                // has its windows closed.
                timer.Dispose();
            }
            return boxes;
        }

        [Fact]
        public void ClassicDataCreatesReportAndImportsItsValuation()
        {
            int id = Report(Pagode);
            object classicData = New("ClassicData.ClassicDataInterop");
            Assert.Equal(0, Boxes(() =>
            {
                // Both calls must return true without a single message box.
                Assert.Equal(true, Call(classicData, "CreateGutachten", id));
                Assert.Equal(true, Call(classicData, "GetGutachten", id, true, true, true, true));
            }));
            // The token the job returns must be the one stored for the report.
            Assert.Equal(Call(classicData, "GetGutachtenToken", id), TestDb.Scalar("select TOKEN from T_GU_CLASSICDATA where GU_ID = :p0", id));
            Assert.Equal("Zustandsnote 2", TestDb.Scalar("select FZUSTAND from T_GU_FZ where ID = :p0", id));
            Assert.True(File.Exists(_root + "G" + id + "/ClassicData_" + Pagode + ".docx"));
            // The imported valuation also goes into the report's cover text, LTEXT with GKZ
            // 'DeckblattHtml'.
            Assert.Contains("Marktwert: 98000 EUR", (string)TestDb.Scalar("select LTEXT from T_GU_LT where GU_ID = :p0 and GKZ = 'DeckblattHtml'", id));
        }

        [Fact]
        public void ClassicDataWithWrongApiKeyGivesTheCodesError()
        {
            int id = Report(Pagode);
            // Setting 1271 is replaced by a value the service rejects.
            TestDb.Run("update T_EINST_STR set WERT = 'falsch' where ID = 1271");
            try
            {
                object classicData = New("ClassicData.ClassicDataInterop");
                // A rejected key makes the call return false and show exactly one message box.
                Assert.Equal(1, Boxes(() => Assert.Equal(false, Call(classicData, "CreateGutachten", id))));
                Assert.Contains("API-Key fehlt oder ist falsch.", ErrorText(classicData));
                // No token row is stored for a create call that failed.
                Assert.Null(TestDb.Scalar("select TOKEN from T_GU_CLASSICDATA where GU_ID = :p0", id));
            }
            finally
            {
                StandIns.Start();
            }
        }

        [Fact]
        public void BvskFetchesOrdersAttachesAndSendsReport()
        {
            int id = Report(Golf);
            object bvsk = New("BVSK.BvskInterop");
            // Resolved from the working directory, which is the folder the job's GetData fetches
            // orders into.
            string order = Path.GetFullPath(Path.Combine("BVSK", "IMPORT", "BVSK_CT-2024-0815_A-100234.xml"));
            try
            {
                Assert.Equal(0, Boxes(() =>
                {
                    Assert.Equal(true, Call(bvsk, "GetData"));
                    Call(bvsk, "SaveAnhang", id, order);
                    // nothing left to fetch: an empty poll is no failure
                    Assert.Equal(true, Call(bvsk, "GetData"));
                }));
                Assert.Equal("BVSK1", TestDb.Scalar("select GKZ from T_GU_DOKUMENTE where GU_ID = :p0 and DATEINAME = 'Auftrag_A-100234.pdf'", id));
                Assert.StartsWith("%PDF", File.ReadAllText(_root + "G" + id + "/Auftrag_A-100234.pdf"));
            }
            finally
            {
                // Removes the fetched order files matching BVSK_CT-2024-08*, if the folder exists,
                // so that a later run fetches them again.
                foreach (string file in Directory.Exists(Path.GetDirectoryName(order)) ? Directory.GetFiles(Path.GetDirectoryName(order), "BVSK_CT-2024-08*") : new string[0])
                    File.Delete(file);
            }

            // the order goes along with the report's export as a mail attachment; two transfers, the first gives the case number
            TestDb.Run("update T_GU_DOKUMENTE set NS = 1 where GU_ID = :p0", id);
            // Writes the report's export XML into its AUSTAUSCH subfolder, which the next steps
            // extend and send.
            Assert.Equal(true, Call(New("ClassicData.ClassicDataInterop"), "CreateExportXmlFile", id));
            string export = _root + "G" + id + "/AUSTAUSCH/CombiPlusExport.xml";
            Assert.Equal(0, Boxes(() =>
            {
                Call(bvsk, "AddAttachmentsToExport", id, export);
                Assert.Contains("<NAME>Auftrag_A-100234.pdf</NAME>", File.ReadAllText(export));
                Assert.Equal(true, Call(bvsk, "SendData", id, export));
                Assert.Equal(true, Call(bvsk, "SendData", id, export));
            }));
            // The case number is stored on the report by the first transfer.
            string caseNo = (string)TestDb.Scalar("select BVSKFREMDID from T_GU_GD where ID = :p0", id);
            Assert.StartsWith("SV-", caseNo);
            // Ordered by TEXT2, the bare success text sorts first because it is a prefix of the
            // text with the case number.
            Assert.Equal(new object[] { "ComTool-Transfer erfolgreich", "ComTool-Transfer erfolgreich; CaseNo: " + caseNo },
                Column("select TEXT2 from T_GU_MAIL where GU_ID = :p0 order by TEXT2", id));
        }

        [Fact]
        public void CarTvCheckCreatesSessionAndFetchesResults()
        {
            int id = Report(Golf);
            // The group values in both catalog tables before the test, so that the finally block
            // removes only what the job added.
            var catalog = new[] { Column("select GRUPPE from T_MIETWAGEN"), Column("select GRUPPE from T_NUTZAUSFALL") };
            try
            {
                object check = New("CarTv.CarTvCheck");
                Assert.Equal(0, Boxes(() =>
                {
                    // CreateVorgang must store a session ID for the report before GetData can
                    // fetch its results.
                    Assert.Equal(true, Call(check, "CreateVorgang", id, false, true));
                    Assert.NotNull(TestDb.Scalar("select SESSIONID from T_GU_WBW where GU_ID = :p0", id));
                    Assert.Equal(true, Call(check, "GetData", id));
                }));

                // The job writes groups and the loss-of-use amount into the result row and adds
                // the matching catalog groups, "4" and "D".
                Assert.Equal("D", TestDb.Scalar("select NAGRUPPE from T_GU_ERGEBNIS where ID = :p0", id));
                Assert.Equal(50m, TestDb.Scalar("select NAUSFALL from T_GU_ERGEBNIS where ID = :p0", id));
                Assert.Equal("4", TestDb.Scalar("select MIETGRUPPE from T_GU_ERGEBNIS where ID = :p0", id));
                Assert.Equal(new object[] { "CarTVCheck.pdf", "CarTVCheckRWPAngebot.pdf", "CarTVCheckRWPrognose.pdf" },
                    Column("select DATEINAME from T_GU_DOKUMENTE where GU_ID = :p0 order by DATEINAME", id));
                Assert.Equal(2450m, TestDb.Scalar("select GEBOTWERT from T_GU_RW_GEB where GU_ID = :p0", id));
            }
            finally
            {
                // If "4" was there before, :p0 is 1 and "not 1 = 1" deletes nothing. If it was
                // not, :p0 is 0 and the row the job added is deleted.
                TestDb.Run("delete from T_MIETWAGEN where GRUPPE = '4' and not :p0 = 1", catalog[0].Contains("4") ? 1 : 0);
                TestDb.Run("delete from T_NUTZAUSFALL where GRUPPE = 'D' and not :p0 = 1", catalog[1].Contains("D") ? 1 : 0);
            }
        }

        [Fact]
        public void CopartPriceFinderCreatesCaseAndFetchesBid()
        {
            int id = Report(Golf);
            object priceFinder = New("Copart.CopartPriceFinder");
            Assert.Equal(0, Boxes(() =>
            {
                Assert.Equal(true, Call(priceFinder, "CreateVorgangVin", id, 0, true));
                Assert.Equal(true, Call(priceFinder, "IstVerbindungVorhanden", id));
                Assert.Equal(true, Call(priceFinder, "GetErgebnis", id));
            }));

            Assert.StartsWith("%PDF", File.ReadAllText(_root + "G" + id + "/CopartPriceFinder.pdf"));
            Assert.StartsWith("%PDF", File.ReadAllText(_root + "G" + id + "/CopartPriceFinderRestwert.pdf"));
            // The fetched bid, 2350, is stored as the report's residual value bid.
            Assert.Equal(2350m, TestDb.Scalar("select GEBOTWERT from T_GU_RW_GEB where GU_ID = :p0", id));

            Assert.Equal(true, Call(priceFinder, "DeleteVerbindung", id));
            Assert.Equal(false, Call(priceFinder, "IstVerbindungVorhanden", id));
            Assert.Null(TestDb.Scalar("select GEBOTWERT from T_GU_RW_GEB where GU_ID = :p0", id));
        }

        [Fact]
        public void CardetektivGivesTokenForItsLoginOnly()
        {
            object cardetektiv = New("Cardetektiv.CardetektivAbfrage");
            string url = "http://127.0.0.1:8090/cardetektiv/login";
            // A right login gives "token=" and 32 lowercase hex digits. A wrong password gives an
            // empty string, not an error.
            Assert.Matches("^token=[0-9a-f]{32}$", (string)Call(cardetektiv, "GetToken", "sv-buero@cardetektiv.example", "cd_passwort-7", url, _root));
            Assert.Equal("", Call(cardetektiv, "GetToken", "sv-buero@cardetektiv.example", "falsch", url, _root));
            // a host that does not answer gives no token either
            Assert.Equal("", Call(cardetektiv, "GetToken", "sv-buero@cardetektiv.example", "cd_passwort-7", "http://127.0.0.1:1/cardetektiv/login", _root));
        }

        [Fact]
        public void FahrzeugscheinScannerReadsTheCertificateInTheImage()
        {
            int id = Report(Golf);
            object scanner = New("Fahrzeug.Fahrzeugschein");
            // Reads the sample image from the service data folder. The job returns an object whose
            // properties hold the fields it read.
            object data = Call(scanner, "FahrzeugscheinScannen", id, Path.Combine(ServiceStandIns.Service.DataFolder, "Fahrzeugschein_Muster.jpg"));
            // Reads five properties by reflection in this order and compares them with the
            // expected values at the same positions.
            Assert.Equal(new[] { Golf, "0603", "AIK", "14.03.2006", "Geschaedigt" },
                new[] { "Fin", "Hsn", "Tsn", "DatumErstzulassung", "Name" }.Select(name => data.GetType().GetProperty(name).GetValue(data)));
            // The scan also writes a history row for the report, with HIS_ID 208.
            Assert.Equal(208, TestDb.Scalar("select HIS_ID from T_GU_HIS where GU_ID = :p0", id));
        }

        [Fact]
        public void FraunhoferQueryGivesZipOfTheMatchingCases()
        {
            // No report is made here, so the temp folder has to be created first.
            Directory.CreateDirectory(_root);
            string request = _root + "abfrage.xml", zip = _root + "ergebnis.zip";
            // The SOAP request holds the login and the filter, make VW and side impact. Start
            // sends it and writes the answer zip to the second path.
            File.WriteAllText(request, "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<Abfrage xmlns=\"urn:unfallforschung:abfrage\"><Benutzer>sv-forschung</Benutzer><Passwort>fh_pass-3</Passwort>"
                + "<Hersteller>VW</Hersteller><Unfallart>Seitenaufprall</Unfallart></Abfrage></soap:Body></soap:Envelope>");
            object fraunhofer = New("Fraunhofer.FraunhoferAbfrage");
            Assert.Equal(true, Call(fraunhofer, "Start", request, zip));
            // The zip class is created without the database name and "1" that New would add.
            Assert.Equal(true, Call(InteropHost.Program.Create("Zip.CpZip", new string[0]), "ExtractFiles", zip, _root));
            // Skips the CSV header line and takes the first semicolon-separated field of each row,
            // the case numbers.
            Assert.Equal(new[] { "F-2019-0977", "F-2020-0133" }, File.ReadAllLines(_root + "Ergebnis.csv").Skip(1).Select(l => l.Split(';')[0]));
            // The zip also holds the query itself.
            Assert.Contains("<Hersteller>VW</Hersteller>", File.ReadAllText(_root + "Abfrage.xml"));
        }

        [Fact]
        public void WinValueSearchGivesMarketReport()
        {
            int id = Report(Golf);
            // The report ID is the constructor's own argument here, after the database name and
            // "1".
            object winValue = New("WinValueMarktwerte", id.ToString());
            // StartRequest returns 0 on success and stores a result URL for the report.
            // StartResponse fetches from it and also returns 0.
            Assert.Equal(0, Call(winValue, "StartRequest", 0));
            Assert.NotNull(TestDb.Scalar("select RESULTURL from T_GU_WINVALUE_MARKTWERTE where GU_ID = :p0", id));
            Assert.Equal(0, Call(winValue, "StartResponse"));

            // The response is stored as a PDF document and as the XML with the market data.
            Assert.Equal("WinValueMarktwerte.pdf", TestDb.Scalar("select DATEINAME from T_GU_DOKUMENTE where GU_ID = :p0 and GKZ = 'WinvalueMarktwerte'", id));
            Assert.StartsWith("%PDF", File.ReadAllText(_root + "G" + id + "/WinValueMarktwerte.pdf"));
            Assert.Contains("<averagePrice>8183</averagePrice>", File.ReadAllText(_root + "G" + id + "/WinValueMarktwerte.xml"));
        }

        [Fact]
        public void WinValueWithUnknownApiKeyKeepsTheServicesError()
        {
            int id = Report(Golf);
            // The user's API key is replaced by one the service does not know.
            TestDb.Run("update T_USER set WINVALUE_MARKTWERTE_APIKEY = 'falsch' where ID = 1");
            try
            {
                object winValue = New("WinValueMarktwerte", id.ToString());
                // The service's error code comes back as the return value, and GetLastErrorRecord
                // returns it as text.
                Assert.Equal(40040, Call(winValue, "StartRequest", 0));
                Assert.Contains("Fehlercode: 40040", (string)Call(winValue, "GetLastErrorRecord"));
            }
            finally
            {
                StandIns.Start();
            }
        }

        [Fact]
        public void EgubImportMakesTheInvoicesOfThePeriod()
        {
            object egub = New("Obrilix.EgubImport");
            object result = null;
            // Boxes returns the box count, so Load's result is taken out through the captured
            // variable.
            Assert.Equal(0, Boxes(() => result = Call(egub, "Load", 2501, 2501, "2024-05-01", "2024-05-31")));
            Assert.Equal(true, result);
            // the June invoice lies outside the period; the second one's total holds its time surcharge
            Assert.Equal(new object[] { "EG-2024-0001 89.50", "EG-2024-0002 127.00" },
                Column("select RENR || ' ' || REBETRB from T_GU_RG where RENR like 'EG-2024-%' order by RENR"));
        }

        [Fact]
        public void EgubImportFromFilesSkipsACorrectionOfAnUnknownInvoiceAndMakesTheOthers()
        {
            // the files as the interface import leaves them; the correction's original invoice EG-2024-0900 is not stored
            Directory.CreateDirectory(_root);
            // The first invoice's Referenz2 points to EG-2024-0900, which is not stored. The
            // second references its own number.
            var invoices = new List<LormeMex.Obrilix.Egub.Data.Rechnungsdaten>
            {
                new LormeMex.Obrilix.Egub.Data.Rechnungsdaten { RechnungsNr = "EG-2024-0901", Referenz2 = "EG-2024-0900", Fakturdatum = new DateTime(2024, 7, 1),
                    Belegart = LormeMex.Obrilix.Egub.ObrilixEgubBelegartEnum.Rechnung, Belegempfaenger = "K-1001", Entgelt = 50M, MehrwertSteuersatz = 19M, Unterbuero = "001" },
                new LormeMex.Obrilix.Egub.Data.Rechnungsdaten { RechnungsNr = "EG-2024-0902", Referenz2 = "EG-2024-0902", Fakturdatum = new DateTime(2024, 7, 2),
                    Belegart = LormeMex.Obrilix.Egub.ObrilixEgubBelegartEnum.Rechnung, Belegempfaenger = "K-1001", Entgelt = 70.50M, MehrwertSteuersatz = 19M, Unterbuero = "001" },
            };
            var customers = new List<LormeMex.Obrilix.Egub.Data.Kundendaten>
            {
                new LormeMex.Obrilix.Egub.Data.Kundendaten { Kundennummer = "K-1001", Firmenbezeichnung1 = "Autohaus Sonne", Strasse = "Sonnenallee 1", Postleitzahl = "12045", Ort = "Berlin" },
            };
            // Written with XmlSerializer for the list types, under the file names the import reads
            // from the folder passed to Start.
            using (var file = File.Create(_root + "listRechnungsdaten.xml"))
                new System.Xml.Serialization.XmlSerializer(invoices.GetType()).Serialize(file, invoices);
            using (var file = File.Create(_root + "listKundendaten.xml"))
                new System.Xml.Serialization.XmlSerializer(customers.GetType()).Serialize(file, customers);

            var import = new LormeMex.Obrilix.Egub.ObrilixEgubImport(TestDb.Name, 1);
            object result = null;
            // Null dates, with the folder as the source of the invoice and customer data.
            Assert.Equal(0, Boxes(() => result = import.Start(2501, 2501, null, null, _root)));
            Assert.Equal(LormeMex.Obrilix.Egub.ObrilixEgubErrors.Ok, result);
            // Only EG-2024-0902 is made. Its total is 70.50, its Entgelt, with no 19 percent
            // added.
            Assert.Equal(new object[] { "EG-2024-0902 70.50" },
                Column("select RENR || ' ' || REBETRB from T_GU_RG where RENR like 'EG-2024-09%' order by RENR"));
        }

        [Fact]
        public void DownloadFileGetsTheFileWithAndWithoutDialog()
        {
            Directory.CreateDirectory(_root);
            string url = "http://127.0.0.1:8090/files/Fahrzeugschein_Muster.jpg";
            byte[] original = File.ReadAllBytes(Path.Combine(ServiceStandIns.Service.DataFolder, "Fahrzeugschein_Muster.jpg"));
            object download = New("DownloadFile");
            // The file written without a dialog must equal the sample file byte for byte.
            Assert.Equal(true, Call(download, "DownloadOhneDialog", url, _root + "a.jpg"));
            Assert.Equal(original, File.ReadAllBytes(_root + "a.jpg"));

            // the dialog runs on a thread of its own, which WinForms under Mono serves only as a process's first UI
            // thread: Start runs in a process of the example host of its own, as the main program calls it
            var host = new ProcessStartInfo("mono", "\"" + typeof(InteropHost.Program).Assembly.Location + "\" DownloadFile " + TestDb.Name
                + " 1 -- Start " + url + " " + _root + "b.jpg false") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(host))
            {
                // Standard output is read to the end before WaitForExit, so a full output pipe
                // cannot block the child while the test waits for it to exit.
                Assert.Contains("Result: (null)", process.StandardOutput.ReadToEnd());
                Assert.True(process.WaitForExit(60000));
            }
            Assert.Equal(original, File.ReadAllBytes(_root + "b.jpg"));
            // This instance never ran Start, so it must not report a download in progress.
            Assert.Equal(false, Call(download, "IsInRun"));
        }

        [Fact]
        public void WebserviceCheckReachesAnsweringUrlsOnly()
        {
            object check = New("Webservice.Check");
            // An existing file counts as reachable. A missing one is not, and its error text
            // carries the 404 status.
            Assert.Equal(true, Call(check, "IsReachable", "http://127.0.0.1:8090/files/Bvsk.xml"));
            Assert.Equal(false, Call(check, "IsReachable", "http://127.0.0.1:8090/files/nicht-da.xml"));
            Assert.Contains("404", ErrorText(check));
        }
    }
}
