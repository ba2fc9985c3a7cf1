/*
 * Tests shared LormeMex parts directly against the test database: manual-calculation settings
 * import and export, text export, the classic XML round trip, photo compression, email through a
 * local SMTP listener, and the SQLBase session summary. Reports come from NewGutachten and are
 * removed by DeleteGutachten in finally blocks. Some tests create interop objects through
 * InteropHost as the host does, while others construct the classes directly. Several tests write
 * export files into the current directory and delete them at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using DorleRix.Basis;
using LormeMex.Export.ManuelleKalkulation;
using LormeMex.Foto;
using LormeMex.Mail;
using LormeMex.XmlExportImport;
using Xunit;
using static BackEnd.Tests.TestDb;

namespace BackEnd.Tests
{
    /// <summary>The common part of 005 LormeMex: settings and text export, XML exchange, photos, mail, server sessions.</summary>
    public class LormeMexCommonTests
    {
        private static readonly Random Ids = new Random();

        /// <summary>
        /// Uses a random id in 700000000..789999999; FPVERZ is an empty string when no folder is
        /// given.
        /// </summary>
        private static int NewGutachten(string verzeichnis = null)
        {
            int id = 700000000 + Ids.Next(90000000);
            Run("insert into T_GU_GD (ID, GNR) values (:p0, :p1)", id, "COMMON-" + id);
            Run("insert into T_GU_GD2 (ID, FPVERZ) values (:p0, :p1)", id, verzeichnis ?? string.Empty);
            return id;
        }

        private static void DeleteGutachten(int id)
        {
            // The vehicle and second report rows are removed by ID and the address links by GU_ID,
            // all before the T_GU_GD row itself.
            foreach (var table in new[] { "T_GU_FZ", "T_GU_GD2" })
                Run("delete from " + table + " where ID = :p0", id);
            Run("delete from T_GU_ADR where GU_ID = :p0", id);
            Run("delete from T_GU_GD where ID = :p0", id);
        }

        [Fact]
        public void ManuelleKalkulationExportAndImportBack()
        {
            // A random suffix makes this run's group name unique, so the queries below find only
            // its rows.
            string name = "COMMON-" + Ids.Next(1000000);
            var items = new ManKalkEinstItems();
            // Both parts share the same title and subtitle: the first has a price and a time, the
            // second a count of 2.
            items.Items.Add(new ManKalkEinstItem { Titel = "Tür " + name, Untertitel = "vorn", Name = "Scharnier", Preis = 12.5M, Zeit = 3M });
            items.Items.Add(new ManKalkEinstItem { Titel = "Tür " + name, Untertitel = "vorn", Name = "Dichtung", Anzahl = 2M });
            string source = Path.GetTempFileName();
            File.WriteAllText(source, CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToXmlText(items, true));

            // Earlier exports are removed, so after Export the first match is this run's file.
            foreach (var old in Directory.GetFiles(".", "*EinstellungenManuelleKalkulation_*.xml"))
                File.Delete(old);
            var working = new ManKalkEinstWorking(TestDb.Name);
            Assert.True(working.Import(source), working.ErrorText);
            Assert.True(working.Export(), working.ErrorText);
            string exported = Directory.GetFiles(".", "*EinstellungenManuelleKalkulation_*.xml")[0];
            string xml = File.ReadAllText(exported);
            // The export contains the "Beispiel" row alongside the imported group.
            Assert.Contains("Beispiel", xml);
            Assert.Contains("Tür " + name, xml);

            // Imported over the existing groups: their zones and parts go with them.
            Assert.True(working.Import(exported), working.ErrorText);
            // These counts cover the whole tables, so they hold only if the import leaves no zones
            // or parts from earlier data.
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from T_MK_ZONE")));
            Assert.Equal(3L, Convert.ToInt64(Scalar("select count(*) from T_MK_TEIL")));
            Assert.Equal(3L, Convert.ToInt64(Scalar("select count(*) from T_MK_TEIL t join T_MK_ZONE z on z.ID = t.ZONE_ID join T_MK_ART a on a.ID = z.ART_ID where a.NAME = :p0", "Tür " + name)));
            // The price of 12.5 survives the export and the second import.
            Assert.Equal(12.5M, Convert.ToDecimal(Scalar("select t.PREIS from T_MK_TEIL t join T_MK_ZONE z on z.ID = t.ZONE_ID join T_MK_ART a on a.ID = z.ART_ID where a.NAME = :p0 and t.NAME = 'Scharnier'", "Tür " + name)));
            File.Delete(source);
            File.Delete(exported);
        }

        [Fact]
        public void ManuelleKalkulationRefusesFileWithOnlyTheExample()
        {
            var items = new ManKalkEinstItems();
            // The file holds only the example row, with "Beispiel" as title, subtitle and name.
            items.Items.Add(new ManKalkEinstItem { Titel = "Beispiel", Untertitel = "Beispiel", Name = "Beispiel" });
            string source = Path.GetTempFileName();
            File.WriteAllText(source, CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToXmlText(items, true));

            var working = new ManKalkEinstWorking(TestDb.Name);
            Assert.False(working.Import(source));
            // Import refuses such a file and says why in ErrorText.
            Assert.Contains("nur einen Beispielsatz", working.ErrorText);
            File.Delete(source);
        }

        [Fact]
        public void ManuelleKalkulationImportsRowWithoutTitle()
        {
            string name = "MK-" + Ids.Next(1000000);
            var items = new ManKalkEinstItems();
            items.Items.Add(new ManKalkEinstItem { Titel = "Tür " + name, Untertitel = "vorn", Name = "Scharnier" });
            // A row without a title must still be imported; its part ends up under an ART row
            // whose NAME is null.
            items.Items.Add(new ManKalkEinstItem { Untertitel = "hinten", Name = name });
            string source = Path.GetTempFileName();
            File.WriteAllText(source, CombiPlusCore.XmlManipulation.XmlTransformation.TransformationToXmlText(items, true));

            var working = new ManKalkEinstWorking(TestDb.Name);
            Assert.True(working.Import(source), working.ErrorText);
            // The titled group is stored once, even though the untitled row follows it.
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from T_MK_ART where NAME = :p0", "Tür " + name)));
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from T_MK_TEIL t join T_MK_ZONE z on z.ID = t.ZONE_ID join T_MK_ART a on a.ID = z.ART_ID where a.NAME is null and t.NAME = :p0", name)));
            File.Delete(source);
        }

        [Fact]
        public void ExportTexteWritesTextsWithTitleForEmptyText()
        {
            // A random TINR keeps the two text rows apart from existing texts; the finally block
            // deletes them again.
            int tinr = 800000 + Ids.Next(100000);
            Run("insert into T_CPTEXTE (TINR, TENR, TITEL, TEXT, RTF) values (:p0, 1, :p1, :p2, '')", tinr, "Titel " + tinr, "Text " + tinr);
            // The second text is null; the export must still write the row, named by its title.
            Run("insert into T_CPTEXTE (TINR, TENR, TITEL, TEXT, RTF) values (:p0, 2, :p1, null, '')", tinr, "Nur Titel " + tinr);
            try
            {
                var export = new CombiPlusInterop.Export.Texte(TestDb.Name, 1);
                // CppTexte writes TEXTECPP.xml into the current directory, and the test deletes it
                // afterwards.
                Assert.True(export.CppTexte(), export.ErrorText);
                string xml = File.ReadAllText("TEXTECPP.xml");
                Assert.Contains("Text " + tinr, xml);
                Assert.Contains("<Name>Nur Titel " + tinr + "</Name>", xml);
                File.Delete("TEXTECPP.xml");
            }
            finally
            {
                Run("delete from T_CPTEXTE where TINR = :p0", tinr);
            }
        }

        [Fact]
        public void XmlExportIsReadBackByXmlImport()
        {
            // The source report gets full vehicle data, while the target has an empty vehicle row
            // for the import to fill.
            int from = NewGutachten(), to = NewGutachten();
            try
            {
                Run("insert into T_GU_FZ (ID, GKZ, FKZ, FFABRIKAT, KM_GESCHAETZT_WERT, KM_ANGEGEBEN_WERT) values (:p0, 0, 'HH-I 14', 'Opel', 50000, 52000)", from);
                Run("insert into T_GU_FZ (ID, GKZ) values (:p0, 0)", to);

                // The export returns the XML as a string, with nothing written to disk.
                string xml = new XmlExport(TestDb.Name, 1).CreateXmlClassicData(from);
                Assert.Contains("HH-I 14", xml);

                var import = new XmlImport(TestDb.Name, 1);
                // The XML is loaded into the other report, and the asserts read that report's
                // columns.
                Assert.True(import.LoadXmlToDatabase(to, xml), import.ErrorText);
                Assert.Equal("HH-I 14", Scalar("select FKZ from T_GU_FZ where ID = :p0", to));
                Assert.Equal("Opel", Scalar("select FFABRIKAT from T_GU_FZ where ID = :p0", to));
                // The estimated and the stated mileage each keep their own text field.
                Assert.Equal("50000", Scalar("select TACHO24 from T_GU_FZ where ID = :p0", to));
                Assert.Equal("52000", Scalar("select TACHO34 from T_GU_FZ where ID = :p0", to));
            }
            finally
            {
                DeleteGutachten(from);
                DeleteGutachten(to);
            }
        }

        [Fact]
        public void XmlExportOfAnUnreachableDatabaseGivesErrorText()
        {
            // With an unknown database name, the export returns an empty string and the error text
            // names the database.
            var export = new XmlExport("NOSUCHDB", 1);
            Assert.Equal(string.Empty, export.CreateXmlClassicData(1));
            Assert.Contains("NOSUCHDB", export.ErrorText);
        }

        [Fact]
        public void XmlImportRejectsXmlAgainstSchema()
        {
            var import = new XmlImport(TestDb.Name, 1);
            // An element the schema does not know fails validation, and the error text names the
            // element.
            Assert.False(import.ValidateImportXml("<DATA><UNBEKANNT>1</UNBEKANNT></DATA>"));
            Assert.Contains("UNBEKANNT", import.ErrorText);
        }

        [Fact]
        public void FotoCompressesOneImageAndKeepsTheOriginal()
        {
            // The trailing "/" lets file names be appended directly.
            string dir = Path.Combine(Path.GetTempPath(), "commonfoto" + Ids.Next(1000000)) + "/";
            Directory.CreateDirectory(dir);
            using (var bitmap = new Bitmap(800, 600))
                bitmap.Save(dir + "bild.jpg", ImageFormat.Jpeg);
            try
            {
                var foto = new CombiPlusInterop.Foto.FotoBearbeitung(TestDb.Name, 1);
                // Arguments are source, target, width 200 and 50. A result of 0 means success;
                // otherwise ErrorText explains the failure.
                Assert.True(foto.BildKomprimieren(dir + "bild.jpg", dir + "klein.jpg", 200, 50) == 0, foto.ErrorText);
                // The source file keeps its 800-pixel width; only the target is scaled.
                using (var original = Image.FromFile(dir + "bild.jpg"))
                    Assert.Equal(800, original.Width);
                using (var compressed = Image.FromFile(dir + "klein.jpg"))
                    Assert.Equal(200, compressed.Width);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void FotoMaskeCompressesJpgOfBothSpellings()
        {
            // The report's folder (FPVERZ) is rooted, so it wins over the photo folder of the settings.
            string dir = Path.Combine(Path.GetTempPath(), "commonfoto" + Ids.Next(1000000)) + "/";
            Directory.CreateDirectory(dir);
            // One lowercase and one uppercase JPEG extension, both of which must be compressed.
            foreach (var name in new[] { "foto1.jpg", "FOTO3.JPG" })
                using (var bitmap = new Bitmap(800, 600))
                    bitmap.Save(dir + name, ImageFormat.Jpeg);
            // FPVERZ is the absolute temp folder.
            int guId = NewGutachten(dir);
            // photo compression on (252), width 200 (244), quality 50 (246)
            Run("delete from T_EINST_INT where ID in (244, 246, 252)");
            // Deleting first lets the insert set all three values whether or not they existed.
            Run("insert into T_EINST_INT (ID, WERT) values (252, 1), (244, 200), (246, 50)");
            try
            {
                object foto = InteropHost.Program.Create("Foto.FotoBearbeitung", new[] { TestDb.Name, "1" });
                // MaskeFotoLoad returns 0 on success.
                Assert.Equal(0, InteropHost.Program.Call(foto, "MaskeFotoLoad", new[] { guId.ToString() }, out _, out _));
                foreach (var name in new[] { "foto1.jpg", "FOTO3.JPG" })
                {
                    using (var compressed = Image.FromFile(dir + name))
                        Assert.Equal(200, compressed.Width);
                    // The original is kept at full width in the "o/" subfolder, and a thumbnail is
                    // written to "b/".
                    using (var original = Image.FromFile(dir + "o/" + name))
                        Assert.Equal(800, original.Width);
                    Assert.True(File.Exists(dir + "b/" + name), name + " has no thumbnail");
                }
            }
            finally
            {
                // The three settings are deleted but not restored, so they stay absent after the
                // test.
                Run("delete from T_EINST_INT where ID in (244, 246, 252)");
                DeleteGutachten(guId);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void FotoUnknownGutachtenGivesMinus3()
        {
            var worker = new FotoBearbeitungWorker(TestDb.Name);
            // A negative report id that matches no report returns -3.
            Assert.Equal(-3, worker.CreateKomprimierteBilder(-5));
        }

        /// <summary>A one-message SMTP server on 127.0.0.1; returns the port and the transcript of the session.</summary>
        private static Task<string> SmtpServer(out int port)
        {
            // Port 0 lets the system choose a free port, which is then read back from the
            // endpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // On a thread-pool task, the server accepts exactly one client and returns the session
            // text as the task's result.
            return Task.Run(() =>
            {
                var transcript = new StringBuilder();
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream, Encoding.ASCII))
                using (var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                {
                    writer.WriteLine("220 localhost");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        transcript.AppendLine(line);
                        string command = line.ToUpperInvariant();
                        // EHLO or HELO gets 250; DATA gets 354, then lines are collected until the
                        // lone "." and answered with 250; QUIT gets 221 and ends the session;
                        // anything else gets 250.
                        if (command.StartsWith("EHLO") || command.StartsWith("HELO")) writer.WriteLine("250 localhost");
                        else if (command.StartsWith("DATA"))
                        {
                            writer.WriteLine("354 go on");
                            // Header and body lines go into the transcript, but the terminating
                            // "." does not.
                            while ((line = reader.ReadLine()) != null && line != ".")
                                transcript.AppendLine(line);
                            writer.WriteLine("250 queued");
                        }
                        else if (command.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                        else writer.WriteLine("250 ok");
                    }
                }
                // Stopping the listener frees the port once the single session ends.
                listener.Stop();
                return transcript.ToString();
            });
        }

        [Fact]
        public void EmailIsSentBySmtp()
        {
            // The server starts listening before the mail is sent, so the connection cannot be
            // refused.
            var server = SmtpServer(out int port);
            string attachment = Path.GetTempFileName();
            File.WriteAllText(attachment, "Gutachten 4711");

            // One object for every call, as the host calls it.
            object email = InteropHost.Program.Create("Email", new string[0]);
            // Arguments are passed as strings and converted by the host; the out values are
            // discarded.
            object Call(string method, params string[] arguments) => InteropHost.Program.Call(email, method, arguments, out ParameterInfo[] _, out object[] _);
            Call("AddRecipientFrom", "sv@example.org");
            // A semicolon-separated list must produce one RCPT TO per address.
            Call("AddRecipientTo", "kunde@example.org;werkstatt@example.org");
            Call("AddRecipientCc", "buero@example.org");
            Call("AddAttachment", attachment);
            // Host, port, a flag, empty user and password, subject, body, a second flag and the
            // client type name, all as strings.
            int result = (int)Call("SendMailSmtp", "127.0.0.1", port.ToString(), "false", "", "", "Gutachten 4711", "Anbei das Gutachten.", "false", "MailSmtpClient");

            // A nonzero result puts GetErrorText's message into the failure.
            Assert.True(result == 0, (string)Call("GetErrorText", result.ToString()));
            // Waits up to ten seconds for the session to reach QUIT and the task to finish.
            Assert.True(server.Wait(10000));
            File.Delete(attachment);
            string transcript = server.Result;
            Assert.Contains("MAIL FROM:<sv@example.org>", transcript);
            Assert.Contains("RCPT TO:<kunde@example.org>", transcript);
            Assert.Contains("RCPT TO:<werkstatt@example.org>", transcript);
            Assert.Contains("RCPT TO:<buero@example.org>", transcript);
            // The attachment appears base64 encoded, so the expected text is the encoding of its
            // content.
            Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("Gutachten 4711")), transcript);
            Assert.Contains("Subject: Gutachten 4711", transcript);
            Assert.Contains("Anbei das Gutachten.", transcript);
        }

        [Fact]
        public void EmailWithoutSenderIsNotSent()
        {
            var email = new CombiPlusInterop.Email();
            email.AddRecipientTo("kunde@example.org");
            // Without a sender, sending returns -2 before any connection is made.
            int result = email.SendMailSmtp("127.0.0.1", 25, false, "", "", "Betreff", "Text", false, EmailClientTypes.MailSmtpClient);
            Assert.Equal(-2, result);
            Assert.Contains("Absenders darf nicht leer sein", email.GetErrorText(result));
        }

        [Fact]
        public void EmailOverCdoFailsWithoutCdoHost()
        {
            var email = new CombiPlusInterop.Email();
            email.AddRecipientFrom("sv@example.org");
            email.AddRecipientTo("kunde@example.org");
            // The CDO client type returns -3 here, with a non-empty error text.
            int result = email.SendMailSmtp("127.0.0.1", 25, false, "", "", "Betreff", "Text", false, EmailClientTypes.MailSmtpCDO);
            Assert.Equal(-3, result);
            Assert.NotEmpty(email.GetErrorText(result));
        }

        [Fact]
        public void SqlBaseAdminListsTheSessionsOfTheDatabase()
        {
            // Opening a SYSADM connection first ensures the database has at least one open session
            // to report.
            using (var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name, "SYSADM", "SYSADM")))
            {
                engine.Connect();
                string summary = new CombiPlusInterop.SQLBaseAdmin("server1", TestDb.Name).CheckConnections();
                // The pattern accepts the singular sentence for one session or a count for
                // several.
                Assert.Matches("Es (ist eine Verbindung|sind [0-9]+ Verbindungen) zur Datenbank " + TestDb.Name + " offen", summary);
            }
        }
    }
}
