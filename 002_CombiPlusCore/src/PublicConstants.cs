/*
 * Holds shared date and time formats, a tab, relative folder names, a PDF file name and a password
 * mask. Folder constants end in a backslash so they can be joined directly, and
 * PfadRestwertZentraleSammel nests under PFAD_RESTWERT.
 */
namespace CombiPlusCore;

public class PublicConstants
{
    public const string DATE_FORMAT_LOGGING = "dd.MM.yyyy";

    public const string DATETIME_FORMAT_LOGGING = "dd.MM.yyyy HH:mm:ss";

    public const string DATETIME_FORMAT_FILENAME = "yyyyMMdd-HHmmss";

    public const string DATE_FORMAT_FILENAME = "yyyyMMdd";

    public const string DATETIME_FORMAT_FILENAME_DAT_LOG = "MMdd-HHmmss";

    public const string TABULATOR = "\t";

    /// <summary>
    ///     Pfad wohin die XML-Files geschrieben werden.
    /// </summary>
    public const string PFAD_LOG = @"XML-LOGFILES\";

    public const string PFAD_RESTWERT = @"RW\LOGS\";

    public const string PfadRestwertZentraleSammel = PFAD_RESTWERT + @"ZENTRALESAMMEL\";

    public const string DateinameKalkulationPdf = "Kalkulation.pdf";

    public const string PasswordReplacementString = "*****";
}
