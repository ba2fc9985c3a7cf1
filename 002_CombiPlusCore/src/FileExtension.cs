/*
 * Builds a file name from the current local time in the given format, yyyyMMdd-HHmmss by default.
 * "_" and the suffix are added only when the suffix is not null or empty.
 */
namespace CombiPlusCore;

using System;

public static class FileExtension
{
    public static string GetFilenameWithDateTime(this string additionalName)
    {
        return GetFilenameWithDateTime(additionalName, PublicConstants.DATETIME_FORMAT_FILENAME);
    }

    public static string GetFilenameWithDateTime(this string additionalName, string dateTimeFormatFilename)
    {
        string filename = DateTime.Now.ToString(dateTimeFormatFilename);
        if (!string.IsNullOrEmpty(additionalName))
        {
            filename += "_" + additionalName;
        }

        return filename;
    }
}
