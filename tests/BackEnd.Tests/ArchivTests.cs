/*
 * Integration tests of the PRArchiv program. Each test instance seeds three reports with random
 * ids and points settings 105 and 106 at a temp folder that holds a photo folder and a PDF folder
 * for each report. The tests invoke the program's non-public static Main by reflection with
 * command-line style arguments, then check the XML written to the export folder and the rows and
 * folders that remain. The constructor saves the original setting values and Dispose restores
 * them, removes the seeded rows and deletes both folders. Sharing the "PDF folder setting"
 * collection keeps these tests from running in parallel with the other tests that change setting
 * 106.
 */
using System;
using System.IO;
using System.Reflection;
using DorleRix.Basis;
using Xunit;
using static BackEnd.Tests.TestDb;

namespace BackEnd.Tests
{
    /// <summary>
    /// PRArchiv (011) through its Main against the test database: an older (1901-01-10) and a newer
    /// (1901-03-10) report with status S, an older one with status S+1, end date 1901-02-01; photo and
    /// PDF folders (settings 105/106 + FPVERZ) under a temp folder; export folder relative, upper case.
    /// Needs MONO_IOMAP=all (the code builds paths with "\").
    /// </summary>
    [Collection("PDF folder setting")]
    public class ArchivTests : IDisposable
    {
        private static readonly Random Ids = new Random();
        private const string EndDatum = "1901-02-01";
        private readonly int _old, _new, _otherStatus, _status;
        private readonly string _root, _export;
        private readonly string[] _settings = new string[2];

        public ArchivTests()
        {
            // Multiplying by 3 gives each instance a block of three ids (old, old+1, old+2) that
            // cannot overlap another instance's block. For example, a draw of 5 gives 1120000015
            // to 1120000017, and a draw of 6 starts at 1120000018. The largest id, 1149999999,
            // still fits in an int.
            _old = 1120000000 + Ids.Next(10000000) * 3;
            _new = _old + 1;
            _otherStatus = _old + 2;
            // The status lies in 9000..9999; the other report uses status + 1, so the two statuses
            // always differ.
            _status = 9000 + Ids.Next(1000);
            // The trailing "/" lets later code append "FOTOS", "PDFS" and ids by plain
            // concatenation.
            _root = Path.Combine(Path.GetTempPath(), "archiv-" + _old) + "/";
            // A relative path, so the export folder is created under the current directory.
            _export = "ARCHIV" + _old;
            Directory.CreateDirectory(_export);
            // If a setup step throws, the catch runs Dispose to undo the earlier steps before
            // rethrowing, because a constructor that throws leaves no instance for xUnit to
            // dispose.
            using (var engine = Connect())
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    engine.ClearParameters();
                    engine.AddParameter("p0", 105 + i);
                    // The previous value is kept so Dispose can put it back. Deleting and then
                    // inserting sets the row whether or not it existed before.
                    _settings[i] = engine.ExecuteSingleQuery("select WERT from T_EINST_STR where ID = :p0");
                    Sql(engine, "delete from T_EINST_STR where ID = :p0", 105 + i);
                    Sql(engine, "insert into T_EINST_STR (ID, WERT) values (:p0, :p1)", 105 + i, _root + (i == 0 ? "FOTOS" : "PDFS"));
                }
                // Two reports fall before the end date and one after it; the older pair differs
                // only in status.
                Report(engine, _old, "1901-01-10", _status);
                Report(engine, _new, "1901-03-10", _status);
                Report(engine, _otherStatus, "1901-01-20", _status + 1);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            using (var engine = Connect())
            {
                // Rows are deleted in the reverse of their insert order, and deleting a missing
                // row is harmless, so this also works after a constructor that failed partway.
                foreach (int id in new[] { _old, _new, _otherStatus })
                {
                    Sql(engine, "delete from T_GU_ERGEBNIS_PLAUSIBILITAET where GU_ID = :p0", id);
                    Sql(engine, "delete from T_GU_GD2 where ID = :p0", id);
                    Sql(engine, "delete from T_GU_GD where ID = :p0", id);
                }
                for (int i = 0; i < 2; i++)
                {
                    Sql(engine, "delete from T_EINST_STR where ID = :p0", 105 + i);
                    // The setting is reinserted only if it originally had a non-empty value;
                    // otherwise the row stays absent.
                    if (!string.IsNullOrEmpty(_settings[i]))
                        Sql(engine, "insert into T_EINST_STR (ID, WERT) values (:p0, :p1)", 105 + i, _settings[i]);
                }
            }
            // The export folder always exists here, because the constructor creates it before
            // anything that can fail.
            Directory.Delete(_export, true);
            if (Directory.Exists(_root)) Directory.Delete(_root, true);
        }

