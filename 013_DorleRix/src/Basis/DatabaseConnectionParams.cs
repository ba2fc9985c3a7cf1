/*
 * Holds the database name, user, password and optional server for a connection and turns them into
 * a semicolon-separated connection string. Every public constructor ends in Validate, which
 * rejects an empty name, user or password. The single-name constructor takes the user and password
 * from class-wide static defaults. It first replaces the password default with a decrypted value
 * when PrStartIniLoader supplies one.
 */
using System;
using System.Text;
using CombiPlusBasis.Ini;
using CombiPlusCore;

namespace DorleRix.Basis
{
    [Serializable]
    public class DatabaseConnectionParams
    {
        #region Private Fields
        private static string SQLBase_UserName = "SYSADM";
        /// <summary>
        /// Static and shared by all instances. Once the single-name constructor has replaced it,
        /// every later instance built that way uses the replaced value.
        /// </summary>
        private static string SQLBase_Password = "SYSADM";

        /// <summary>
        /// These names become the ParamName of the ArgumentNullException thrown by Validate.
        /// </summary>
        private const string DATABASE_NAME = "databaseName";
        private const string DATABASE_USER = "databaseUser";
        private const string DATABASE_PASSWORD = "databasePassword";
        private const string DATABASE_SERVER = "databaseServer";
        private const string DATABASE_ATTACHFILENAME = "databaseAttachFilename"; 
        #endregion

        #region Public Properties
        public string DatabaseName { get; set; }
        public string DatabaseUser { get; set; }
        public string DatabasePassword { get; set; }
        public string DatabaseServer { get; set; }
        
        public string ConnectionString
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                // Example: name A, user B, password C and an empty server give
                // "InitialCatalog=A;User=B;Password=C". ServerName is appended only for a
                // non-empty server.
                builder.AppendFormat("InitialCatalog={0}", DatabaseName);
                builder.AppendFormat(";User={0}", DatabaseUser);
                builder.AppendFormat(";Password={0}", DatabasePassword);
                if (!string.IsNullOrEmpty(DatabaseServer))
                {
                    builder.AppendFormat(";ServerName={0}", DatabaseServer);
                }
                return builder.ToString();
            }
        }
        #endregion

        #region Private Constructors
        private DatabaseConnectionParams()
        {
        }
        #endregion

        #region Public Constructors
        public DatabaseConnectionParams(string databaseName)
        {
            var startIni = new PrStartIniLoader();
            var PRStart = startIni.Load();
            // The null-conditional skips decryption both when Load returns null and when DbPwd is
            // empty, so the current password default stays.
            if (!string.IsNullOrEmpty(PRStart?.DbPwd))
            {
                SQLBase_Password = CryptorHelper.DecryptRijndael(PRStart.DbPwd);
            }
            DatabaseName = databaseName;
            DatabaseUser = SQLBase_UserName;
            DatabasePassword = SQLBase_Password;

            this.Validate();
        }

        public DatabaseConnectionParams(string databaseName, string databaseUser, string databasePassword)
            : this(databaseName, databaseUser, databasePassword, string.Empty)
        {
        }

        /// <summary>
        /// Copies through the four-argument constructor, so the copy is validated again.
        /// </summary>
        public DatabaseConnectionParams(DatabaseConnectionParams connection) : this(connection.DatabaseName, connection.DatabaseUser, connection.DatabasePassword, connection.DatabaseServer)
        {
        }

        public DatabaseConnectionParams(string databaseName, string databaseUser, string databasePassword, string databaseServer)
        {
            DatabaseName = databaseName;
            DatabaseUser = databaseUser;
            DatabasePassword = databasePassword;
            DatabaseServer = databaseServer;


            this.Validate();
        }
        #endregion

        #region Public Methods
        public DatabaseConnectionParams Clone()
        {
            // MemberwiseClone makes a shallow copy without running a constructor, so Validate is
            // not called. All fields are strings, so the copy shares no mutable state.
            return (DatabaseConnectionParams)MemberwiseClone();
        }
        #endregion

        public void Validate()
        {
            // DatabaseServer is not checked, because ConnectionString leaves it out when empty.
            if (string.IsNullOrEmpty(this.DatabaseName))
                throw new ArgumentNullException(DATABASE_NAME);
            if (string.IsNullOrEmpty(this.DatabaseUser))
                throw new ArgumentNullException(DATABASE_USER);
            if (string.IsNullOrEmpty(this.DatabasePassword))
                throw new ArgumentNullException(DATABASE_PASSWORD);
        }
    }
}
