/*
 * Loads classes by name through InteropHost.Program and calls their methods with every argument
 * given as text, as the host does. Create builds an instance from a short or a namespace-prefixed
 * class name, and the constructor arguments are also text. Call invokes a method and hands back
 * its return value plus all argument values after the call, so out and ref results can be read by
 * parameter position. Run does the same from a command line: it writes "Result:", the out values
 * and ErrorText to a writer and returns an exit code. Tests that touch files work in new temporary
 * directories, and the database test removes its row in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DorleRix.Basis;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The interop jobs of 010 as the example host calls them: class by name, method, arguments as text.</summary>
    public class InteropTests
    {
        /// <summary>
        /// values holds the arguments as they are after the call, indexed like the method's
        /// parameters, so values[1] is what the second parameter ended with.
        /// </summary>
        private static object Call(object target, string method, out object[] values, params string[] arguments)
        {
            return InteropHost.Program.Call(target, method, arguments, out ParameterInfo[] _, out values);
        }

        private static object Call(object target, string method, params string[] arguments)
        {
            return Call(target, method, out object[] _, arguments);
        }

        private static string TempDirectory()
        {
            // Each call gives a new, empty directory under the temp path; the "N" format writes
            // the GUID as 32 hex digits without hyphens.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "interop-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        [Fact]
        public void HostPrintsResultOutValuesAndErrorText()
        {
            var output = new StringWriter();
            // A successful call exits with 0 and writes one line for the result and one for
            // ErrorText, where "(null)" stands for a null value.
            Assert.Equal(0, InteropHost.Program.Run(new[] { "CpBase64", "ToBase64", "Hallo" }, output));
            Assert.Equal("Result: SGFsbG8=" + Environment.NewLine + "ErrorText: (null)" + Environment.NewLine, output.ToString());

            output = new StringWriter();
            Assert.Equal(0, InteropHost.Program.Run(new[] { "Zip.CpZip", "GetFilenameFromArchive", "/nicht/da.zip" }, output));
            // A missing archive is not a host error: the exit code stays 0, the result is False,
            // the out parameter prints empty and ErrorText names the path.
            Assert.Contains("Result: False" + Environment.NewLine + "filenames: " + Environment.NewLine + "ErrorText: /nicht/da.zip", output.ToString());

            // Exit code 1 when no method name is given or the class cannot be found.
            Assert.Equal(1, InteropHost.Program.Run(new[] { "CpBase64" }, new StringWriter()));
            Assert.Equal(1, InteropHost.Program.Run(new[] { "KeineKlasse", "X" }, new StringWriter()));
        }

        [Fact]
        public void Base64RoundTripsStringAndFile()
        {
            // A name with a namespace prefix, "Base64.CpBase64", reaches the same class that Run
            // finds as "CpBase64".
            object base64 = InteropHost.Program.Create("Base64.CpBase64", new string[0]);
            // The umlauts check that text survives the trip into Base64 and back.
            Assert.Equal("Schaden äöü", Call(base64, "FromBase64", (string)Call(base64, "ToBase64", "Schaden äöü")));

            string file = Path.GetTempFileName();
            // The result comes back boxed, so it is compared with a boxed true.
            Assert.Equal(true, Call(base64, "SaveToBinaryFile", Convert.ToBase64String(new byte[] { 1, 2, 255 }), file));
            // The second argument is only a slot for the output: afterwards values[1] holds the
            // file's Base64 text, which must equal the encoding of the three bytes written.
            Assert.Equal(true, Call(base64, "FileToBase64", out object[] values, file, ""));
            Assert.Equal("AQL/", values[1]);
            File.Delete(file);
        }

        [Fact]
        public void ZipAddsDirectoryAndExtractsIt()
        {
            string source = TempDirectory(), target = TempDirectory(), archive = Path.Combine(TempDirectory(), "a.zip");
            File.WriteAllText(Path.Combine(source, "a.xml"), "<a/>");
            File.WriteAllText(Path.Combine(source, "b.txt"), "b");

            object zip = InteropHost.Program.Create("CpZip", new string[0]);
            Assert.Equal(true, Call(zip, "AddFilesFromDirectory", source, archive));
            Assert.Equal(true, Call(zip, "GetFilenameFromArchive", out object[] values, archive));
            // Names come back joined by ';' in archive order, so they are sorted before the
            // comparison.
            Assert.Equal(new[] { "a.xml", "b.txt" }, ((string)values[1]).Split(';').OrderBy(n => n));
            Assert.Equal(true, Call(zip, "ExtractFiles", archive, target));
            Assert.Equal("<a/>", File.ReadAllText(Path.Combine(target, "a.xml")));
        }

        [Fact]
        public void DeleteFileRemovesDirectoryTree()
        {
            string root = TempDirectory();
            Directory.CreateDirectory(Path.Combine(root, "a", "b"));
            File.WriteAllText(Path.Combine(root, "a", "b", "c.txt"), "c");
            File.WriteAllText(Path.Combine(root, "d.txt"), "d");

            object delete = InteropHost.Program.Create("Delete.DeleteFile", new string[0]);
            Assert.Equal(true, Call(delete, "DeleteCompleteDirectoryWithSubDirectories", root));
            // ErrorText is read by reflection; a successful delete leaves it as an empty string.
            Assert.Equal(string.Empty, delete.GetType().GetProperty("ErrorText").GetValue(delete));
            // Passes both when the root is gone and when it is left empty.
            Assert.Empty(Directory.Exists(root) ? Directory.GetFileSystemEntries(root) : new string[0]);
        }

        [Fact]
        public void FileVersionReadsBuiltAssembly()
        {
            object fileVersion = InteropHost.Program.Create("FileVersion", new string[0]);
            string npgsql = typeof(Npgsql.NpgsqlConnection).Assembly.Location;
            // Reads the file version of the Npgsql assembly the tests load, so the expected value
            // is tied to the referenced package.
            Assert.Equal("4.1.3.1", Call(fileVersion, "GetFileVersion", npgsql));
        }

        [Fact]
        public void CryptorHelperRoundTrips()
        {
            object cryptor = InteropHost.Program.Create("Cryptor.CryptorHelper", new string[0]);
            string crypted = (string)Call(cryptor, "Crypt", "SYSADM");
            Assert.NotEqual("SYSADM", crypted);
            Assert.Equal("SYSADM", Call(cryptor, "Decrypt", crypted));
            // SHA-256 gives 32 bytes, which is 64 characters when written as hex digits.
            Assert.Equal(64, ((string)Call(cryptor, "ConverToSha256", "SYSADM")).Length);
        }

        [Fact]
        public void UebernahmeOptionenAreKeptForTheDataSourceJobs()
        {
            // Constructor arguments as text: the test database name and "1".
            object optionen = InteropHost.Program.Create("Datenquellen.UebernahmeOptionen", new[] { TestDb.Name, "1" });
            string[] flags = new string[27];
            for (int i = 0; i < flags.Length; i++)
                flags[i] = (i % 2 == 0).ToString();
            Assert.Equal(true, Call(optionen, "SetDatenquelleUebernahmeOptionen", flags));

            // Reads the private options field to see what the method stored from the 27 flags.
            var saved = (LormeMex.Datenquellen.DatenquelleUebernahmeOptionen)optionen.GetType()
                .GetField("DatenquelleUebernahmeOptionen", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(optionen);
            Assert.True(saved.Fahrzeugdaten);
            Assert.False(saved.Fahrzeugdaten_AmtlichesKennzeichen);
            Assert.False(saved.Ausstattung);
            Assert.True(saved.VorschaedenBemerkungen);
            Assert.True(saved.Weitere_Farbe);
        }

        [Fact]
        public void ExportTexteWritesSshTextsToXml()
        {
            // A random TINR between 900000 and 989999 keeps this row apart from the others.
            int tinr = 900000 + new Random().Next(90000);
            using (var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name, "SYSADM", "SYSADM")))
            {
                engine.Connect();
                engine.Command.CommandText = "insert into T_SSHTEXTE (TINR, TENR, TITEL, TEXT, RTF) values (:p0, 1, :p1, :p2, '')";
                engine.ClearParameters();
                engine.AddParameter("p0", tinr);
                engine.AddParameter("p1", "Titel " + tinr);
                engine.AddParameter("p2", "Text " + tinr);
                engine.ExecuteNonQuery();
                try
                {
                    object texte = InteropHost.Program.Create("Export.Texte", new[] { TestDb.Name, "1" });
                    // On failure the message shows the job's ErrorText.
                    Assert.True((bool)Call(texte, "SshTexte"), (string)texte.GetType().GetProperty("ErrorText").GetValue(texte));
                    // The job writes TEXTESSH.xml into the current directory, which is why it is
                    // deleted here.
                    Assert.Contains("Text " + tinr, File.ReadAllText("TEXTESSH.xml"));
                    File.Delete("TEXTESSH.xml");
                }
                finally
                {
                    engine.Command.CommandText = "delete from T_SSHTEXTE where TINR = :p0";
                    engine.ClearParameters();
                    engine.AddParameter("p0", tinr);
                    engine.ExecuteNonQuery();
                }
            }
        }
    }
}