        /// <summary>A report with its T_GU_GD2 row (FPVERZ = its id), a T_GU_ERGEBNIS_PLAUSIBILITAET child row and its two folders.</summary>
        private void Report(DatabaseEngine engine, int id, string datum, int status)
        {
            Sql(engine, "insert into T_GU_GD (ID, GNR, GDATUM, STAT_ID) values (:p0, :p1, :p2, :p3)", id, "G" + id, DateTime.Parse(datum), status);
            // FPVERZ equals the id, so each report's folders are <root>FOTOS/<id> and
            // <root>PDFS/<id>.
            Sql(engine, "insert into T_GU_GD2 (ID, FPVERZ) values (:p0, :p1)", id, id.ToString());
            Sql(engine, "insert into T_GU_ERGEBNIS_PLAUSIBILITAET (GU_ID) values (:p0)", id);
            // Each folder gets a small file, so removing it requires a recursive delete.
            foreach (var dir in new[] { "FOTOS/", "PDFS/" })
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(_root + dir + id).FullName, "a.txt"), "x");
        }

        /// <summary>Runs PRArchiv's Main and returns the exit code it sets.</summary>
        private static int Main(params string[] args)
        {
            var main = Assembly.Load("PRArchiv").GetType("PRArchiv.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // The exit code is reset before and after the call, so a value set by another run
            // cannot leak into this result or into later tests.
            Environment.ExitCode = 0;
            main.Invoke(null, new object[] { args });
            int code = Environment.ExitCode;
            Environment.ExitCode = 0;
            return code;
        }

        private static int Count(string table, string column, int id)
        {
            using (var engine = Connect())
            {
                engine.ClearParameters();
                engine.AddParameter("p0", id);
                // Table and column are interpolated into the SQL, so only this class's fixed names
                // are passed in; the id stays a parameter.
                return Convert.ToInt32(engine.ExecuteSingleQuery($"select count(*) from {table} where {column} = :p0"));
            }
        }

        /// <summary>
        /// Returns true while either folder still exists, so false means both are gone.
        /// </summary>
        private bool Folders(int id) => Directory.Exists(_root + "FOTOS/" + id) || Directory.Exists(_root + "PDFS/" + id);

        [Fact]
        public void XmlListsOlderReportsWithTheirFolders()
        {
            // The argument order is mode, end date, export folder and database name.
            Assert.Equal(0, Main("XML", EndDatum, _export, TestDb.Name));
            string xml = File.ReadAllText(Path.Combine(_export, "ARCHIV-" + EndDatum + ".XML"));
            Assert.Contains("<GUID>" + _old + "</GUID>", xml);
            // The report with the other status is listed as well, because XML mode does not filter
            // by status.
            Assert.Contains("<GUID>" + _otherStatus + "</GUID>", xml);
            Assert.DoesNotContain("<GUID>" + _new + "</GUID>", xml);
            // The expected folder joins the setting root and FPVERZ with a backslash.
            Assert.Contains("<FOTOORDNER>" + _root + "FOTOS\\" + _old + "</FOTOORDNER>", xml);
            Assert.Contains("<PDFORDNER>" + _root + "PDFS\\" + _old + "</PDFORDNER>", xml);
        }

        [Fact]
        public void DeleteRemovesFoldersAndRowsOfTheListedReports()
        {
            Assert.Equal(0, Main("XML", EndDatum, _export, TestDb.Name));
            // The XML run comes first; the reports expected to be removed are the ones that run
            // lists.
            Assert.Equal(0, Main("DELETE", EndDatum, _export, TestDb.Name));
            Assert.False(Folders(_old));
            Assert.Equal(0, Count("T_GU_GD", "ID", _old));
            Assert.Equal(0, Count("T_GU_ERGEBNIS_PLAUSIBILITAET", "GU_ID", _old));
            Assert.Equal(0, Count("T_GU_GD2", "ID", _old));
            Assert.True(Folders(_new));
            Assert.Equal(1, Count("T_GU_GD2", "ID", _new));
            Assert.Equal(1, Count("T_GU_GD", "ID", _new));
            Assert.Equal(1, Count("T_GU_ERGEBNIS_PLAUSIBILITAET", "GU_ID", _new));
        }

        [Fact]
        public void GuStatusListsOlderReportsWithThatStatus()
        {
            // GU_STATUS takes the status as a fourth argument, before the database name.
            Assert.Equal(0, Main("GU_STATUS", EndDatum, _export, _status.ToString(), TestDb.Name));
            // This file name carries the end date compacted to yyyyMMdd.
            string xml = File.ReadAllText(Path.Combine(_export, "GutachtenZumLoeschen-19010201.XML"));
            Assert.Contains("<GUID>" + _old + "</GUID>", xml);
            Assert.DoesNotContain("<GUID>" + _new + "</GUID>", xml);
            Assert.DoesNotContain("<GUID>" + _otherStatus + "</GUID>", xml);
        }

        [Fact]
        public void DeleteGuStatusRemovesOnlyReportsWithThatStatus()
        {
            Assert.Equal(0, Main("GU_STATUS", EndDatum, _export, _status.ToString(), TestDb.Name));
            Assert.Equal(0, Main("DELETE_GU_STATUS", EndDatum, _export, _status.ToString(), TestDb.Name));
            Assert.False(Folders(_old));
            Assert.Equal(0, Count("T_GU_GD", "ID", _old));
            Assert.Equal(0, Count("T_GU_ERGEBNIS_PLAUSIBILITAET", "GU_ID", _old));
            Assert.Equal(0, Count("T_GU_GD2", "ID", _old));
            // The report with the other status is older than the end date but must survive,
            // because its status does not match.
            Assert.True(Folders(_otherStatus));
            Assert.Equal(1, Count("T_GU_GD", "ID", _otherStatus));
            Assert.Equal(1, Count("T_GU_GD", "ID", _new));
        }

        [Fact]
        public void WrongArgumentCountGivesExitCode1()
        {
            // Each call has one argument fewer than its mode needs: four for XML, five for
            // GU_STATUS.
            Assert.Equal(1, Main("XML", EndDatum));
            Assert.Equal(1, Main("GU_STATUS", EndDatum, _export));
        }

        [Fact]
        public void DateNotInThePastGivesExitCode1AndNoFile()
        {
            // Today is not in the past, so the run fails. The export folder, created empty by the
            // constructor, must still be empty.
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Assert.Equal(1, Main("XML", today, _export, TestDb.Name));
            Assert.Empty(Directory.GetFiles(_export));
        }
    }
}
