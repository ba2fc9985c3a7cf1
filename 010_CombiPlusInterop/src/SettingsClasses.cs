using LormeMex.Mail;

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

    // EmailClientTypes: one copy, in LormeMex.Mail (005).
}
