/*
 * Lists, extracts and creates zip archives through System.IO.Compression, with argument and
 * file-system checks before each operation. Each public method clears the static ErrorText and
 * collects every failed check into it through AddToErrorText. If any check failed, the method
 * returns false before it touches an archive. Because ErrorText is static it describes only the
 * latest call, so read it right after a false result. Exceptions that the compression classes
 * raise after the checks pass are not caught and reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.IO;
using CombiPlusCore.XmlManipulation;

namespace CombiPlusBasis.Common
{
    public class ZipFileManipulation
    {
        /// <summary>
        /// Holds newline-separated messages from the latest call; it is empty after a call whose
        /// checks all passed.
        /// </summary>
        public static string ErrorText { get; private set; }

        public static bool GetFilenameFromArchive(string sourceArchive, out List<string> listFiles)
        {
            ErrorText = string.Empty;
            listFiles = new List<string>();
            // Each parameter records at most one message, because an empty path skips the
            // existence test.
            if (string.IsNullOrEmpty(sourceArchive))
            {
                AddToErrorText("Parameter sourceArchive ist leer.");
            }
            else if (!FileManipulation.FileExists(sourceArchive))
            {
                AddToErrorText(sourceArchive + Environment.NewLine + "Datei ist nicht vorhanden.");
            }
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return false;
            }
            using (var zip = ZipFile.OpenRead(sourceArchive))
            {
                if (zip.Entries == null)
                {
                    return false;
                }

                foreach (var zipArchiveEntry in zip.Entries)
                {
                    // Only the entry's file name is collected, without its folder path. Directory
                    // entries add an empty string, and equal names from different folders appear
                    // more than once.
                    listFiles.Add(zipArchiveEntry.Name);
                }
            }
            return true;
        }

        public static bool ExtractFiles(string sourceArchive, string destinationDirectory)
        {
            ErrorText = string.Empty;
            if (string.IsNullOrEmpty(sourceArchive))
            {
                AddToErrorText("Parameter sourceArchive ist leer.");
            }
            else if (!FileManipulation.FileExists(sourceArchive))
            {
                AddToErrorText(sourceArchive + Environment.NewLine + "Datei ist nicht vorhanden.");
            }
            if (string.IsNullOrEmpty(destinationDirectory))
            {
                AddToErrorText("Parameter destinationDirectory ist leer.");
            }
            else if (!FileManipulation.DirectoryExists(destinationDirectory))
            {
                AddToErrorText("destinationDirectory" + Environment.NewLine + "Zielverzeichnis ist nicht vorhanden.");
            }
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return false;
            }
            // This overload throws an IOException if an extracted file already exists in the
            // destination; it does not overwrite.
            ZipFile.ExtractToDirectory(sourceArchive, destinationDirectory);
                return true;
        }

        public static bool ExtractFile(string sourceArchive,string sourceFileInArviche,string destinationDirectory, string destinationFile)
        {
            ErrorText = string.Empty;
            if (string.IsNullOrEmpty(sourceArchive))
            {
                AddToErrorText("Parameter sourceArchive ist leer.");
            }
            else if (!FileManipulation.FileExists(sourceArchive))
            {
                AddToErrorText(sourceArchive + Environment.NewLine + "Datei ist nicht vorhanden.");
            }
            if (string.IsNullOrEmpty(sourceFileInArviche))
            {
                AddToErrorText("Parameter sourceFileInArviche ist leer.");
            }
            if (string.IsNullOrEmpty(destinationDirectory))
            {
                AddToErrorText("Parameter destinationDirectory ist leer.");
            }
            else if (!FileManipulation.DirectoryExists(destinationDirectory))
            {
                AddToErrorText("destinationDirectory" + Environment.NewLine + "Zielverzeichnis ist nicht vorhanden.");
            }
            if (string.IsNullOrEmpty(destinationFile))
            {
                AddToErrorText("Parameter destinationFile ist leer.");
            }
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return false;
            }
            using (var zip = ZipFile.OpenRead(sourceArchive))
            {
                if (zip.Entries == null)
                {
                    return false;
                }

                foreach (var zipArchiveEntry in zip.Entries)
                {
                    // The bare entry name is compared case-insensitively and folders inside the
                    // archive are ignored, so "Data.xml" matches "sub/data.xml".
                    if (zipArchiveEntry.Name.Equals(sourceFileInArviche, StringComparison.OrdinalIgnoreCase))
                    {
                        var path = Path.Combine(destinationDirectory, destinationFile);
                        // Every match writes to the same target with overwrite on, so the last
                        // matching entry wins. When nothing matches, the method still returns
                        // true.
                        zipArchiveEntry.ExtractToFile(path,true);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Packs the whole directory tree into a new archive at optimal compression;
        /// includeBaseDirectory prefixes each entry with the source folder name.
        /// </summary>
        public static bool AddFilesFromDirectory(string sourceDirectory, string destinationArchive, bool includeBaseDirectory = false)
        {
            ErrorText = string.Empty;
            // The archive's parent folder must exist, and FileInfo resolves a relative
            // destinationArchive against the current directory.
            if (string.IsNullOrEmpty(destinationArchive))
            {
                AddToErrorText("destinationArchive ist leer.");
            }
            else if (!FileManipulation.DirectoryExists(new FileInfo(destinationArchive).DirectoryName))
            {
                AddToErrorText("destinationArchive" + Environment.NewLine + "Verzeichnis ist nicht vorhanden.");
            }
            if (string.IsNullOrEmpty(sourceDirectory))
            {
                AddToErrorText("sourceDirectory ist leer.");
            }
            else if (!FileManipulation.DirectoryExists(sourceDirectory))
            {
                AddToErrorText(sourceDirectory + Environment.NewLine + "Quellverzeichnis ist nicht vorhanden.");
            }
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return false;
            }
            // CreateFromDirectory throws an IOException if destinationArchive already exists, so
            // it never adds to an existing archive.
            ZipFile.CreateFromDirectory(sourceDirectory, destinationArchive, CompressionLevel.Optimal, includeBaseDirectory);
            return true;
        }
        /// <summary>
        /// Builds an archive that holds exactly one file, because FileMode.Create truncates any
        /// existing archive at destinationArchive.
        /// </summary>
        public static bool AddFile(string sourcePath, string destinationArchive, bool includeBaseDirectory = false)
        {
             ErrorText = string.Empty;
            if (string.IsNullOrEmpty(destinationArchive))
            {
                AddToErrorText("destinationArchive ist leer.");
            }
            else if (!FileManipulation.DirectoryExists(new FileInfo(destinationArchive).DirectoryName))
            {
                AddToErrorText("destinationArchive" + Environment.NewLine + "Verzeichnis ist nicht vorhanden.");
            }
            if (string.IsNullOrEmpty(sourcePath))
            {
                AddToErrorText("sourcePath ist leer.");
            }
            else if (!FileManipulation.FileExists(sourcePath))
            {
                AddToErrorText(sourcePath +  Environment.NewLine + "Datei ist nicht vorhanden.");
            }
            if (!string.IsNullOrEmpty(ErrorText))
            {
                return false;
            }
            using (var fs = new FileStream(destinationArchive, FileMode.Create))
            {
                using (var ziparchive = new ZipArchive(fs, ZipArchiveMode.Create))
                {
                    if (includeBaseDirectory)
                    {
                        // The entry name is sourcePath exactly as passed, folders included.
                        ziparchive.CreateEntryFromFile(sourcePath, sourcePath);
                    }
                    else
                    {
                        // Otherwise only the file name becomes the entry name, for example
                        // report.txt taken from a full path.
                        ziparchive.CreateEntryFromFile(sourcePath, new FileInfo(sourcePath).Name);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Empty messages are ignored, and each further message starts on a new line, so two failed
        /// checks give "A", a newline, then "B".
        /// </summary>
        private static void AddToErrorText(string errorText)
        {
            if (!string.IsNullOrEmpty(errorText))
            {
                if (!string.IsNullOrEmpty(ErrorText))
                {
                    ErrorText += Environment.NewLine;
                }

                ErrorText += errorText;
            }
        }
    }
}
