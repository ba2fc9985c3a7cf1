/*
 * Exposes the core crypto helpers as instance methods and reads the database name and passwords
 * from the start INI file. Each INI getter loads the file again, returns an empty string when
 * loading gives null, and decrypts stored passwords with Decrypt before returning them.
 */
using CombiPlusBasis.Ini;
using CombiPlusCore;

namespace CombiPlusInterop.Cryptor
{
    public class CryptorHelper
    {
        public string ConverToSha256(string input)
        {
            // Pure delegation to the static core helper of the same name; only the method names
            // here differ.
            return CombiPlusCore.CryptorHelper.ConverToSha256(input);
        }

        public string Crypt(string input)
        {
            return CombiPlusCore.CryptorHelper.CryptRijndael(input);
        }

        public string Decrypt(string input)
        {
            return CombiPlusCore.CryptorHelper.DecryptRijndael(input);
        }

        public string GetDbNameFromIni()
        {
            var data = new PrStartIniLoader().Load();
            if (data != null)
            {
                return data.DbName;
            }
            else
            {
                return string.Empty;
            }
        }

        public string GetDbPwdFromIni()
        {
            var data = new PrStartIniLoader().Load();
            if (data != null)
            {
                // The INI holds the password in encrypted form, so it is decrypted before it is
                // returned.
                return Decrypt(data.DbPwd);
            }
            else
            {
                return string.Empty;
            }
        }

        public string GetDbPwdOldFromIni()
        {
            var data = new PrStartIniLoader().Load();
            if (data != null)
            {
                return Decrypt(data.DbPwdOld);
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
