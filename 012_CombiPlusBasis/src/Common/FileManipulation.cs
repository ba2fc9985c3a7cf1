/*
 * Provides static helpers for file-system chores: deleting whole directory trees, deleting files
 * by age, building time-stamped file names, writing base64 or raw bytes to text or binary files,
 * reading files back, copying and deleting single files, and listing files by pattern. Several
 * methods report failures as text instead of throwing, either through an out parameter or as a
 * returned string that is empty on success. A recursive removal starts in
 * DeleteCompleteDirectoryWithSubDirectories, which clears the files first and then calls
 * DeleteDirectories. DeleteDirectories calls back into DeleteCompleteDirectoryWithSubDirectories
 * for each child directory, so the two recurse into each other down the tree.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Log = CombiPlusBasis.Common.Logging;
using CombiPlusCore;

namespace CombiPlusBasis.Common
{
    public static class FileManipulation
    {

        private const string OPERATION_DirNotExist = "Verzeichnis konnte nicht gefunden werden";
        private const string OPERATION_DirNotEmpty = "Verzeichnis ist nicht leer";
        private const string OPERATION_Success = "erfolgreich";
        private const string OPERATION_Failed = "fehlgeschlagen";

        /// <summary>
        /// Löscht alle Dateien und Unterverzeichnisse in einem Verzeichnis sowie das Verzeichnis selbst
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        public static bool DeleteCompleteDirectoryWithSubDirectories(string directoryPath, out string errorText)
        {
            // errorText starts empty, so the caller gets an empty string when both steps succeed
            // and no exception occurs.
            errorText = string.Empty;

            var sb = new StringBuilder();
            bool successDeleteFiles = false;
            bool successDeleteDirectories = false;
            try
            {
                // --- Dateien löschen -------------------

                successDeleteFiles = DeleteFilesFromDirectory(directoryPath, -1, out errorText);
                // Days = -1 deletes every file regardless of age. A failure here is only recorded,
                // and directory removal is still attempted.
                if (!successDeleteFiles)
                {
                    // errorText is the out parameter of the next call as well, so its text must be
                    // copied into sb before DeleteDirectories overwrites it.
                    sb.AppendLine(errorText);
                }

                // --- Verzeichnisse löschen -------------

                successDeleteDirectories = DeleteDirectories(directoryPath, out errorText);
                if (!successDeleteDirectories)
                {
                    sb.AppendLine(errorText);
                }
            }
            catch (Exception ex)
            {
                // Example: for a missing directory, DeleteFilesFromDirectory returns true, but
                // Directory.GetDirectories inside DeleteDirectories throws
                // DirectoryNotFoundException, which lands here. The method then returns false,
                // because successDeleteDirectories stays false.
                sb.AppendLine("\"" + directoryPath + "\": " + ex.GetExceptionText());
            }
            // Collected messages replace errorText only when something failed; otherwise errorText
            // keeps the value last written by DeleteDirectories.
            if (sb.Length > 0)
            {
                errorText = sb.ToString();
            }

            // True only when both the file step and the directory step reported success; an
            // exception in either step leaves at least one flag false.
            return successDeleteFiles & successDeleteDirectories;
        }

        /// <summary>
        /// Only the root part of the path (for example the drive "X:\" of "X:\data\in") is checked,
        /// not the full directory. Null or empty input returns false with an explanatory error
        /// text.
        /// </summary>
        public static bool RootExists(string directoryPath, out string errorText)
        {
            errorText = string.Empty;
            bool exists = false;
            if (!string.IsNullOrEmpty(directoryPath))
            {
                string root = Path.GetPathRoot(directoryPath);
                if (Directory.Exists(root))
                {
                    exists = true;
                }
                else errorText = "\"" + directoryPath + "\": Laufwerk \"" + root + "\" ist nicht vorhanden";
            }
            else
            {
                errorText = "Kein Pfad zur Kontrolle";
            }
            return exists;
        }

        public static bool DirectoryExists(string directoryPath)
        {
            return Directory.Exists(directoryPath);
        }

        public static bool FileExists(string filename)
        {
            return System.IO.File.Exists(filename);
        }

        /// <summary>
        /// The parts are concatenated directly, so path must already end with a separator. Example:
        /// path "C:\Logs\" with "report.txt" and the defaults gives
        /// "C:\Logs\report_yyyyMMdd-HHmmss.txt", filled from the local clock. With shortDatetime it
        /// gives "C:\Logs\report_yyyyMMdd.txt".
        /// </summary>
        public static string CreateFileName(string path, string filename, bool withDateitime = true, bool shortDatetime=false)
        {
            // A null or empty file name yields an empty string instead of an exception.
            if (string.IsNullOrEmpty(filename))
            {
                return string.Empty;
            }

            string tmpPath = path;
            // Any directory part inside filename is dropped, so only the path argument decides
            // where the file goes.
            string tmpFilename = System.IO.Path.GetFileNameWithoutExtension(filename);
            string tmpTime = !withDateitime ? string.Empty : "_" + DateTime.Now.ToString(shortDatetime ? "yyyyMMdd" : "yyyyMMdd-HHmmss");
            string tmpExtension = Path.GetExtension(filename);

            return tmpPath + tmpFilename + tmpTime + tmpExtension;
        }

        /// <summary>
        /// Returns the given path, creating the directory if it is missing. If creation reports
        /// failure or throws, the user's Personal (Documents) folder is used instead. Both outcomes
        /// go through CheckBackslash before being returned.
        /// </summary>
        public static string CheckExistAndCreatePath(string pathToCheck)
        {
            string path = pathToCheck;
            if (!Directory.Exists(path))
            {
                try
                {
                    bool successCreate = Directory.CreateDirectory(path).Exists;
                    if (!successCreate)
                    {
                        path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }
                }
                catch
                {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }

            path = path.CheckBackslash();

            return path;
        }
 
        /// <summary>
        /// The text is first treated as base64: if it decodes, the decoded bytes go through the
        /// byte overload (UTF-8 default, trailing newline). If decoding throws FormatException, the
        /// text itself is written unchanged and without a trailing newline.
        /// </summary>
        public static void SaveToTextFile(string base64, string filename, Encoding encoding = null)
        {
            try
            {
                SaveToTextFile(Convert.FromBase64String(base64), filename, encoding);
            }
            catch (FormatException)
            {
                // Without an explicit encoding, the plain StreamWriter constructor writes UTF-8
                // without a byte order mark. In contrast, the byte overload defaults to
                // Encoding.UTF8, which writes one.
                if (encoding != null)
                {
                    using (StreamWriter writer = new StreamWriter(filename, false, encoding))
                    {
                        writer.Write(base64);
                    }
                }
                else
                {
                    using (var writer = new StreamWriter(filename))
                    {
                        writer.Write(base64);
                    }
                }
            }
        }

        /// <summary>
        /// The bytes are always interpreted as UTF-8 text; the encoding parameter only controls how
        /// that text is written back to disk.
        /// </summary>
        public static void SaveToTextFile(byte[] base64, string filename, Encoding encoding = null)
        {
            // Null or empty input returns before the file is opened, so an existing file is
            // neither created nor overwritten.
            if (base64 == null || base64.Length == 0)
            {
                return;
            }

            if (encoding == null)
            {
                encoding = Encoding.UTF8;
            }

            string valueToWrite = Encoding.UTF8.GetString(base64, 0, base64.Length);

            using (StreamWriter writer = new StreamWriter(filename, false, encoding))
            {
                writer.WriteLine(valueToWrite);
            }
        }

        /// <summary>
        /// Invalid base64 throws FormatException to the caller; unlike the text variant, there is
        /// no fallback.
        /// </summary>
        public static void SaveToBinaryFile(string base64, string filename)
        {
            SaveToBinaryFile(Convert.FromBase64String(base64), filename);
        }

        public static void SaveToBinaryFile(byte[] base64, string filename)
        {
            if (base64 == null || base64.Length == 0)
            {
                return;
            }

            // FileMode.Create truncates an existing file. Empty or null input returns earlier and
            // leaves any existing file untouched.
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                foreach (byte item in base64)
                {
                    fs.WriteByte(item);
                }
            }
        }

        public static byte[] LoadFromBinaryFile(string filename)
        {
            if (File.Exists(filename))
            {
                // FileShare.ReadWrite allows reading a file that another process still has open
                // for writing.
                using (BinaryReader reader = new BinaryReader(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    int length = (int)reader.BaseStream.Length;
                    byte[] fileBytes = reader.ReadBytes(length);
                    return fileBytes;
                }
            }
            else
            {
                // A missing file yields an empty array rather than null, so callers can tell "no
                // data" only by the length.
                return new byte[0];
            }
        }

        /// <summary>
        /// Returns an empty string both on success and when the file does not exist; otherwise it
        /// returns the exception text.
        /// </summary>
        public static string DeleteFile(string filename)
        {
            string returnValue = string.Empty;

            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch (Exception ex)
                {
                    returnValue = ex.GetExceptionText();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// A missing source file is not reported: the result is an empty string, the same as a
        /// successful copy.
        /// </summary>
        public static string CopyFile(string sourceFileName, string destFileName, bool overwrite = true)
        {
            string returnValue = string.Empty;

            if (File.Exists(sourceFileName))
            {
                try
                {
                    File.Copy(sourceFileName, destFileName, overwrite);
                }
                catch (Exception ex)
                {
                    returnValue = ex.GetExceptionText();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Verzeichnisse in einem Verzeichnis löschen, rekursiv
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <param name="errorText">Exception-Texte als Rückgabeparameter</param>
        /// <returns>
        /// true bei Erfolg, false bei Fehler oder Verzeichnis ist nicht leer (siehe errorText)
        /// </returns>
        private static bool DeleteDirectories(string directoryPath, out string errorText)
        {
            bool success = false;
            var sb = new StringBuilder();
            errorText = string.Empty;
            // Throws when directoryPath does not exist; the exception is not caught here and
            // surfaces in the calling DeleteCompleteDirectoryWithSubDirectories.
            string[] dirsInDirectory = Directory.GetDirectories(directoryPath);
            if (dirsInDirectory.Length > 0)
            {
                foreach (string item in dirsInDirectory)
                {
                    //--> Rekursion
                    if (!DeleteCompleteDirectoryWithSubDirectories(item, out errorText))
                    {
                        // A failure in one child is recorded, and the loop continues with the
                        // remaining siblings.
                        sb.AppendLine(errorText);
                    }
                }
            }

            // --- Verzeichnis löschen, wenn leer ----

            string[] filesInDirectory = Directory.GetFiles(directoryPath);
            // The contents are read again after recursion, because children may have been removed.
            // The directory is deleted only when it is now empty, so any failure further down
            // keeps it in place and returns false.
            dirsInDirectory = Directory.GetDirectories(directoryPath);
            if (filesInDirectory.Length == 0 && dirsInDirectory.Length == 0)
            {
                try
                {
                    Directory.Delete(directoryPath, true);
                    success = true;
                }
                catch (Exception ex)
                {
                    // A directory that cannot be deleted leaves success false, and the path is
                    // prefixed to the message.
                    sb.AppendLine("\"" + directoryPath + "\": " + ex.GetExceptionText());
                }
            }

            if (sb.Length > 0)
            {
                errorText = sb.ToString();
            }

            return success;
        }

        /// <summary>
        /// Dateien löschen, wenn "älter" als [days], ansonsten alle löschen, wenn days = -1
        /// </summary>
        /// <param name="directoryPath">Pfad der zu löschenden Dateien</param>
        /// <param name="days">vom Heute abgezogene Tage, wenn 0, wird abgelehnt, Wert -1 bedeutet alle Dateien im directoryPath löschen</param>
        /// <param name="errorText">Exception-Texte als Rückgabeparameter</param>
        /// <returns>
        /// true bei Erfolg, false bei Fehler (siehe errorText)
        /// </returns>
        public static bool DeleteFilesFromDirectory(string directoryPath, int days, out string errorText)
        {
            // Zero and values below -1 are rejected; valid values are -1 (all files) or a positive
            // age in days.
            if (days < -1 || days == 0)
            {
                errorText = "Parameter \"days\" muss größer 0 oder gleich -1 sein";
                return false;
            }

            if (string.IsNullOrEmpty(directoryPath))
            {
                errorText = "Parameter \"directoryPath\" darf nicht leer sein";
                return false;
            }

            // A missing directory counts as success with no error text, because there is nothing
            // to delete.
            if (!Directory.Exists(directoryPath))
            {
                errorText = string.Empty;
                return true;
            }

            var sb = new StringBuilder();
            errorText = string.Empty;
            var directoryInfo = new DirectoryInfo(directoryPath);
            // Only files directly in this directory are considered; subdirectories and their files
            // are not touched.
            FileInfo[] allFiles = directoryInfo.GetFiles();
            if (allFiles.Length > 0)
            {
                foreach (FileInfo item in allFiles)
                {
                    try
                    {
                        if (days == -1)
                        {
                            item.Delete();
                        }
                        else
                        {
                            // The cutoff is midnight today minus days. Example: days = 7 deletes
                            // files last written before 00:00 seven days ago, and keeps a file
                            // written six days ago at 10:00.
                            if (item.LastWriteTime < DateTime.Now.Date.AddDays(days * -1))
                            {
                                item.Delete();
                            }
                        }
                    }
                    catch (UnauthorizedAccessException)
                    {
                        try
                        {
                            // Read-only files raise UnauthorizedAccessException on delete.
                            // Resetting the attributes to Normal and retrying once handles them,
                            // and a second failure is recorded.
                            File.SetAttributes(item.FullName, FileAttributes.Normal);
                            item.Delete();
                        }
                        catch (Exception innerEx)
                        {
                            sb.AppendLine(String.Format("\"{0}\": {1}", item, innerEx.GetExceptionText()));
                        }
                    }
                    catch (Exception ex)
                    {
                        sb.AppendLine(String.Format("\"{0}\": {1}", item, ex.GetExceptionText()));
                    }
                }
            }
            if (sb.Length > 0)
            {
                errorText = sb.ToString();
            }

            // Success means that no file produced an error message.
            return !string.IsNullOrEmpty(errorText) ? false : true;
        }

        public static string GetApplicationPath()
        {
            // GetEntryAssembly can be null, for example when the code is hosted from unmanaged
            // code. The fallback is the assembly of the method that called GetApplicationPath.
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
            var info = new FileInfo(assembly.Location);
            return info.DirectoryName;
        }

        /// <summary>
        /// A missing name defaults to "Exception.log", and a timestamp is always added, giving for
        /// example "Exception_yyyyMMdd-HHmmss.log". The directory is passed to Log separately, so
        /// CreateFileName receives an empty path.
        /// </summary>
        public static void SaveExceptionToFile(Exception exception, string additionText, string pathToSave, string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                filename = "Exception.log";
            }

            filename = CreateFileName(string.Empty, filename, true, false);
            var logging = new Log(pathToSave, filename, true, true);
            logging.LogException(exception, additionText);
        }

        /// <summary>
        /// Invalid characters are removed rather than replaced. Example: "a:b?.txt" becomes
        /// "ab.txt". Null or empty input is returned unchanged.
        /// </summary>
        public static string CheckInvalidFileNameChars(string filename)
        {
            if (!string.IsNullOrEmpty(filename))
            {
                foreach (char item in Path.GetInvalidFileNameChars())
                {
                    if (filename.Contains(item.ToString()))
                    {
                        filename = filename.Replace(item.ToString(), string.Empty);
                    }
                }
            }
            return filename;
        }
        /// <summary>
        /// Datei-Liste, in der die angegebenen Muster-Zeichen vorkommen
        /// </summary>
        /// <param name="path"></param>
        /// <param name="searchPattern"></param>
        /// <returns></returns>
        public static List<string> GetDateiListe(string path, string searchPattern)
        {
            // Returns bare file names without a directory, from the top level only, matched with
            // the usual * and ? wildcards. Empty arguments or no matches give an empty list, while
            // a missing directory makes GetFiles throw DirectoryNotFoundException.
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(searchPattern))
            {
                return new List<string>();
            }

            var dirInfo = new DirectoryInfo(path);
            FileInfo[] files = dirInfo.GetFiles(searchPattern);
            if (files != null && files.Length > 0)
            {
                var liste = new List<string>();
                foreach (var item in files)
                {
                    liste.Add(item.Name);
                }
                return liste;
            }
            return new List<string>();
        }

    }
}
