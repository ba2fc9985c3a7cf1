/*
 * Reads and writes key=value entries in INI files through managed replacements for the kernel32
 * profile functions. Section and key names are matched case-insensitively. Every call reads the
 * whole file with Encoding.Default, and every write rewrites the whole file. Only the first
 * section with a matching name is searched or changed.
 */
using CombiPlusCore;
using System;
using System.Collections.Generic;
using System.IO;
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

        /// <summary>
        /// Sets ErrorText as a side effect when the name is empty or the file is missing.
        /// </summary>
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

        // Verwaltete Fassung der kernel32-Aufrufe (Sektionen und Schlüssel ohne Groß-/Kleinschreibung wie unter Windows).
        private static int GetPrivateProfileString(
            string section,   //sektion
            string key,       //entry key
            string defaultValue,        //standardwert
            StringBuilder retVal,    //gibt was zurück
            int size,        //int gibt die größe des eingabestrings wieder
            string filePath      //path
            )
        {
            string value = (defaultValue ?? string.Empty).TrimEnd(' ');
            bool inSection = false;
            // A missing file yields no lines, so the default value is returned.
            foreach (string line in File.Exists(filePath) ? File.ReadAllLines(filePath, Encoding.Default) : new string[0])
            {
                string name = SectionName(line);
                if (name != null)
                {
                    if (inSection)
                    {
                        // A header after the matching section ends the search, so a second section
                        // with the same name is never read.
                        break;
                    }

                    inSection = name.Equals(section, StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && KeyName(line) != null && KeyName(line).Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    // Everything after the first '=' is the value. Example: "Path=a=b" yields
                    // "a=b".
                    value = line.Substring(line.IndexOf('=') + 1).Trim();
                    // Matching surrounding quotes are removed. Example: "'abc'" becomes abc, while
                    // a lone or mismatched quote is kept.
                    if (value.Length > 1 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                    {
                        value = value.Substring(1, value.Length - 2);
                    }

                    break;
                }
            }

            retVal.Clear();
            // The result is cut to size - 1 characters, as with a Win32 buffer that holds a
            // terminator. With Read's 255 this allows at most 254 characters.
            retVal.Append(value.Substring(0, Math.Max(0, Math.Min(value.Length, size - 1))));
            return retVal.Length;
        }

        private static long WritePrivateProfileString(
            string section,
            string key,
            string value,
            string filePath)
        {
            // A null section writes nothing and reports failure with 0.
            if (section == null)
            {
                return 0;
            }

            List<string> lines = new List<string>(File.Exists(filePath) ? File.ReadAllLines(filePath, Encoding.Default) : new string[0]);
            // start is the section header line, end is the next header or the line count, and
            // keyLine is the first matching key inside the section.
            int start = -1, end = lines.Count, keyLine = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string name = SectionName(lines[i]);
                if (name != null && start >= 0)
                {
                    end = i;
                    break;
                }

                if (name != null && name.Equals(section, StringComparison.OrdinalIgnoreCase))
                {
                    start = i;
                }
                else if (start >= 0 && keyLine < 0 && key != null && key.Equals(KeyName(lines[i]), StringComparison.OrdinalIgnoreCase))
                {
                    keyLine = i;
                }
            }

            // A null key removes the whole section, including its header line.
            if (key == null)
            {
                if (start >= 0)
                {
                    lines.RemoveRange(start, end - start);
                }
            }
            else if (keyLine >= 0)
            {
                if (value == null)
                {
                    lines.RemoveAt(keyLine);
                }
                else
                {
                    // The line is rewritten as key=value, which drops any original spacing or
                    // quotes.
                    lines[keyLine] = key + "=" + value;
                }
            }
            else if (value != null)
            {
                // A missing section is appended at the end of the file.
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    start = lines.Count - 1;
                    end = lines.Count;
                }

                // Trailing blank lines are skipped so the new key follows the last entry. Example:
                // "[DB]","a=1","","[X]" gives end 3, then 2, and "b=2" is inserted before the
                // blank line.
                while (end - 1 > start && lines[end - 1].Trim().Length == 0)
                {
                    end--;
                }

                lines.Insert(end, key + "=" + value);
            }

            // Only an IOException becomes a 0 result; other exceptions, such as
            // UnauthorizedAccessException, reach the caller.
            try
            {
                File.WriteAllLines(filePath, lines, Encoding.Default);
                return 1;
            }
            catch (IOException)
            {
                return 0;
            }
        }

        private static string SectionName(string line)
        {
            line = line.Trim();
            if (!line.StartsWith("["))
            {
                return null;
            }

            int close = line.IndexOf(']');
            // A missing closing bracket is tolerated, and surrounding spaces are trimmed. Example:
            // "[ DB ]" becomes "DB".
            return (close < 0 ? line.Substring(1) : line.Substring(1, close - 1)).Trim();
        }

        private static string KeyName(string line)
        {
            int index = line.IndexOf('=');
            // A line without '=' is not a key line and yields null.
            return index < 0 ? null : line.Substring(0, index).Trim();
        }

        #endregion

        #region Lesen und Schreiben von INI-Dateien

        public string Read(string section, string key, string defaultValue = "")
        {
            int length = 255;   // Maximal-Länge ist 255 = die des StringBuilders
            StringBuilder returnValue = new StringBuilder(length);
            GetPrivateProfileString(section, key, defaultValue, returnValue, length, this._filename);
            return returnValue.ToString();
        }

        /// <summary>
        /// Returns false for a null section or when writing the file raises an IOException.
        /// </summary>
        public bool Write(string section, string key, string value)
        {
            long ret = WritePrivateProfileString(section, key, value, this._filename);
            return ret != 0;
        }

        #endregion
    }
}
