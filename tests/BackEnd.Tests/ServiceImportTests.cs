using System;
using System.IO;
using CombiPlusCore.XmlManipulation;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using LormeMex.Altedex;
using LormeMex.Audatex.AudapadWS;
using LormeMex.Datenquellen;
using LormeMex.Gtmotive;
using LormeMex.Schwacke;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The import jobs of 005's Audatex, Gtmotive, Schwacke and Altedex folders: each reads the file that the
    /// fetch job left in the report folder and writes the test database; no server is called.
    /// </summary>
    public class ServiceImportTests
    {
        private static readonly Random Ids = new Random();

        private static object Sql(string sql, params object[] values)
        {
            using (var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name, "SYSADM", "SYSADM")))
            {
                engine.Connect();
                engine.Command.CommandText = sql;
                engine.ClearParameters();
                for (int i = 0; i < values.Length; i++)
                    engine.AddParamter("p" + i, values[i]);
                return sql.StartsWith("select") ? engine.Command.ExecuteScalar() : engine.ExecuteNonQuery();
            }
        }

        /// <summary>A report with its vehicle, a login of the user for the interface and the report's
        /// subfolder; returns the report id and the subfolder (PDF folder of the settings + FPVERZ + sub).</summary>
        private static int NewGutachten(int userId, int schnittstelle, string sub, out string folder)
        {
            int id = 600000000 + Ids.Next(90000000);
            string root = Path.Combine(Path.GetTempPath(), "i17-" + id) + "/";
            Sql("insert into T_GU_GD (ID, GNR) values (:p0, :p1)", id, "I17-" + id);
            Sql("insert into T_GU_GD2 (ID, FPVERZ) values (:p0, :p1)", id, root);
            Sql("insert into T_GU_FZ (ID, GKZ) values (:p0, 0)", id);
            var login = new UserPasswordData { Pw1 = "user", Pw2 = "geheim", Pw3 = "4711" };
            Sql("insert into T_USER_PW (USER_ID, SCHNITTSTELLE, PW1, PW2, PW3) values (:p0, :p1, :p2, :p3, :p4)",
                userId, schnittstelle, login.CryptPw1, login.CryptPw2, login.CryptPw3);
            folder = (Sql("select WERT from T_EINST_STR where ID = 106") as string ?? string.Empty) + root + sub + "/";
            Directory.CreateDirectory(folder);
            return id;
        }

        /// <summary>Deletes the report's rows in every table that holds a GU_ID, its own rows and the login.</summary>
        private static void Delete(int id, int userId)
        {
            using (var engine = new DatabaseEngine(new DatabaseConnectionParams(TestDb.Name)))
            {
                engine.Connect();
                foreach (var table in engine.ExecuteQuery<SysTable>("select distinct TABLE_NAME as Name from information_schema.columns where COLUMN_NAME = 'gu_id' and TABLE_SCHEMA = 'public'"))
                {
                    engine.Command.CommandText = "delete from " + table.Name + " where GU_ID = " + id;
                    engine.ExecuteNonQuery();
                }
            }
            foreach (var table in new[] { "T_GU_FZ", "T_GU_ERGEBNIS", "T_GU_GD2", "T_GU_GD" })
                Sql("delete from " + table + " where ID = :p0", id);
            Sql("delete from T_USER_PW where USER_ID = :p0", userId);
            var root = Path.Combine(Path.GetTempPath(), "i17-" + id);
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        public class SysTable
        {
            public string Name { get; set; }
        }

        private static DatenquelleUebernahmeOptionen Fahrzeugdaten() => new DatenquelleUebernahmeOptionen
        {
            Fahrzeugdaten = true,
            Fahrzeugdaten_Identifikationsnummer = true,
            Fahrzeugdaten_AmtlichesKennzeichen = true
        };

        [Fact]
        public void GtmotiveSaveDataToVorgangTakesVehicleAndResult()
        {
            int userId = 9000 + Ids.Next(900000);
            int id = NewGutachten(userId, 13, "gtmotive", out string folder);
            try
            {
                Sql("delete from T_EINST_STR where ID in (1432, 1433)");
                Sql("insert into T_EINST_STR (ID, WERT) values (1432, 'gs'), (1433, 'gspw')");
                File.WriteAllText(folder + GtmotiveConstants.EstimateXml,
                    "<estimate><calculated><id>1</id></calculated>" +
                    "<vehicleInfo><vin><value>WGT17000000000001</value></vin><registrationNumber><value>HH-GT 17</value></registrationNumber></vehicleInfo>" +
                    "<result><parts><total>600</total></parts><taxBase>1000</taxBase></result></estimate>");

                var working = new GtmotiveWorkingWebservice(TestDb.Name, userId);
                bool ok = working.SaveDataToVorgang(id, Fahrzeugdaten());

                Assert.True(ok, working.ErrorText);
                Assert.Equal("WGT17000000000001", Sql("select FNR from T_GU_FZ where ID = :p0", id));
                Assert.Equal("HH-GT 17", Sql("select FKZ from T_GU_FZ where ID = :p0", id));
                Assert.Equal(1000M, Convert.ToDecimal(Sql("select REPKON from T_GU_ERGEBNIS where ID = :p0", id)));
            }
            finally
            {
                Sql("delete from T_EINST_STR where ID in (1432, 1433)");
                Delete(id, userId);
            }
        }
    }
}
