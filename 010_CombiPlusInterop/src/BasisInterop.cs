/*
 * Base class for the interop wrappers that need a database name and a user id. The constructor
 * stores both and shows an error box when either is empty or zero. It also sets the process-wide
 * TLS protocol list. Derived classes build their inner objects from DbName and UserId and report
 * failures through ErrorText, which Initialized and WriteException also write. WriteException
 * keeps the exception text and appends the exception to a daily log file in the user profile
 * folder. If logging itself fails, it shows a message box instead.
 */
using System;
using CombiPlusBasis.Common;
using CombiPlusCore;
using LormeMex;

namespace CombiPlusInterop
{
    public class BasisInterop
    {
        #region Properties

        public string DbName { get; }

        public int UserId { get; }

        public string ErrorText { get; protected set; }

        /// <summary>
        /// This getter has a side effect: when the check fails it overwrites ErrorText, so reading
        /// Initialized can replace an earlier error. A UserId of zero counts as not initialised.
        /// </summary>
        public bool Initialized
        {
            get
            {
                if (String.IsNullOrEmpty(DbName)
                    || UserId.Equals(0))
                {
                    ErrorText = $"BasisInterop: {Environment.NewLine}" +
                                $"Variablen {nameof(DbName)} ({DbName}) und/oder {nameof(UserId)} ({UserId}) wurden nicht initialisiert.";
                    return false;
                }

                return true;
            }
        }

        #endregion // Properties

        #region Construktor

        public BasisInterop(string dbName, int userId)
        {
            // The warnings do not stop construction, and empty values are stored anyway, so
            // callers have to check Initialized before relying on them.
            if (String.IsNullOrEmpty(dbName))
            {
                System.Windows.Forms.MessageBox.Show("dbName - Name der Datenbank ist leer.", "BasisInterop ...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            if (userId.Equals(0))
            {
                System.Windows.Forms.MessageBox.Show("userId - ID des Benutzers ist leer.", "BasisInterop ...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            DbName = dbName;
            UserId = userId;

            // This sets a static of ServicePointManager, so each new instance changes the allowed
            // protocols for all web requests in the process, not just for this object.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls13;
        }

        #endregion // Construktor

        #region Methods

        protected void WriteException(System.Exception exception)
        {
            ErrorText = exception.GetExceptionText();
            try
            {
                // The date pattern makes one log file per day.
                var filename = "cpprof_exception.log".GetFilenameWithDateTime("yyyyMMdd");
                var logging = new Logging(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), filename, true, true);
                logging.LogException(exception, String.Empty);
            }
            catch (System.Exception exception2)
            {
                // When logging fails, ErrorText holds the original exception, then a line of 50
                // asterisks, then the logging exception.
                ErrorText = ErrorText + Environment.NewLine + new string('*', 50) + Environment.NewLine + exception2.GetExceptionText();
                System.Windows.Forms.MessageBox.Show(ErrorText, "BasisInterop - WriteException ...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion // Methods
    }
}
