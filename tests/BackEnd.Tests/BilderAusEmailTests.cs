/*
 * Tests the picture-removal tool in two ways: the RTF helper is called directly, and private job
 * methods of the VerlaufAnzeigen form run by reflection against the test database. Each database
 * test inserts report rows into T_GU_GD with random ids and dates in 1913, then adds mail or
 * long-text rows for them. It runs the job, checks the tables and the form's log or output box,
 * and deletes its rows in a finally block. RunJob drives the job's modal choice dialog through a
 * WinForms timer and turns any other window into a failed assert.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorleRix.Basis;
using DorleRix.Enums;
using PRBilderAusEmailEntfernen;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The maintenance tool 009 (PRBilderAusEmailEntfernen): its jobs run through the form against the test database.</summary>
    public class BilderAusEmailTests
    {
        /// <summary>
        /// Holds three \pict groups but counts as two pictures. The \*\shppict group and its
        /// \nonshppict fallback together count once. The escaped braces around Kunde are text and
        /// must survive the removal.
        /// </summary>
        private const string Rtf = @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 Hallo \{Kunde\} {\pict\pngblip\picw10\pich10 89504e47}"
            + @" und {\*\shppict{\pict\pngblip 89504e47}}{\nonshppict{\pict\wmetafile8 0100}} Welt\par}";

        /// <summary>
        /// Shared by NewGutachten to pick report ids.
        /// </summary>
        private static readonly Random Ids = new Random();

        [Fact]
        public void RtfPicturesCountedAndRemoved()
        {
            Assert.Equal(2, RtfTextBildEntfernen.GetCountPictures(Rtf));
            string text = RtfTextBildEntfernen.Prozess(Rtf);
            // Each picture group is cut out whole and the spaces around it stay, so two spaces
            // remain before and after und.
            Assert.Equal(@"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 Hallo \{Kunde\}  und  Welt\par}", text);
            Assert.Equal(0, RtfTextBildEntfernen.GetCountPictures(text));
        }

        [Fact]
        public void OleObjectWithBinaryPictureRemovedWhole()
        {
            // the 3 bytes after \bin3 hold braces, which are data, not groups
            string rtf = @"{\rtf1 A{\object\objemb{\*\objdata 0102}{\result{\pict\bin3 }{x}}}B}";
            Assert.Equal(1, RtfTextBildEntfernen.GetCountPictures(rtf));
            // The whole \object group goes, \objdata and \result included, and the one \pict
            // inside it is the single picture counted.
            Assert.Equal(@"{\rtf1 AB}", RtfTextBildEntfernen.Prozess(rtf));
        }

        [Fact]
        public void EmailJobRemovesPictures()
        {
            using (var engine = Connect())
            {
                int guId = NewGutachten(engine, new DateTime(1913, 1, 1));
                try
                {
                    Sql(engine, "insert into T_MAILCOMLS (GU_ID, COM_ID, M_TEXT) values (:pID, 1, :pTEXT)", guId, Rtf);
                    var form = NewForm();
                    RunJob(form, "StartDeleteBilderAusEmail", null);

                    engine.ClearParameters();
                    engine.AddParameter("pID", guId);
                    string text = engine.ExecuteSingleQuery("select M_TEXT from T_MAILCOMLS where GU_ID = :pID");
                    // The job's stored text must equal the helper's direct result for the same
                    // input.
                    Assert.Equal(RtfTextBildEntfernen.Prozess(Rtf), text);
                    string log = LogText(form);
                    // The form writes the database name upper-cased; NewForm set it to
                    // TestDb.Name.
                    Assert.Contains("Start für die Datenbank: " + TestDb.Name.ToUpper(), log);
                    Assert.Contains("Die Bearbeitung wurde beendet.", log);
                }
                finally
                {
                    Sql(engine, "delete from T_MAILCOMLS where GU_ID = :pID", guId, null);
                    Sql(engine, "delete from T_GU_GD where ID = :pID", guId, null);
                }
            }
        }

        [Fact]
        public void LetterCheckCountsEachReportsPicturesOnce()
        {
            using (var engine = Connect())
            {
                int twoLetters = NewGutachten(engine, new DateTime(1913, 2, 1));
                int oneLetter = NewGutachten(engine, new DateTime(1913, 2, 1));
                // The GKZ value is the member name of LongTextKennzeichen.Schreiben, as format G
                // gives it.
                string gkz = LongTextKennzeichen.Schreiben.ToString("G");
                try
                {
                    Sql(engine, "insert into T_GU_LT (GU_ID, GKZ, ZEILE, LTEXT) values (:pID, '" + gkz + "', 1, :pTEXT)", twoLetters, Rtf);
                    Sql(engine, "insert into T_GU_LT (GU_ID, GKZ, ZEILE, LTEXT) values (:pID, '" + gkz + "', 2, :pTEXT)", twoLetters, Rtf);
                    Sql(engine, "insert into T_GU_LT (GU_ID, GKZ, ZEILE, LTEXT) values (:pID, '" + gkz + "', 1, :pTEXT)", oneLetter, Rtf);
                    var form = NewForm();
                    RunJob(form, "StartBilderInSchreibenPruefen", null);

                    // whichever report comes last in the key list is counted too
                    string log = LogText(form);
                    // Each row holds the two pictures of Rtf, and counts are summed per report.
                    // Two rows therefore give 4 and one row gives 2.
                    Assert.Contains("Gu-Nr.: \"T13-" + twoLetters + "\"; Anzahl Bilder in Schreiben: 4", log);
                    Assert.Contains("Gu-Nr.: \"T13-" + oneLetter + "\"; Anzahl Bilder in Schreiben: 2", log);
                }
                finally
                {
                    foreach (int id in new[] { twoLetters, oneLetter })
                    {
                        Sql(engine, "delete from T_GU_LT where GU_ID = :pID", id, null);
                        Sql(engine, "delete from T_GU_GD where ID = :pID", id, null);
                    }
                }
            }
        }

        [Fact]
        public void LongTextDeleteByKindAndRange()
        {
            using (var engine = Connect())
            {
                int inRange = NewGutachten(engine, new DateTime(1913, 3, 1));
                int outOfRange = NewGutachten(engine, new DateTime(1913, 9, 1));
                try
                {
                    foreach (int id in new[] { inRange, outOfRange })
                    {
                        Sql(engine, "insert into T_GU_LT (GU_ID, GKZ, ZEILE, LTEXT) values (:pID, 'KalkRTF', 1, :pTEXT)", id, "kalk");
                        Sql(engine, "insert into T_GU_LT (GU_ID, GKZ, ZEILE, LTEXT) values (:pID, 'Restwert', 3, :pTEXT)", id, "rw");
                    }

                    var form = NewForm();
                    // Picks the first kind in cmbShowName and the range 1 January to 30 June 1913,
                    // then saves. The asserts expect that first kind to be KalkRTF: only the
                    // in-range KalkRTF row goes, while Restwert rows and the September report
                    // stay.
                    RunJob(form, "StartDeleteFromLongText", dialog =>
                    {
                        ((ComboBox)dialog.Controls.Find("cmbShowName", true)[0]).SelectedIndex = 0;
                        ((DateTimePicker)dialog.Controls.Find("dtpVon", true)[0]).Value = new DateTime(1913, 1, 1);
                        ((DateTimePicker)dialog.Controls.Find("dtpBis", true)[0]).Value = new DateTime(1913, 6, 30);
                        ((Button)dialog.Controls.Find("buttonToolbar_Save1", true)[0]).PerformClick();
                    });

                    Assert.Equal(0, Count(engine, inRange, "KalkRTF"));
                    Assert.Equal(1, Count(engine, inRange, "Restwert"));
                    Assert.Equal(1, Count(engine, outOfRange, "KalkRTF"));
                    Assert.Contains("Löschen wurde beendet.", LogText(form));
                }
                finally
                {
                    foreach (int id in new[] { inRange, outOfRange })
                    {
                        Sql(engine, "delete from T_GU_LT where GU_ID = :pID", id, null);
                        Sql(engine, "delete from T_GU_GD where ID = :pID", id, null);
                    }
                }
            }
        }

        [Fact]
        public void CancelledChoiceDeletesNothing()
        {
            using (var engine = Connect())
            {
                int guId = NewGutachten(engine, new DateTime(1913, 4, 1));
                try
                {
                    Sql(engine, "insert into T_GU_LT (GU_ID, GKZ, ZEILE, LTEXT) values (:pID, 'KalkRTF', 1, :pTEXT)", guId, "kalk");
                    var form = NewForm();
                    // Closing the dialog instead of saving must end the job with a cancel message
                    // and no deletes.
                    RunJob(form, "StartDeleteFromLongText", dialog => ((Button)dialog.Controls.Find("buttonToolbar_Close1", true)[0]).PerformClick());

                    // This message is read from the form's output box, not from the log file.
                    Assert.Contains("Auswahl Datum abgebrochen.", form.Controls.Find("rtbAusgabe", true)[0].Text);
                    Assert.Equal(1, Count(engine, guId, "KalkRTF"));
                }
                finally
                {
                    Sql(engine, "delete from T_GU_LT where GU_ID = :pID", guId, null);
                    Sql(engine, "delete from T_GU_GD where ID = :pID", guId, null);
                }
            }
        }

        private static DatabaseEngine Connect()
        {
            // Each test opens its own connection to TestDb.Name with the fixed test user, and its
            // using block disposes it.
            var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name, "SYSADM", "SYSADM"));
            engine.Connect();
            return engine;
        }

        private static int NewGutachten(DatabaseEngine engine, DateTime datum)
        {
            // Next(80000000) gives 0 to 79999999, so ids run from 910000000 to 989999999, and a
            // GNR looks like T13-910000123.
            int id = 910000000 + Ids.Next(80000000);
            engine.ClearParameters();
            engine.AddParameter("pID", id);
            engine.AddParameter("pGNR", "T13-" + id);
            engine.AddParameter("pGDATUM", datum);
            engine.Command.CommandText = "insert into T_GU_GD (ID, GNR, GDATUM) values (:pID, :pGNR, :pGDATUM)";
            engine.ExecuteNonQuery();
            return id;
        }

        private static void Sql(DatabaseEngine engine, string sql, int id, string text)
        {
            engine.ClearParameters();
            engine.AddParameter("pID", id);
            // Delete statements pass null text because they have no :pTEXT, so no unused parameter
            // is bound.
            if (text != null)
            {
                engine.AddParameter("pTEXT", text);
            }
            engine.Command.CommandText = sql;
            engine.ExecuteNonQuery();
        }

        private static int Count(DatabaseEngine engine, int guId, string gkz)
        {
            engine.ClearParameters();
            engine.AddParameter("pID", guId);
            engine.AddParameter("pGKZ", gkz);
            return engine.ExecuteSingleQuery<int>("select count(*) from T_GU_LT where GU_ID = :pID and GKZ = :pGKZ");
        }

        private static VerlaufAnzeigen NewForm()
        {
            var form = new VerlaufAnzeigen();
            // Sets the private _dbName by reflection so the form names the test database, as the
            // log check in EmailJobRemovesPictures shows.
            typeof(VerlaufAnzeigen).GetField("_dbName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, TestDb.Name);
            return form;
        }

        /// <summary>
        /// Runs a job method of the form on this thread. The choice dialog it opens is filled in by
        /// <paramref name="choose"/>; any other window that opens (an error box) fails the test.
        /// </summary>
        private static void RunJob(VerlaufAnzeigen form, string job, Action<Form> choose)
        {
            // Filled in by the timer tick when a stray window appears, and checked only after the
            // job returns, so the assert fails on the test thread and not inside the tick.
            string unexpected = null;
            // A WinForms timer ticks through this thread's message loop. Since the job runs
            // synchronously here, ticks arrive only while the job pumps messages, such as in the
            // modal loop of a dialog it shows.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.InvokeRequired)
                    {
                        continue; // a form of another test's thread
                    }
                    // One window is handled per tick. With choose null, the choice dialog falls
                    // through to the next check and counts as unexpected.
                    if (open is LongTextGkzChoice && choose != null)
                    {
                        choose(open);
                        return;
                    }
                    if (!(open is VerlaufAnzeigen))
                    {
                        // Records the window title and its controls' texts, such as an error
                        // message, then closes the window so the job's modal call returns and the
                        // job can finish.
                        unexpected = open.Text + ": " + string.Join(" ", open.Controls.Cast<Control>().Select(c => c.Text));
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                // Finds the private job by name; an exception thrown by the job reaches the test
                // wrapped in a TargetInvocationException.
                typeof(VerlaufAnzeigen).GetMethod(job, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            }
            finally
            {
                // Disposing stops the timer so it cannot tick during later tests on this thread.
                timer.Dispose();
            }
            Assert.Null(unexpected);
        }

        private static string LogText(VerlaufAnzeigen form)
        {
            var logging = (CombiPlusBasis.Common.Logging)typeof(VerlaufAnzeigen).GetField("_logging", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // The folder and file name are joined without a separator, so LogVerzeichnis must
            // already end in one.
            return File.ReadAllText(logging.LogVerzeichnis + logging.LogFilename);
        }
    }
}
