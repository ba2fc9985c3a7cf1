/*
 * Runs each salvage-exchange job class of RestwertBoersen through InteropHost.Program against the
 * StandIns services. A report is posted, its bids and bid sheet are fetched and the listing is
 * cancelled; two further tests cover marketing sends. The constructor saves setting 106, points it
 * at a run folder that holds the report's subfolder, and inserts a report in branch 27 under a
 * random id with its insurer, claim type, addresses, vehicle, result and exchange options. Job
 * creates a class by name and checks its result, and JobWithMessageBox also closes the forms a job
 * opens. Dispose deletes the rows the jobs wrote for the id and restores the setting.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml;
using CombiPlusExternalServices.SalvageExchangeSvc;
using Xunit;
using static BackEnd.Tests.TestDb;

namespace BackEnd.Tests
{
    /// <summary>
    /// The salvage exchange jobs of 010 (RestwertBoersen.*) as the example host calls them, against the stand-ins
    /// (stubs/ServiceStandIns, settings.sql: branch 27 with its exchange logins): a report of branch 27 with a
    /// Volkswagen (the make the stand-ins' data files hold bids for), an insurer whose number goes to the
    /// exchanges and the addresses the marketers require is posted, its bids are fetched.
    /// The PDF folder (setting 106) points at a folder of the run.
    /// </summary>
    [Collection("PDF folder setting")]
    public class SalvageExchangeJobTests : IDisposable
    {
        private static readonly Random Ids = new Random();
        /// <summary>
        /// Ids fall in [1270000000, 1280000000), a range apart from the other test classes' ranges.
        /// </summary>
        private readonly int _id = 1270000000 + Ids.Next(10000000);
        private readonly string _pdfFolder = Path.Combine(Path.GetTempPath(), "salvage-" + Guid.NewGuid().ToString("N")) + "/";
        private readonly object _pdfSetting;

        public SalvageExchangeJobTests()
        {
            StandIns.Start();
            _pdfSetting = Scalar("select WERT from T_EINST_STR where ID = 106");
            Run("delete from T_EINST_STR where ID = 106");
            Run("insert into T_EINST_STR (ID, BEZEICHNUNG, WERT) values (106, 'Verzeichnis_Pdfs', :p0)", _pdfFolder);
            // The subfolder is the report's GNR, the same name written into FPVERZ below, so
            // sheets the jobs download land inside the run folder.
            Directory.CreateDirectory(_pdfFolder + "G" + _id);
            using (var engine = Connect())
            {
                // RW_VUNR 1 marks the insurer whose number is sent to the exchanges.
                Sql(engine, "insert into T_VUNR (ID, NAME, RW_VUNR) values (:p0, '5312', 1)", _id);
                Sql(engine, "insert into T_SCART (ID, KURZ, NAME) values (:p0, 'k', 'Kasko')", _id);
                Sql(engine, "insert into T_GU_GD (ID, GNR, FILIALE_ID, VUNR_ID, SCART_ID) values (:p0, :p1, 27, :p0, :p0)", _id, "G" + _id);
                Sql(engine, "insert into T_GU_GD2 (ID, FPVERZ, SCHADNR) values (:p0, :p1, :p2)", _id, "G" + _id + "\\", "S" + _id);
                // Address 3 only carries GUTAADR; addresses 1, 9 and 6 carry the names, phones and
                // location the postings read.
                Sql(engine, "insert into T_GU_ADR (GU_ID, ADR_ID, GUTAADR) values (:p0, 3, 1)", _id);
                Sql(engine, "insert into T_GU_ADR (GU_ID, ADR_ID, NAME1, TELEFON, ART) values (:p0, 1, 'Erika Muster', '030 111', 'Person')", _id);
                Sql(engine, "insert into T_GU_ADR (GU_ID, ADR_ID, NAME1, TELEFON, ART) values (:p0, 9, 'Erika Muster', '030 111', 'Person')", _id);
                Sql(engine, "insert into T_GU_ADR (GU_ID, ADR_ID, NAME1, STRASSE, PLZ, ORT, TELEFON) values (:p0, 6, 'Autohaus', 'Hofweg 1', '10115', 'Berlin', '030 222')", _id);
                Sql(engine, "insert into T_GU_FZ (ID, GKZ, FFABRIKAT, FTYP, FNR, AZUSTAND) values (:p0, 0, 'Volkswagen', 'Golf', 'WVWZZZ1KZAW000001', 'gut')", _id);
                Sql(engine, "insert into T_GU_ERGEBNIS (ID, MWSTPROZ) values (:p0, 19)", _id);
                // The posting deadline is seven days after now, so it is still open when the jobs
                // run.
                Sql(engine, "insert into T_GU_RW_OPTIONEN (GU_ID, EINSTELLFRIST, PLZ, LKZ, LAUFLEISTUNG) values (:p0, :p1, '10115', 'D', 0)", _id, DateTime.Now.AddDays(7));
            }
        }

        public void Dispose()
        {
            using (var engine = Connect())
            {
                // Every table the jobs write through GU_ID is cleared before the report's own rows
                // and its insurer and claim type.
                foreach (string table in new[] { "T_GU_HIS", "T_GU_ADR", "T_GU_RW_GEB", "T_GU_RW", "T_GU_RESTWERT_CHRONIK_LT", "T_GU_RESTWERT_CHRONIK", "T_GU_DOKUMENTE",
                    "T_GU_RW_OPTIONEN", "T_GU_RW_VERMARKTUNG_TRANSFER", "T_GU_RW_VERMARKTUNG_CHRONIK_LT", "T_GU_RW_VERMARKTUNG_CHRONIK" })
                    Sql(engine, "delete from " + table + " where GU_ID = :p0", _id);
                foreach (string table in new[] { "T_GU_FZ", "T_GU_ERGEBNIS", "T_GU_GD2", "T_GU_GD", "T_VUNR", "T_SCART" })
                    Sql(engine, "delete from " + table + " where ID = :p0", _id);
                Sql(engine, "delete from T_EINST_STR where ID = 106");
                // The setting is re-inserted only when a real value was saved; a missing or DBNull
                // setting stays deleted.
                if (_pdfSetting != null && _pdfSetting != DBNull.Value)
                    Sql(engine, "insert into T_EINST_STR (ID, BEZEICHNUNG, WERT) values (106, 'Verzeichnis_Pdfs', :p0)", _pdfSetting);
            }
            Directory.Delete(_pdfFolder, true);
        }

        /// <summary>Creates the interop class as the host does and calls the job; asserts its result and gives it.</summary>
        private object Job(string className, string method, object expected, params object[] arguments)
        {
            // The class name gets the RestwertBoersen prefix; the host arguments are the database
            // name and "1".
            object job = InteropHost.Program.Create("RestwertBoersen." + className, new[] { TestDb.Name, "1" });
            // Every argument is passed as its ToString text; for a StringWriter that is the XML
            // written into it.
            object result = InteropHost.Program.Call(job, method, Array.ConvertAll(arguments, a => a.ToString()), out ParameterInfo[] _, out object[] _);
            // A null expected value skips the check. Otherwise Equals needs the same boxed type,
            // so an expected int 0 matches only an int result.
            if (expected != null)
                Assert.True(expected.Equals(result), method + ": " + result + " " + job.GetType().GetProperty("ErrorText").GetValue(job));
            return result;
        }

        /// <summary>A job that always ends with a message box: the box is closed as soon as it opens.</summary>
        private void JobWithMessageBox(string className, string method, object expected, params object[] arguments)
        {
            // The using disposes the timer once the job returns, so no later form is closed by it.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only one form is closed per tick, because closing changes
                    // Application.OpenForms while the foreach still enumerates it.
                    foreach (Form open in Application.OpenForms)
                        if (!open.InvokeRequired)
                        {
                            open.Close();
                            return;
                        }
                };
                timer.Start();
                Job(className, method, expected, arguments);
            }
        }

        /// <summary>
        /// BOERSEID is the listing number the exchange returned; later fetch and cancel calls take
        /// it.
        /// </summary>
        private string Listing(string gkz) => (string)Scalar("select BOERSEID from T_GU_RW where GU_ID = :p0 and GKZ = :p1", _id, gkz);

        private string Status(string gkz) => (string)Scalar("select STATUS from T_GU_RW where GU_ID = :p0 and GKZ = :p1", _id, gkz);

        private int Count(string sql) => Convert.ToInt32(Scalar(sql, _id));

        [Fact]
        public void CarTvPostsFetchesMarkedBidsWithTheirSheetAndCancels()
        {
            Job("CarTv", "StartDirekteinstellung", 0, _id, false);
            string listing = Listing("car.tv");
            // A successful post writes one row to the posting chronicle.
            Assert.Equal(1, Count("select count(*) from T_GU_RESTWERT_CHRONIK where GU_ID = :p0"));

            Job("CarTv", "StartGeboteAbholen", 0, _id, listing, false);
            // The fetch stores three bids in GEBOTE and writes the bid sheet into the report's
            // subfolder.
            Assert.Equal(3, Count("select GEBOTE from T_GU_RW where GU_ID = :p0"));
            Assert.True(File.Exists(_pdfFolder + "G" + _id + "/CarTV.pdf"));
            Assert.Equal("CarTV.pdf", Scalar("select DATEINAME from T_GU_DOKUMENTE where GU_ID = :p0 and GKZ = 'car.tv'", _id));

            Job("Gebote", "GeboteMarkieren", true, _id, true, false);
            // After marking with both flags true, the bid marked "1" is the highest, 4380.
            Assert.Equal(4380m, Convert.ToDecimal(Scalar("select GEBOTWERT from T_GU_RW_GEB where GU_ID = :p0 and SELEKT = '1'", _id)));

            Job("CarTv", "StartStorno", 0, _id, listing, false);
            Assert.Equal("storniert", Status("car.tv"));
            // After the cancel, a further fetch returns -1; expected is null so Job does not
            // assert, and the result is compared here.
            Assert.Equal(-1, Job("CarTv", "StartGeboteAbholen", null, _id, listing, false));
        }

        [Fact]
        public void CarTvPostsThroughTheCentralExchangeAndFetchesBidsThere()
        {
            // Integer setting 443 is switched to 1 for this test and set back to 0 in the finally
            // block.
            Run("update T_EINST_INT set WERT = 1 where ID = 443");
            try
            {
                // The host sends the job's XML through the central exchange and hands its answer back.
                string xml = (string)Job("CarTv", "CreateXmlZentraleSammelEinstellung", null, _id);
                var client = new SalvageExchangeServiceClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8090/salvage/SalvageExchangeService.svc"));
                // ImportVehicle returns one response per request; the first belongs to this job's
                // XML.
                SalvageExchangeResponse answer = client.ImportVehicle(new SalvageExchangeImportRequest
                {
                    SalvageExchangeCredentialsList = new[] { new SalvageExchangeCredentials { SalvageExchange = SalvageExchange.CarTvConnect2013, Username = "27001", Key = "cartv-27-key" } },
                    RequestXmls = new[] { new SalvageExchangeXml { SalvageExchange = SalvageExchange.CarTvConnect2013, Xml = xml } },
                    Username = "P2700",
                    Password = "zentral-27-pw"
                })[0];
                // The answer is serialized with DataContractSerializer and no XML declaration, and
                // handed to the job as text.
                var text = new StringWriter();
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    new DataContractSerializer(typeof(SalvageExchangeResponse)).WriteObject(writer, answer);
                // A success answer without a listing number stores no listing.
                var empty = new StringWriter();
                using (var writer = XmlWriter.Create(empty, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    new DataContractSerializer(typeof(SalvageExchangeResponse)).WriteObject(writer, new SalvageExchangeResponse { ResponseCode = SalvageExchangeResponseCode.Success });
                // A success answer with no listing number returns -1 and adds no chronicle row.
                Job("CarTv", "AntwortZentraleSammelEinstellung", -1, _id, empty, 7, false);
                Assert.Equal(0, Count("select count(*) from T_GU_RESTWERT_CHRONIK where GU_ID = :p0"));

                // The real answer returns 0 and stores the passed reference 7 as
                // USERREQUESTREFERENCE.
                Job("CarTv", "AntwortZentraleSammelEinstellung", 0, _id, text, 7, false);
                Assert.Equal(7, Count("select USERREQUESTREFERENCE from T_GU_RW where GU_ID = :p0"));

                Job("CarTv", "StartGeboteAbholen", 0, _id, Listing("car.tv"), false);
                Assert.Equal(3, Count("select count(*) from T_GU_RW_GEB where GU_ID = :p0"));
            }
            finally
            {
                Run("update T_EINST_INT set WERT = 0 where ID = 443");
            }
        }

        [Fact]
        public void CrashCar24PostsAHiddenAdReleasesItsBidsExportsThemAndEnds()
        {
            // This import always ends in a message box, so it runs through JobWithMessageBox.
            JobWithMessageBox("CrashCar24", "Debug_StartImport", 0, _id);
            string listing = Listing("crashcar24");

            Job("CrashCar24", "StartExport", 0, _id, listing, false);
            Assert.Equal(2, Count("select GEBOTE from T_GU_RW where GU_ID = :p0"));
            // The export stores two bids and two documents whose GKZ starts with "crashcar24".
            Assert.Equal(2, Count("select count(*) from T_GU_DOKUMENTE where GU_ID = :p0 and GKZ like 'crashcar24%'"));

            JobWithMessageBox("CrashCar24", "StartStorno", 0, _id, listing);
            Assert.Equal("storniert", Status("crashcar24"));
        }

        [Fact]
        public void EcxPostsFetchesBidsWithTheirSheetAndCancels()
        {
            Job("Ecx", "StartEinstellung", 0, _id, false);
            string listing = Listing("ecx");

            Job("Ecx", "StartGeboteAbholen", 0, _id, listing, false);
            // The highest bid the fetch stored for this exchange is 4475.
            Assert.Equal(4475m, Convert.ToDecimal(Scalar("select max(GEBOTWERT) from T_GU_RW_GEB where GU_ID = :p0 and GKZ = 'ecx'", _id)));
            Assert.Equal("ecx.pdf", Scalar("select DATEINAME from T_GU_DOKUMENTE where GU_ID = :p0 and GKZ = 'ecx'", _id));

            Job("Ecx", "StartStorno", 0, _id, listing, false);
            Assert.Equal("storniert", Status("ecx"));
        }

        [Fact]
        public void Rw40PostsWithTheOtherExchangesBidsFetchesItsOwnAndCancels()
        {
            // A bid from another exchange is inserted before posting, because this post sends the
            // other exchanges' bids along.
            Run("insert into T_GU_RW_GEB (GU_ID, GKZ, LOCALID, BOERSEID, GEBOTID, GEBOTWERT) values (:p0, 'car.tv', 'CT9', 'CT9', '1', 3800)", _id);
            Job("Rw40", "StartEinstellung", 0, _id, false);
            string listing = Listing("RW4.0");
            // After the post, OPTIONAL_RW40 in the report's options is 0.
            Assert.Equal(0, Count("select OPTIONAL_RW40 from T_GU_RW_OPTIONEN where GU_ID = :p0"));

            Job("Rw40", "StartGeboteAbholen", 0, _id, listing, false);
            Assert.Equal(4610m, Convert.ToDecimal(Scalar("select GEBOTWERT from T_GU_RW_GEB where GU_ID = :p0 and GKZ = 'RW4.0'", _id)));
            Assert.Equal("rw40.pdf", Scalar("select DATEINAME from T_GU_DOKUMENTE where GU_ID = :p0 and GKZ = 'RW4.0'", _id));

            Job("Rw40", "StartStorno", 0, _id, listing, false);
            Assert.Equal("storniert", Status("RW4.0"));
        }

        [Fact]
        public void Rw40RefusesASecondPostWhileItsListingIsOpen()
        {
            Run("insert into T_GU_RW_GEB (GU_ID, GKZ, LOCALID, BOERSEID, GEBOTID, GEBOTWERT) values (:p0, 'car.tv', 'CT9', 'CT9', '1', 3800)", _id);
            Job("Rw40", "StartEinstellung", 0, _id, false);
            // A second post while the first listing is open returns -1 and leaves one T_GU_RW row.
            Job("Rw40", "StartEinstellung", -1, _id, false);
            Assert.Equal(1, Count("select count(*) from T_GU_RW where GU_ID = :p0"));
        }

        [Fact]
        public void Restwert24UploadsFetchesBidsWithTheirSheetAndCancels()
        {
            Job("Restwert24", "StartAuftragEinstellen", 0, _id, false);
            string listing = Listing("Restwert-24");

            Job("Restwert24", "StartExport", 0, _id, listing, false);
            // The export stores two bids and writes the sheet as restwert24.pdf.
            Assert.Equal(2, Count("select GEBOTE from T_GU_RW where GU_ID = :p0"));
            Assert.Equal("restwert24.pdf", Scalar("select DATEINAME from T_GU_DOKUMENTE where GU_ID = :p0 and GKZ = 'Restwert-24'", _id));

            Job("Restwert24", "StartStorno", 0, _id, listing, false);
            Assert.Equal("storniert", Status("Restwert-24"));
        }

        [Fact]
        public void CopartMarketingRegistersTheVehicleAndUpdatesItOnTheNextSend()
        {
            Job("Vermarktung", "SendRequestCopart", 0, _id);
            string assignment = Listing("Copart");
            // The second send updates the registered vehicle instead of registering it again, so
            // the listing stays the same.
            Job("Vermarktung", "SendRequestCopart", 0, _id);

            Assert.Equal(assignment, Listing("Copart"));
            // Both sends are logged as transfers with status 200 under RW_ID 10, but only one
            // chronicle row is written.
            Assert.Equal(2, Count("select count(*) from T_GU_RW_VERMARKTUNG_TRANSFER where GU_ID = :p0 and RW_ID = 10 and STATUSCODE = 200"));
            Assert.Equal(1, Count("select count(*) from T_GU_RW_VERMARKTUNG_CHRONIK where GU_ID = :p0 and RW_ID = 10"));
        }

        [Fact]
        public void ClaitonAcceptsTheVehicleToMarket()
        {
            Job("Vermarktung", "SendRequestClaiton", 0, _id);
            // The send is logged with status 202 under RW_ID 6 and one chronicle row.
            Assert.Equal(202, Count("select STATUSCODE from T_GU_RW_VERMARKTUNG_TRANSFER where GU_ID = :p0 and RW_ID = 6"));
            Assert.Equal(1, Count("select count(*) from T_GU_RW_VERMARKTUNG_CHRONIK where GU_ID = :p0 and RW_ID = 6"));
        }
    }
}
