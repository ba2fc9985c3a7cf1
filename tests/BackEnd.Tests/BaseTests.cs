/*
 * Tests string encryption and decryption, reading the start INI file, writing INI keys, saving a
 * SalCDK class outline and reading the XML config file. The file tests write a file, run the code
 * on it, check the result and delete the file in a finally block, so it is removed even when an
 * assert fails.
 */
using System;
using System.IO;
using System.Linq;
using CombiPlusBasis.Configuration;
using CombiPlusBasis.Ini;
using CombiPlusCore;
using SalCDK;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>The base parts 001, 002 and 012: crypto, INI and config files, SalCDK outline.</summary>
    public class BaseTests
    {
        /// <summary>
        /// Returns a unique .ini path in the temp folder. With null content no file is created,
        /// which the missing-file and SalCDK tests rely on.
        /// </summary>
        private static string TempFile(string content)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            if (content != null)
                File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void RijndaelRoundTrip()
        {
            string crypted = "Passwort ÄÖÜ 123".ToCrypt();
            Assert.NotEqual("Passwort ÄÖÜ 123", crypted);
            Assert.Equal("Passwort ÄÖÜ 123", crypted.ToDecrypt());
        }

        [Fact]
        public void DecryptKeepsTextThatIsNoCipher()
        {
            // Input that is not a cipher comes back unchanged rather than raising an error.
            Assert.Equal("kein base64!", "kein base64!".ToDecrypt());
        }

        [Fact]
        public void PrStartIniLoaderReadsKeysOfRealIniFile()
        {
            // The DbName under [Other] must be ignored. The loader takes the [database] section,
            // matches dbname regardless of case, trims the spaces around the value and drops the
            // quotes around DBPWD.
            string path = TempFile("[Other]\r\nDbName=FALSCH\r\n[database]\r\n dbname = CPDB \r\nDBPWD=\"geheim\"\r\n");
            try
            {
                PrStartIniData data = new PrStartIniLoader().Load(path);
                Assert.Equal("CPDB", data.DbName);
                Assert.Equal("geheim", data.DbPwd);
                // A key missing from the file reads as an empty string, not null.
                Assert.Equal(string.Empty, data.DbPwdOld);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PrStartIniLoaderWithoutFileGivesNullAndError()
        {
            var loader = new PrStartIniLoader();
            Assert.Null(loader.Load(TempFile(null)));
            Assert.Contains("konnte nicht gefunden werden", loader.ErrorText);
        }

        [Fact]
        public void IniWriteReplacesKeyAndAddsNewOnesToTheirSection()
        {
            string path = TempFile("[Window]\r\nFontSize=0\r\n\r\n[Color]\r\nForm=1\r\n");
            try
            {
                var helper = new IniFileHelper(path);
                // Section and key match regardless of case. A replaced line takes the key as the
                // caller spelled it (fontsize=800), while a new key goes at the end of its own
                // section, before the blank line that precedes [Color], as the final line check
                // shows.
                Assert.True(helper.Write("WINDOW", "fontsize", "800"));
                Assert.True(helper.Write("Window", "MdiBreite", "1024"));
                Assert.Equal("800", helper.Read("Window", "FontSize"));
                Assert.Equal("1024", helper.Read("window", "mdibreite"));
                // A key absent from the section gives back the default passed in.
                Assert.Equal("default", helper.Read("Color", "Toolbar", "default"));
                Assert.Equal(new[] { "[Window]", "fontsize=800", "MdiBreite=1024", "", "[Color]", "Form=1" }, File.ReadAllLines(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SalClassWrittenToFileGivesOutline()
        {
            var cls = new CSalClass("cVorgang");
            cls.AddLocalVariable(new CSalVariable("nId", SalDataType.Number, false));
            var fcn = new CSalFunction("GetId", new CSalVariable("nRet", SalDataType.Number, false));
            fcn.AddLine("Return nId", 0);
            cls.AddFunction(fcn);
            var global = new CSalFunction("Init", null);
            var file = new CSalFile(TempFile(null)) { Dynalib = true };
            file.AddClass(cls);
            file.AddFunction(global);
            file.AddConstant(new CSalConstant("VERSION", "1.0", SalDataType.String));
            try
            {
                file.Save();
                string[] lines = File.ReadAllLines(file.FileName);
                // With Dynalib set, the global function line carries the exported marker.
                // Constants sit at level 4 and global functions at level 3.
                Assert.Contains(".head 4 -  String: VERSION = \"1.0\"", lines);
                Assert.Contains(".head 3 +  Function: Init   ! __exported", lines);
                // Takes the lines after the Class Definitions heading up to the next level-1
                // heading, so the class asserts look only inside that block. There the class is at
                // level 3, its members at 5 and function body lines at 7.
                string[] classLines = lines.SkipWhile(l => l != ".head 2 +  Class Definitions").Skip(1).TakeWhile(l => !l.StartsWith(".head 1")).ToArray();
                Assert.Equal(".head 3 +  Functional Class: cVorgang", classLines[0]);
                Assert.Contains(".head 5 -  Number: nId", classLines);
                Assert.Contains(".head 5 +  Function: GetId", classLines);
                Assert.Contains(".head 7 -  Return nId", classLines);
            }
            finally
            {
                File.Delete(file.FileName);
            }
        }

        [Fact]
        public void ConfigLoaderReadsValuesAndAddsMissingKeys()
        {
            // ConfigLoader reads its file from the assembly's folder under the fixed name, so the
            // test writes it there and deletes it afterwards.
            string path = Path.Combine(Path.GetDirectoryName(typeof(ConfigLoader).Assembly.Location), ConfigData.CONFIG_FILENAME);
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<configuration>\r\n  <appSettings>\r\n"
                + "    <add key=\"DAT.RequestLogging\" value=\"j\" />\r\n"
                + "    <!-- DAT online: valuateExpert, Fahrzeugsuche für die Bewertung (J/N) -->\r\n"
                + "    <add key=\"DAT.ValuateNG_VehicleSearch\" value=\"J\" />\r\n  </appSettings>\r\n</configuration>\r\n");
            try
            {
                var loader = new ConfigLoader();
                ConfigData data = loader.ReadConfigFile();
                Assert.True(string.IsNullOrEmpty(loader.ErrorText), loader.ErrorText);
                // A lowercase j reads as true, and the BVSK key, absent from the file, reads as
                // false.
                Assert.True(data.Dat_RequestLogging);
                Assert.False(data.Bvsk_RequestLogging);

                string text = File.ReadAllText(path);
                // Reading rewrites the file. The missing BVSK key is added with value N, and the
                // unknown ValuateNG key is dropped together with its comment, which also names
                // ValuateNG.
                Assert.Contains("<add key=\"BVSK.RequestLogging\" value=\"N\" />", text);
                Assert.DoesNotContain("ValuateNG", text);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
