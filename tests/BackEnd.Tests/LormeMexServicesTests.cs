/*
 * Tests the service classes against the test database: ZUGFeRD export and import, the calculation
 * PDF, WinValue and Copart market values, the Fraunhofer query and car.tv check. Each test builds
 * its own report through Report(), with an invoice, calculation lines, exchange rows or stored
 * result files as it needs, calls the service, then checks return values, error texts and the rows
 * and files left behind. The constructor points setting 106 at a fresh temp folder and turns on
 * 1380 and 1381. Dispose deletes every row keyed by the recorded report ids and the test user,
 * then restores setting 106.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CombiPlusCore;
using CombiPlusTXTextControl;
using DorleRix.Basis;
using LormeMex.CarTv.Check;
using LormeMex.ZUGFeRD;
using Xunit;
using static BackEnd.Tests.TestDb;

namespace BackEnd.Tests
{
    /// <summary>
    /// The service folders of 005 that need no outside server, through the interop classes
    /// of 010 as the host calls them (else the 005 classes) against the test database. The PDF folder
    /// (setting 106) is a temp folder, report folders (FPVERZ) lie below it; needs MONO_IOMAP=all (the
    /// code joins paths with "\"). ArchivTests sets 106 too: both run in its collection, one after the other.
    /// </summary>
    [Collection("PDF folder setting")]
    public class LormeMexServicesTests : IDisposable
    {
        /// <summary>
        /// Shared by all tests for report ids, user ids and the folder suffix, so parallel or
        /// leftover data from earlier runs rarely meets the same keys.
        /// </summary>
        private static readonly Random Ids = new Random();
        /// <summary>
        /// Every id that Report() hands out, so Dispose can delete that report's rows in all tables
        /// it touches.
        /// </summary>
        private readonly List<int> _reports = new List<int>();
        /// <summary>
        /// Ends in "/" so that _root + id gives a report folder without another separator; the
        /// folder itself is only created by Report() or by a test.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "services-" + Ids.Next(1000000)) + "/";
        private readonly string _pdfFolder;
        /// <summary>
        /// A user id from 900000 to 989999, used for logins, WinValue keys and as the car.tv class
        /// names so that the T_NUTZAUSFALL and T_MIETWAGEN rows can be found and deleted by it.
        /// </summary>
        private readonly int _user = 900000 + Ids.Next(90000);

        public LormeMexServicesTests()
        {
            // Convert.ToString yields an empty string when no row or a null value comes back,
            // which the check in Dispose then treats as "no earlier setting".
            _pdfFolder = Convert.ToString(Scalar("select WERT from T_EINST_STR where ID = 106"));
            Run("delete from T_EINST_STR where ID = 106");
            Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", _root);
            // ZUGFeRD import (1380) and export (1381) on
            Run("delete from T_EINST_INT where ID in (1380, 1381)");
            Run("insert into T_EINST_INT (ID, WERT) values (1380, 1), (1381, 1)");
        }

        /// <summary>
        /// Positions go first because they are found only through the report's T_GU_RG rows; the
        /// base tables T_GU_GD2 and T_GU_GD go last. Setting 106 is put back only if it had a value
        /// before; 1380, 1381, 1400 and 1401 are just removed.
        /// </summary>
        public void Dispose()
        {
            foreach (int id in _reports)
            {
                Run("delete from T_GU_RGPOS where RG_ID in (select ID from T_GU_RG where GU_ID = :p0)", id);
                foreach (var table in new[] { "T_GU_RG", "T_GU_KALK", "T_GU_ADR", "T_GU_DOKUMENTE", "T_GU_HIS", "T_GU_WINVALUE_MARKTWERTE", "T_GU_COPART_MARKTWERTE", "T_GU_RW", "T_GU_RW_GEB", "T_GU_WBW" })
                    Run("delete from " + table + " where GU_ID = :p0", id);
                Run("delete from T_GU_ERGEBNIS where ID = :p0", id);
                Run("delete from T_GU_FZ where ID = :p0", id);
                Run("delete from T_GU_GD2 where ID = :p0", id);
                Run("delete from T_GU_GD where ID = :p0", id);
            }
            Run("delete from T_USER_PW where USER_ID = :p0", _user);
            Run("delete from T_USER where ID = :p0", _user);
            Run("delete from T_NUTZAUSFALL where GRUPPE = :p0", "I" + _user);
            Run("delete from T_MIETWAGEN where GRUPPE = :p0", _user.ToString());
            Run("delete from T_EINST_INT where ID in (1380, 1381, 1400, 1401)");
            Run("delete from T_EINST_STR where ID = 106");
            if (!string.IsNullOrEmpty(_pdfFolder))
                Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", _pdfFolder);
            if (Directory.Exists(_root)) Directory.Delete(_root, true);
        }

        /// <summary>A report with its own folder below the PDF folder.</summary>
        private int Report()
        {
            // Report ids run from 600000000 to 689999999; the number is also the folder name and
            // part of the report number "SERVICES-" + id.
            int id = 600000000 + Ids.Next(90000000);
            _reports.Add(id);
            Directory.CreateDirectory(_root + id);
            Run("insert into T_GU_GD (ID, GNR) values (:p0, :p1)", id, "SERVICES-" + id);
            // FPVERZ names the report's folder below the PDF folder, where the services read and
            // write their files (CarTVCheck.xml, the imported invoice PDF).
            Run("insert into T_GU_GD2 (ID, FPVERZ) values (:p0, :p1)", id, id.ToString());
            return id;
        }

        /// <summary>Invoice R-id (net 100, tax 19, gross 119) with one position and the billing address.</summary>
        private static string Invoice(int gu)
        {
            // The invoice row gets the report's id as its own ID, so tests can delete it and its
            // positions with "where ID = a" / "RG_ID = a".
            int rg = gu;
            string nr = "R-" + gu;
            Run("insert into T_GU_RG (ID, GU_ID, RENR, REDATUM, LIDATUM, ZAHLZIEL, REBETRN, REBETRM, REBETRB, MWST, STATUS, GUTSCH, FREMDK) " +
                "values (:p0, :p1, :p2, :p3, :p4, :p5, 100, 19, 119, 19, 10, 0, 0)",
                rg, gu, nr, new DateTime(2024, 5, 2), new DateTime(2024, 4, 30), new DateTime(2024, 5, 16));
            Run("insert into T_GU_RGPOS (RG_ID, POS, ARTGRUP_ID, TEXT, ANZ, PREIS, BETR, BEZ) values (:p0, 1, 0, 'Gutachten', 1, 100, 100, 'Stk.')", rg);
            Run("insert into T_GU_ADR (GU_ID, ADR_ID, RECHADR, NAME1, STRASSE, PLZ, ORT) values (:p0, 3, 1, 'Muster GmbH', 'Hauptstr. 1', '10115', 'Berlin')", gu);
            return nr;
        }

        /// <summary>A PDF that carries the file as attachment, made by 017 over the text control stand-in.</summary>
        private string PdfWith(string file)
        {
            // The plain text is first turned into RTF, then into PDF bytes, and only the written
            // file gets the attachment, so the attachment's name is the XML file's bare name.
            string rtf = null;
            new CpTxTextControl().ConvertTxtToRtf("Rechnung", ref rtf);
            string pdf = Path.Combine(_root, "rechnung.pdf");
            File.WriteAllBytes(pdf, new CpTxTextControl().ConvertRtfToPdf(rtf));
            CpTxControlPdf.AddEmbeddedFiles(pdf, new List<CpTxControlEmbeddedFile>
            {
                new CpTxControlEmbeddedFile { FileName = Path.GetFileName(file), Description = "Rechnung", DataContent = File.ReadAllBytes(file) }
            });
            return pdf;
        }

        [Fact]
        public void ZugferdInvoiceXmlOfAReportImportsBackFromAPdf()
        {
            // Two reports: a exports the invoice, b receives it, so the import does not just find
            // the data already in place.
            int a = Report(), b = Report();
            string nr = Invoice(a);
            var working = new CombiPlusInterop.Debitoren.Zugferd(TestDb.Name, 1);
            // The out value is the path of the written XML, which is then embedded in a PDF as the
            // importer expects.
            Assert.True(working.CreateXmlRechnung(a, out string xml), working.ErrorText);
            Assert.True(File.Exists(xml));
            string pdf = PdfWith(xml);
            // the number may stand only once: free it before the import into report b
            Run("delete from T_GU_RGPOS where RG_ID = :p0", a);
            Run("delete from T_GU_RG where ID = :p0", a);

            var import = new ZugferdWorking(TestDb.Name, 1);
            Assert.True(import.ImportRechnungFromPdf(b, pdf), import.ErrorText);
            // Traced: the gross 119, tax 19 and due date 16 May 2024 written by Invoice(a) come
            // back on b's invoice under the same number R-a.
            Assert.Equal(119M, Convert.ToDecimal(Scalar("select REBETRB from T_GU_RG where GU_ID = :p0 and RENR = :p1", b, nr)));
            Assert.Equal(19M, Convert.ToDecimal(Scalar("select MWST from T_GU_RG where GU_ID = :p0", b)));
            Assert.Equal(new DateTime(2024, 5, 16), Convert.ToDateTime(Scalar("select ZAHLZIEL from T_GU_RG where GU_ID = :p0", b)));
            Assert.Equal("Gutachten", Scalar("select TEXT from T_GU_RGPOS where RG_ID = (select ID from T_GU_RG where GU_ID = :p0) and POS = 1", b));
            Assert.Equal("Stk.", Scalar("select BEZ from T_GU_RGPOS where RG_ID = (select ID from T_GU_RG where GU_ID = :p0) and POS = 1", b));
            // The billing address was stored under ADR_ID 3 on a; on b the import writes it under
            // ADR_ID 10.
            Assert.Equal("Muster GmbH", Scalar("select NAME1 from T_GU_ADR where GU_ID = :p0 and ADR_ID = 10 and RECHADR = 1", b));
            // The PDF is copied into b's folder as the report number plus "r.pdf" and registered
            // as the document with GKZ 'Rechnung'.
            Assert.True(File.Exists(Path.Combine(_root, b.ToString(), "SERVICES-" + b + "r.pdf")));
            Assert.Equal("SERVICES-" + b + "r.pdf", Scalar("select DATEINAME from T_GU_DOKUMENTE where GU_ID = :p0 and GKZ = 'Rechnung'", b));
        }

        [Fact]
        public void KalkulationPdfOfAPlainTextCalculationIsInTheFixedPitchFont()
        {
            int id = Report();
            // The enum name in "G" format is what the calculation rows carry as GKZ.
            string gkz = DorleRix.Enums.KalkulationKennzeichen.RESTWERT.ToString("G");
            Run("insert into T_GU_KALK (GU_ID, GKZ, ZEILE, DRUCK) values (:p0, :p1, 1, 'Pos  Bezeichnung       Preis')", id, gkz);
            Run("insert into T_GU_KALK (GU_ID, GKZ, ZEILE, DRUCK) values (:p0, :p1, 2, '1    Stossfaenger     120,00')", id, gkz);
            // print area of the calculation PDF 187 x 213 mm (1400, 1401)
            Run("delete from T_EINST_INT where ID in (1400, 1401)");
            Run("insert into T_EINST_INT (ID, WERT) values (1400, 187), (1401, 213)");

            // The class and method are reached by name through the host with string arguments, the
            // way the host calls them; the returned path uses "\", turned into "/" for the command
            // line tools.
            object createPdf = InteropHost.Program.Create("Kalkulation.CreatePdf", new[] { TestDb.Name, "1" });
            string pdf = ((string)InteropHost.Program.Call(createPdf, "FuerGutachtenLst", new[] { id.ToString() }, out _, out _)).Replace('\\', '/');
            // The trailing "-" makes pdftotext write the text to standard output, which Tool gives
            // back.
            Assert.Contains("Stossfaenger", TextControlTests.Tool("pdftotext", pdf + " -"));
            // Courier New 9 is not set (the code takes it for the document's default): the text comes out in its metric twin
            Assert.Contains("LiberationMono", TextControlTests.Tool("pdffonts", pdf));
        }

        [Fact]
        public void ZugferdImportRefusesANumberThatAnotherReportHolds()
        {
            int a = Report(), b = Report();
            string nr = Invoice(a);
            var working = new CombiPlusInterop.Debitoren.Zugferd(TestDb.Name, 1);
            Assert.True(working.CreateXmlRechnung(a, out string xml), working.ErrorText);

            var import = new ZugferdWorking(TestDb.Name, 1);
            // a still holds number R-a, so importing its XML into b must fail.
            Assert.False(import.ImportXml(b, xml));
            Assert.Contains("Rechnung-Nr. " + nr + " ist beim Gutachten SERVICES-" + a + " vorhanden.", import.ErrorText);
            // A refused import leaves no invoice row on b.
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from T_GU_RG where GU_ID = :p0", b)));
        }

        [Fact]
        public void ZugferdCancellationIsWrittenAsCreditNoteThatTheImportRefuses()
        {
            int a = Report(), b = Report();
            Invoice(a);
            var working = new CombiPlusInterop.Debitoren.Zugferd(TestDb.Name, 1);
            Assert.True(working.CreateXmlStornoRechnung(a, out string xml), working.ErrorText);
            // a's invoice is removed so that the refusal below cannot come from the number still
            // held by a, only from the document type.
            Run("delete from T_GU_RGPOS where RG_ID = :p0", a);
            Run("delete from T_GU_RG where ID = :p0", a);

            var import = new ZugferdWorking(TestDb.Name, 1);
            Assert.False(import.ImportXml(b, xml));
            Assert.Contains("Typ CreditNote wird aktuell nicht bearbeitet.", import.ErrorText);
        }

        [Fact]
        public void ZugferdExportWithoutInvoiceFails()
        {
            int a = Report();
            var working = new ZugferdWorking(TestDb.Name, 1);
            // Report a has no T_GU_RG row; on failure the out path is the empty string, not null.
            Assert.False(working.CreateXml(a, false, out string xml));
            Assert.Equal(string.Empty, xml);
            Assert.Contains("Für das Gutachten SERVICES-" + a + " ist keine Rechnung vorhanden.", working.ErrorText);
        }

        [Fact]
        public void WinValueResponseWithoutRequestGives40110()
        {
            int a = Report();
            var winValue = new CombiPlusInterop.WinValueMarktwerte(TestDb.Name, 1, a);
            // Without a stored request row the response step returns 40110 and a German text
            // saying the request was not yet made.
            Assert.Equal(40110, winValue.StartResponse());
            Assert.Contains("noch nicht durchgeführt", winValue.LastErrorText);
        }

        [Fact]
        public void WinValueErrorRecordOfAReportIsShownWithTheGermanText()
        {
            int a = Report();
            // A stored 400/40040 error; ERRORMOREINFO holds 'apiKey', which the assertions below
            // expect not to appear in the shown text.
            Run("insert into T_GU_WINVALUE_MARKTWERTE (GU_ID, ERRORSTATUS, ERRORCODE, ERRORREASON, ERRORMOREINFO) values (:p0, 400, 40040, 'Invalid API key', 'apiKey')", a);
            string text = new CombiPlusInterop.WinValueMarktwerte(TestDb.Name, 1, a).GetLastErrorRecord();
            Assert.Contains("Status: 400", text);
            Assert.Contains("Fehlercode: 40040 - Invalid API key", text);
            Assert.Contains("Die Anmeldedaten sind nicht korrekt.", text);
            Assert.DoesNotContain("apiKey", text);
            // A new request on the report reports the stored error instead of success.
            Assert.Equal(40040, new CombiPlusInterop.WinValueMarktwerte(TestDb.Name, 1, a).StartRequest(50));
        }

        /// <summary>Sets text setting id to value (none for null); gives the value it had.</summary>
        private static object Setting(int id, object value)
        {
            object old = Scalar("select WERT from T_EINST_STR where ID = :p0", id);
            Run("delete from T_EINST_STR where ID = :p0", id);
            if (value != null && value != DBNull.Value)
                Run("insert into T_EINST_STR (ID, WERT) values (:p0, :p1)", id, value);
            return old;
        }

        [Fact]
        public void WinValueRequestToAnUnreachableServerIsAnError()
        {
            int a = Report();
            // Vehicle data and the user's API key let StartRequest get as far as the HTTP call.
            Run("insert into T_GU_FZ (ID, GKZ, FFABRIKAT, FTYP, EZULASS1, KM_GELESEN_WERT) values (:p0, 0, 'VW', 'Golf', :p1, 120000)", a, new DateTime(2006, 3, 14));
            Run("insert into T_USER (ID, WINVALUE_MARKTWERTE_APIKEY) values (:p0, 'wv-key')", _user);
            // Setting 1240 is pointed at StandIns.ClosedUrl for the vehicle search; the old value
            // is kept and put back in the finally block even when the assertion fails.
            object url = Setting(1240, StandIns.ClosedUrl("winvalue/vehiclesearch"));
            try
            {
                // Only a non-zero code is required; which code the failed connection gives is left
                // open.
                Assert.NotEqual(0, new CombiPlusInterop.WinValueMarktwerte(TestDb.Name, _user, a).StartRequest(0));
            }
            finally
            {
                Setting(1240, url);
            }
        }

        [Fact]
        public void WinValueResultFromAnUnreachableServerIsAnError()
        {
            int a = Report();
            // A stored WinValue id and result URL make StartResponse go straight to fetching the
            // result from the URL given by StandIns.ClosedUrl.
            Run("insert into T_GU_WINVALUE_MARKTWERTE (GU_ID, WINVALUE_ID, AUTOLOGINURL, RESULTURL) values (:p0, 7001, 'x', :p1)", a, StandIns.ClosedUrl("winvalue/result/7001"));
            var winValue = new CombiPlusInterop.WinValueMarktwerte(TestDb.Name, 1, a);
            Assert.NotEqual(0, winValue.StartResponse());
            // The failure is also written back as ERRORCODE on the report's row.
            Assert.NotEqual(0L, Convert.ToInt64(Scalar("select ERRORCODE from T_GU_WINVALUE_MARKTWERTE where GU_ID = :p0", a)));
        }

        [Fact]
        public void WinValueKeyKeptAsLoginOfOlderDatabasesIsFound()
        {
            // Databases without T_USER.WINVALUE_MARKTWERTE_APIKEY keep the key as Pw1 of interface 17.
            Login(17);
            // Login(17) stored Pw1 as "kunde".ToCrypt(); the load is expected to give back the
            // plain "kunde".
            using (var engine = Connect())
                Assert.Equal("kunde", new DorleRix.DataAccess.UserPasswordDataAccess(engine).Load(_user, DorleRix.Enums.UserPasswordSchnittstellen.API_Marktwert).Pw1);
        }

        [Fact]
        public void FraunhoferQueryToAnUnreachableServerGivesItsMessage()
        {
            string request = _root + "abfrage.xml";
            // No Report() is called here, so _root may not exist yet; the request file needs it.
            Directory.CreateDirectory(_root);
            File.WriteAllText(request, "<Abfrage/>");
            // Setting 450 is pointed at StandIns.ClosedUrl and restored in the finally block.
            object url = Setting(450, StandIns.ClosedUrl("fraunhofer/abfrage"));
            try
            {
                // StartRequest gives a message string; a non-empty one is the error from the
                // failed call, and no result zip is asserted.
                Assert.NotEmpty(new LormeMex.Fraunhofer.FraunhoferAbfrage(TestDb.Name).StartRequest(request, _root + "ergebnis.zip"));
            }
            finally
            {
                Setting(450, url);
            }
        }
    
        /// <summary>A Copart Price Finder case linked to the report, its exchange row and one bid.</summary>
        private int CopartCase()
        {
            int a = Report();
            // The link row, the exchange row and the bid all use case id 'C1', which
            // DeleteVerbindung is expected to clear together.
            Run("insert into T_GU_COPART_MARKTWERTE (GU_ID, AUTOLOGINURL, VORGANG_ID) values (:p0, 'http://127.0.0.1/case/C1', 'C1')", a);
            Run("insert into T_GU_RW (GU_ID, BOERSEID, DATUM, GKZ, LOCALID, STATUS) values (:p0, 'C1', :p1, 'Copart', 'C1', 'eingestellt')", a, DateTime.Now);
            Run("insert into T_GU_RW_GEB (GU_ID, BOERSEID, GEBOTID, GKZ, LOCALID, GEBOTWERT) values (:p0, 'C1', 'G1', 'Copart', 'C1', 1500)", a);
            return a;
        }

        [Fact]
        public void CopartDeleteVerbindungDropsTheLinkTheExchangeRowAndItsBids()
        {
            int a = CopartCase();
            // A T_USER_PW row for interface 14 with encrypted credentials; without it the next
            // test shows DeleteVerbindung refusing.
            Run("insert into T_USER_PW (USER_ID, SCHNITTSTELLE, PW1, PW2) values (:p0, 14, :p1, :p2)", _user, "kunde".ToCrypt(), "geheim".ToCrypt());
            var copart = new CombiPlusInterop.Copart.CopartPriceFinder(TestDb.Name, _user);
            Assert.True(copart.IstVerbindungVorhanden(a));
            Assert.True(copart.DeleteVerbindung(a), copart.ErrorText);
            Assert.False(copart.IstVerbindungVorhanden(a));
            // The link row stays with its VORGANG_ID, yet IstVerbindungVorhanden turned false, so
            // that check rests on more than the row being there.
            Assert.Equal("C1", Scalar("select VORGANG_ID from T_GU_COPART_MARKTWERTE where GU_ID = :p0", a));
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from T_GU_RW where GU_ID = :p0", a)));
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from T_GU_RW_GEB where GU_ID = :p0", a)));
            // Exactly one history entry records the deletion.
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from T_GU_HIS where GU_ID = :p0 and BEMERKUNG = 'Verbindung gelöscht.'", a)));
        }

        [Fact]
        public void CopartDeleteVerbindungWithoutLoginKeepsTheLink()
        {
            int a = CopartCase();
            var copart = new CombiPlusInterop.Copart.CopartPriceFinder(TestDb.Name, _user);
            // No T_USER_PW row exists for _user here, so the call fails before anything is
            // deleted.
            Assert.False(copart.DeleteVerbindung(a));
            Assert.Contains("CopartPriceFinder: Anmeldedaten sind nicht vorhanden.", copart.ErrorText);
            Assert.True(copart.IstVerbindungVorhanden(a));
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from T_GU_RW_GEB where GU_ID = :p0", a)));
        }
    
        /// <summary>
        /// Stores "kunde" and "geheim" encrypted for _user under the given interface number;
        /// Dispose removes all of _user's T_USER_PW rows.
        /// </summary>
        private void Login(int schnittstelle) =>
            Run("insert into T_USER_PW (USER_ID, SCHNITTSTELLE, PW1, PW2) values (:p0, :p1, :p2, :p3)", _user, schnittstelle, "kunde".ToCrypt(), "geheim".ToCrypt());

        [Fact]
        public void CarTvCheckTakesLossOfUseAndRentalClassFromTheStoredResult()
        {
            int a = Report();
            Login(7);
            // The stored result lies in the report's folder; both classes are built from _user so
            // the rows they create are unique and cleaned up in Dispose.
            File.WriteAllText(_root + a + "/CarTVCheck.xml", "<root><cartvNumber>CT1</cartvNumber><datRentalCar><renatlCarClass>" + _user +
                "</renatlCarClass><lossOfUseClass>I" + _user + "</lossOfUseClass><lossOfUsePerDay>59,50</lossOfUsePerDay><dateRetrieve>2024-05-02</dateRetrieve></datRentalCar></root>");
            var cartv = new CombiPlusInterop.CarTv.CarTvCheck(TestDb.Name, _user);
            Assert.True(cartv.NutzungsausfallMietwagenklasseSpeichern(a), cartv.ErrorText);
            Assert.Equal("I" + _user, Scalar("select NAGRUPPE from T_GU_ERGEBNIS where ID = :p0", a));
            // The per-day amount "59,50" in the XML uses a decimal comma and is read as 59.5.
            Assert.Equal(59.5M, Convert.ToDecimal(Scalar("select NAUSFALL from T_GU_ERGEBNIS where ID = :p0", a)));
            Assert.Equal(_user.ToString(), Scalar("select MIETGRUPPE from T_GU_ERGEBNIS where ID = :p0", a));
            // The loss-of-use class is also entered in T_NUTZAUSFALL with the same amount.
            Assert.Equal(59.5M, Convert.ToDecimal(Scalar("select BETR from T_NUTZAUSFALL where GRUPPE = :p0", "I" + _user)));
        }

        [Fact]
        public void CarTvCheckResultsWithoutCaseOrLoginAreRefused()
        {
            int a = Report();
            // The 005 class is used directly here, not the interop wrapper.
            var cartv = new CarTvCheckWorking(TestDb.Name, _user);
            // The credentials are checked first: with no login the call fails with that message.
            Assert.False(cartv.GetAndSaveResults(a));
            Assert.Contains("car.tv check: Anmeldedaten sind nicht vorhanden.", cartv.ErrorText);
            Login(7);
            // With a login for interface 7 the failure moves on to the missing car.tv case.
            Assert.False(cartv.GetAndSaveResults(a));
            Assert.Contains("Vorgang wurde bei car.tv check nicht erstellt.", cartv.ErrorText);
        }
    }
}
