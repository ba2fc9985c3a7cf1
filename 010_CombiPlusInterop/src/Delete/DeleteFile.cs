/*
 * Deletes a directory tree through FileManipulation and keeps the returned error text, trimmed, in
 * ErrorText. The class needs no database name or user.
 */
using System;

using CombiPlusBasis.Common;

namespace CombiPlusInterop.Delete
{
    public class DeleteFile
    {
        public string ErrorText { get; private set; }

        public bool DeleteCompleteDirectoryWithSubDirectories(string directoryPath)
        {
            bool result = FileManipulation.DeleteCompleteDirectoryWithSubDirectories(directoryPath, out string errorText);
            ErrorText = errorText.Trim();
            return result;
        }
    }
}
