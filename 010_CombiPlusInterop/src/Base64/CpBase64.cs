/*
 * Converts strings to and from Base64 and moves data between strings, files and Base64 text,
 * turning null or empty input into an empty or false result instead of calling the helpers.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using System;
using System.Windows.Forms;

namespace CombiPlusInterop.Base64
{
    public class CpBase64
    {
        public string ToBase64(string input)
        {
            string result = string.Empty;
            // Null and empty input both yield string.Empty, so the extension method is never
            // called with them.
            if (!string.IsNullOrEmpty(input))
            {
                result = input.ToBase64();
            }

            return result;
        }

        public string FromBase64(string input)
        {
            string result = string.Empty;
            if (!string.IsNullOrEmpty(input))
            {
                result = input.FromBase64();
            }

            return result;
        }

        /// <summary>
        /// Success is judged only by the file existing after the save, not by a result from the
        /// save call.
        /// </summary>
        public bool SaveToBinaryFile(string input, string filename)
        {
            if (!string.IsNullOrEmpty(filename))
            {
                FileManipulation.SaveToBinaryFile(input, filename);
                return FileManipulation.FileExists(filename);
            }

            return false;
        }

        public bool FileToBase64(string filename, ref string output)
        {
            // Output is reset first, so a caller's previous value never survives a call that fails
            // or is skipped.
            output = string.Empty;
            if (!string.IsNullOrEmpty(filename))
            {
                byte[] bytes = FileManipulation.LoadFromBinaryFile(filename);
                output = Convert.ToBase64String(bytes);
            }

            // An empty file produces an empty Base64 string, so it reports false just like a
            // missing filename.
            return !string.IsNullOrEmpty(output);
        }
    }
}
