using CombiPlusCore;
using System.Runtime.InteropServices;
using System.Text;

namespace CombiPlusBasis.Ini
{
    public class IniFileHelper : ErrorTextBasis
    {
        private readonly string _filename;

        public IniFileHelper(string iniFilename)
        {
            _filename = iniFilename;
        }

        public bool CheckIniFile
        {
            get
            {
                if (string.IsNullOrEmpty(_filename))
                {
                    this.ErrorText = "Dateiname _filename ist leer.";
                    return false;
                }

                if (!System.IO.File.Exists(_filename))
                {
                    this.ErrorText = "Datei " + _filename + " konnte nicht gefunden werden.";
                    return false;
                }

                return true;
            }
        }

        #region DLL zum Lesen und Schreiben der Ini-Dateien

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(
            string section,   //sektion
            string key,       //entry key
            string defaultValue,        //standardwert
            StringBuilder retVal,    //gibt was zurück
            int size,        //int gibt die größe des eingabestrings wieder
            string filePath      //path
            );

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern long WritePrivateProfileString(
            string section,
            string key,
            string value,
            string filePath);

        #endregion

        #region Lesen und Schreiben von INI-Dateien

        public string Read(string section, string key, string defaultValue = "")
        {
            int length = 255;   // Maximal-Länge ist 255 = die des StringBuilders
            StringBuilder returnValue = new StringBuilder(length);
            GetPrivateProfileString(section, key, defaultValue, returnValue, length, this._filename);
            return returnValue.ToString();
        }

        public bool Write(string section, string key, string value)
        {
            long ret = WritePrivateProfileString(section, key, value, this._filename);
            return ret == 0;
        }

        #endregion
    }
}
