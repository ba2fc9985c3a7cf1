/*
 * Exercises the DAT interop classes end to end, as the interop host creates and calls them. The
 * constructor starts StandIns, points setting 106 at a fresh temp folder, seeds one report and
 * stores an encrypted DAT login for a random user id. Each test builds an interop object through
 * Create, runs its jobs through Call, which fails the test if any form opens, and then checks the
 * columns and files under the report folder. Dispose restores setting 106, deletes the rows the
 * jobs may have written across the listed tables, removes the login and deletes the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorleRix.Data;
using Xunit;
using static BackEnd.Tests.TestDb;

namespace BackEnd.Tests
{
    /// <summary>
    /// The DAT jobs of 010 (DAT.*) as the example host creates and calls them, against the DAT stand-ins
    /// (stubs/ServiceStandIns, data/dat-*.xml), on a report and a user login of their own. The report folder
    /// lies under the PDF folder of the settings (106), set for the test.
    /// </summary>
    [Collection("PDF folder setting")]
    public class DatServiceJobTests : IDisposable
    {
        /// <summary>
        /// The VIN sent to the lookup, which is also expected back in the vehicle row and the saved
        /// lookup file.
        /// </summary>
        private const string Vin = "TWK1234567A000001";
        private static readonly Random Ids = new Random();
        private readonly int _id = 2300000 + Ids.Next(100000), _userId = 23000 + Ids.Next(10000);
        /// <summary>
        /// The trailing "/" lets tests append "G" + id and the file names directly.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "dat-" + Guid.NewGuid().ToString("N")) + "/";
        /// <summary>
        /// Kept as object because Scalar returns object; Dispose reinserts it only when it is a
        /// string.
        /// </summary>
        private readonly object _pdfFolder;

        public DatServiceJobTests()
        {
            StandIns.Start();
            _pdfFolder = Scalar("select WERT from T_EINST_STR where ID = 106");
            Run("delete from T_EINST_STR where ID = 106");
            Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", _root);
            Run("insert into T_GU_GD (ID, GNR) values (:p0, :p1)", _id, "DAT-" + _id);
            // FPVERZ is "G" + id, so the report folder is _root + "G" + id + "/".
            Run("insert into T_GU_GD2 (ID, FPVERZ) values (:p0, :p1)", _id, "G" + _id);
            // The login must exist before Create, because the interop object receives this user
            // id.
            Login("Kennwort-23!");
        }

        public void Dispose()
        {
            Run("delete from T_EINST_STR where ID = 106");
            // The pattern match skips a missing or non-string original value, which leaves setting
            // 106 absent.
            if (_pdfFolder is string old)
                Run("insert into T_EINST_STR (ID, WERT) values (106, :p0)", old);
            // These tables reference the report by GU_ID; the next list holds tables keyed by ID.
            foreach (string table in new[] { "T_GU_KALK", "T_GU_LT", "T_GU_DOKUMENTE", "T_GU_FZ_DATVIN", "T_GU_QUELLE", "T_GU_ADR", "T_GU_HIS", "T_GU_DATBEWERTUNG" })
                Run("delete from " + table + " where GU_ID = :p0", _id);
            foreach (string table in new[] { "T_GU_FZ", "T_GU_ERGEBNIS", "T_GU_GD2", "T_GU_GD", "T_ADR_LOHN_DAT" })
                Run("delete from " + table + " where ID = :p0", _id);
            Run("delete from T_USER_PW where USER_ID = :p0", _userId);
            if (Directory.Exists(_root))
                Directory.Delete(_root, true);
        }

        /// <summary>The user's DAT login (interface 1): the stand-in's customer 4711001 with this password.</summary>
        private void Login(string password)
        {
            // The Crypt properties supply the encrypted form of each value, and that form is what
            // the T_USER_PW row stores.
            var login = new UserPasswordData { Pw1 = "4711001", Pw2 = "gutachter.dat", Pw3 = password };
            // Deleting first lets Login run again to replace the password, as the wrong-password
            // test does.
            Run("delete from T_USER_PW where USER_ID = :p0", _userId);
            Run("insert into T_USER_PW (USER_ID, SCHNITTSTELLE, PW1, PW2, PW3) values (:p0, 1, :p1, :p2, :p3)", _userId, login.CryptPw1, login.CryptPw2, login.CryptPw3);
        }

        /// <summary>A DAT interop class as the host creates it, with the take-over options of vehicle and manufacturer data on (the first 8 of 27).</summary>
        private object Create(string name)
        {
            // Created with the database name and the user id, which selects the login stored
            // above.
            object interop = InteropHost.Program.Create(name, new[] { TestDb.Name, _userId.ToString() });
            // Sends 27 strings from bool.ToString: index 7 gives "True" and index 8 gives "False",
            // so only the first eight options are on.
            Call(interop, "SetDatenquelleUebernahmeOptionen", Enumerable.Range(0, 27).Select(i => (i < 8).ToString()).ToArray());
            return interop;
        }

        /// <summary>Calls the job as the host does; a message box or dialog it opens is closed and fails the test.</summary>
        private static object Call(object interop, string method, params string[] arguments)
        {
            string dialog = null;
            // A Windows Forms timer ticks only while this thread pumps messages, which happens
            // when the job opens a modal dialog. The timer then closes that dialog instead of
            // hanging the test.
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only forms owned by this thread are taken, and ToList copies the list
                    // because closing a form changes Application.OpenForms.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                    {
                        // The title and control texts form the failure message; if several forms
                        // open, the last one closed is reported.
                        dialog = open.Text + ": " + string.Join(" ", open.Controls.Cast<Control>().Select(c => c.Text));
                        open.Close();
                    }
                };
                timer.Start();
                object result = InteropHost.Program.Call(interop, method, arguments, out _, out _);
                // The message adds the interop object's ErrorText to whatever dialog was seen.
                Assert.True(dialog == null, dialog + " " + ErrorText(interop));
                return result;
            }
        }

        /// <summary>
        /// Read by reflection because the interop object is held as a plain object.
        /// </summary>
        private static string ErrorText(object interop) => (string)interop.GetType().GetProperty("ErrorText").GetValue(interop);

        [Fact]
        public void TokenAndVinLookupFillTheReportsVehicle()
        {
            object authentication = Create("DAT.Authentication");
            // A valid token is 32 lowercase hex characters.
            Assert.Matches("^[0-9a-f]{32}$", (string)Call(authentication, "GetToken"));

            object vinAbfrage = Create("DAT.VinAbfrage");
            Assert.Equal(true, Call(vinAbfrage, "Start", _id.ToString(), Vin, "REPAIR"));

            // The columns are joined with '|' so a single query and a single comparison check them
            // all.
            Assert.Equal(Vin + "|019990010010001|Testwerk|Kombi T|9999/001",
                Scalar("select FNR || '|' || EC || '|' || FFABRIKAT || '|' || FTYP || '|' || FKBA from T_GU_FZ where ID = :p0", _id));
            Assert.Equal("DE001|5010", Scalar("select DAT_CONTAINER || '|' || DAT_CONSTRUCTIONTIME from T_GU_FZ_DATVIN where GU_ID = :p0", _id));
            // The lookup result is also saved as DATVin.xml in the DAT subfolder of the report
            // folder.
            Assert.Contains(Vin, File.ReadAllText(_root + "G" + _id + "/DAT/DATVin.xml"));
        }

        [Fact]
        public void WrongPasswordGivesNoTokenButTheErrorText()
        {
            // Replaces the constructor's login before Create, so this object authenticates with
            // the wrong password.
            Login("Falsch-99!");
            object authentication = Create("DAT.Authentication");
            // A failed authentication returns an empty token and leaves the reason in ErrorText.
            Assert.Equal("", Call(authentication, "GetToken"));
            Assert.Contains("signature is not valid", ErrorText(authentication));
        }

        [Fact]
        public void ContractIsCreatedAndItsCalculationFetchedWithProtocol()
        {
            // The shop's DAT rates (address of the report): the transfer costs become the contract's repair position.
            Run("insert into T_GU_FZ (ID, GKZ, FNR, EC) values (:p0, 0, :p1, '019990010010001')", _id, Vin);
            Run("insert into T_ADR_LOHN_DAT (ID, NAME, MECHANIK_1, VERBRINGUNGSKOSTEN) values (:p0, 'Werkstatt', 98.50, 120)", _id);
            Run("insert into T_GU_ADR (GU_ID, ADR_ID, LFD) values (:p0, 1, :p0)", _id);
            object calculation = Create("DAT.CalculateProVorgang");

            // A positive contract id means success; on failure the assert shows ErrorText.
            int contract = (int)Call(calculation, "CreateContract", _id.ToString());
            Assert.True(contract > 0, ErrorText(calculation));
            Assert.Equal(contract, Convert.ToInt32(Scalar("select DATCONTRACT_ID from T_GU_GD where ID = :p0", _id)));

            Assert.Equal(true, Call(calculation, "GetCalculationWithProtocol", _id.ToString(), "Text", "true", "false", "true"));
            // NEBEN and REPKON both equal the 120 transfer costs from the rates row, while ERSATZ
            // stays at 0.
            Assert.Equal("120.00|0.00|120.00", Scalar("select NEBEN || '|' || ERSATZ || '|' || REPKON from T_GU_ERGEBNIS where ID = :p0", _id));
            string folder = _root + "G" + _id + "/";
            // A PDF file starts with the "%PDF" header.
            Assert.StartsWith("%PDF", File.ReadAllText(folder + "DATKalkulationsprotokoll.pdf"));
            Assert.Equal("DATKalkulationsprotokoll.pdf", Scalar("select DATEINAME from T_GU_DOKUMENTE where GU_ID = :p0 and GKZ = 'DATONLINE_KALKULATIONSPROTOKOLL'", _id));
            Assert.Contains("Summe netto 120.00", File.ReadAllText(folder + "DAT/DATKalk.txt"));
        }

        [Fact]
        public void ValuationImportKeepsTheResultsTaxRates()
        {
            // Tax rates present before the import; the import must leave 19 and 2.5 unchanged.
            Run("insert into T_GU_ERGEBNIS (ID, MWSTPROZ, DIFFSTPROZ) values (:p0, 19, 2.5)", _id);
            string file = _root + "DATBewertung.xml";
            Directory.CreateDirectory(_root);
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Dossiers xmlns=\"http://www.dat.de/vxs\"><Dossier><DossierId>4711</DossierId>" +
                "<Vehicle><DatECode>019990010010001</DatECode><Container>DE001</Container><ConstructionTime>5010</ConstructionTime></Vehicle>" +
                "<Valuation><SalesPriceGross>11900</SalesPriceGross></Valuation><VAT><VatType>regular</VatType></VAT></Dossier></Dossiers>");
            object valuation = Create("DAT.ValuateNGVorgang");

            Assert.Equal(true, Call(valuation, "ImportDossierFromFilename", _id.ToString(), file, "true"));
            // The net value comes from the gross price at the kept 19 percent rate: 11900 / 1.19 =
            // 10000.
            Assert.Equal("11900|10000|19|2.5", Scalar("select VWERTB || '|' || VWERTN || '|' || MWSTPROZ || '|' || DIFFSTPROZ from T_GU_ERGEBNIS where ID = :p0", _id));
        }
    }
}
