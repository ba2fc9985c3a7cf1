using LormeMex.Datei;

namespace CombiPlusInterop
{
    /// <summary>
    /// Zugriff auf die Registry.
    /// </summary>
    public enum RegistryKeyNames
    {
        /// <summary>
        /// HKEY_CLASSES_ROOT
        /// </summary>
        ClassesRoot,

        /// <summary>
        /// HKEY_Current_Config
        /// </summary>
        CurrentConfig,

        /// <summary>
        /// HKEY_CURRENT_USER
        /// </summary>
        CurrentUser,

        /// <summary>
        /// HKEY_LOCAL_MACHINE
        /// </summary>
        LocalMachine,

        /// <summary>
        /// HKEY_USERS
        /// </summary>
        Users
    }

    /// <summary>
    /// Art der zu verwendenden Mailschnittstelle.
    /// </summary>
    public enum EmailClientTypes
    {
        /// <summary>
        /// Über Outlook versenden.
        /// </summary>
        MailViaOutlook,

        /// <summary>
        /// Als Text-Bodyeintrag.
        /// </summary>
        MailBodyAsText,

        /// <summary>
        ///  Als HTML-Bodyeintrag.
        /// </summary>
        MailBodyAsHtml,

        /// <summary>
        /// Als SMTP/CDO.
        /// </summary>
        MailSmtpCDO,

        /// <summary>
        /// Als SMTP-Klient.
        /// </summary>
        MailSmtpClient
    }
}
