/*
 * Loads the database name and the two passwords from the DATABASE section of PRSTART.EXE.INI into
 * a PrStartIniData. When the file is missing, the loader returns null and copies the helper's
 * ErrorText.
 */
using CombiPlusCore;

namespace CombiPlusBasis.Ini
{
    /// <summary>
    /// Lädt PRSTART.EXE.INI
    /// </summary>
    public class PrStartIniLoader : ErrorTextBasis
    {
        public PrStartIniData Load()
        {
            // The file is looked up in the process's current working directory, not in the
            // application directory.
            string curDirectory = System.Environment.CurrentDirectory;
            string filenameWithPath = curDirectory + "\\" + PrStartIniData.IniFilename;

            return Load(filenameWithPath);
        }

        public PrStartIniData Load(string iniFilename)
        {
            var helper = new IniFileHelper(iniFilename);
            if (!helper.CheckIniFile)
            {
                ErrorText = helper.ErrorText;
                return null;
            }

            // A missing key returns Read's default, so an absent entry becomes an empty string
            // rather than null.
            string DbName = helper.Read(PrStartIniData.IniSectionDb, PrStartIniData.IniKeyDbName);
            string DbPwd = helper.Read(PrStartIniData.IniSectionDb, PrStartIniData.IniKeyDbPwd);
            string DbPwdOld = helper.Read(PrStartIniData.IniSectionDb, PrStartIniData.IniKeyDbPwdOld);

            var iniData = new PrStartIniData() { DbName=DbName, DbPwd=DbPwd, DbPwdOld=DbPwdOld };
            return iniData;
        }
    }
}
