/*
 * Forwards ZIP operations to the static ZipFileManipulation class and copies its static ErrorText
 * after each call, so ErrorText here reflects the latest operation. The WithIncludeBaseDirectory
 * variants differ only by passing true instead of false as the third argument. Only the two
 * AddFilesFromDirectory methods catch exceptions; the other methods let them reach the caller.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;

namespace CombiPlusInterop.Zip
{
    public class CpZip
    {
        #region Properties

        public string ErrorText { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Joins the names with semicolons, so a.txt and b.txt become "a.txt;b.txt". An empty list
        /// leaves the out value empty. The bool result comes straight from ZipFileManipulation.
        /// </summary>
        public bool GetFilenameFromArchive(
            string sourceArchive, 
            out string filenames)
        {
            filenames = string.Empty;
            var result = ZipFileManipulation.GetFilenameFromArchive(sourceArchive, out var filenameList);
            // ErrorText is static state on ZipFileManipulation, so it is read immediately after
            // the call, before another operation can change it.
            ErrorText = ZipFileManipulation.ErrorText;
            if (filenameList.Count > 0)
            {
                filenames = string.Join(";", filenameList);
            }

            return result;
        }

        public bool ExtractFiles(string sourceArchive, string destinationDirectory)
        {
            var result = ZipFileManipulation.ExtractFiles(sourceArchive, destinationDirectory);
            ErrorText = ZipFileManipulation.ErrorText;
            return result;
        }

        public bool ExtractFile(
            string sourceArchive, string sourceFileInArviche, 
            string destinationDirectory, string destinationFile)
        {
            var result = ZipFileManipulation.ExtractFile(
                sourceArchive, sourceFileInArviche, 
                destinationDirectory, destinationFile);
            ErrorText = ZipFileManipulation.ErrorText;
            return result;
        }

        public bool AddFilesFromDirectory(string sourceDirectory, string destinationArchive)
        {
            try
            {
                var result = ZipFileManipulation.AddFilesFromDirectory(
                    sourceDirectory, destinationArchive, false);
                ErrorText = ZipFileManipulation.ErrorText;
                return result;
            }
            catch (System.Exception exception)
            {
                // After an exception the method falls through to return false, with ErrorText
                // taken from the exception.
                ErrorText = exception.GetExceptionText();
            }

            return false;
        }

        public bool AddFilesFromDirectoryWithIncludeBaseDirectory(
            string sourceDirectory, string destinationArchive)
        {
            try
            {
                var result = ZipFileManipulation.AddFilesFromDirectory(
                    sourceDirectory, destinationArchive, true);
                ErrorText = ZipFileManipulation.ErrorText;
                return result;
            }
            catch (System.Exception exception)
            {
                ErrorText = exception.GetExceptionText();
            }

            return false;
        }

        public bool AddFile(string sourcePath, string destinationArchive)
        {
            var result = ZipFileManipulation.AddFile(sourcePath, destinationArchive, false);
            ErrorText = ZipFileManipulation.ErrorText;
            return result;
        }

        public bool AddFileWithIncludeBaseDirectory(string sourcePath, string destinationArchive)
        {
            var result = ZipFileManipulation.AddFile(sourcePath, destinationArchive, true);
            ErrorText = ZipFileManipulation.ErrorText;
            return result;
        }

        #endregion
    }
}
