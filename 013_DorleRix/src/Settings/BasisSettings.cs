/*
 * Serves as the base of the settings classes, holding a database name, an active flag, folder
 * paths, log options and two version flags. Folder getters turn an empty value into ".\\".
 * AssignTo creates a new settings object of type T and copies these values into it when T derives
 * directly from the caller's runtime type.
 */
using System;
using System.Xml.Serialization;
using CombiPlusCore;

namespace DorleRix.Settings
{
    public class BasisSettings
    {
        public const int ProtokollierengAnzahlTageVorgabe = 5;
        public const int ProtokollierungMinAnzahlTage = 1;
        public string DbName { get; set; }

        [XmlIgnore]
        public bool IstAktiv { get; internal set; }

        /// <summary>
        /// Holds the raw value; only the getter applies the fallback and
        /// PathExtension.CheckBackslash.
        /// </summary>
        private string _verzeichnisBild = string.Empty;

        public string VerzeichnisBild
        {
            // An empty folder falls back to the current directory ".\\"; any other value goes
            // through PathExtension.CheckBackslash.
            get { return string.IsNullOrEmpty(_verzeichnisBild) ? ".\\" : PathExtension.CheckBackslash(_verzeichnisBild); }
            // Stores the value as given, so null and "" both make the getter return ".\\".
            set { _verzeichnisBild = value; }
        }

        private string _verzeichnisLog = string.Empty;

        public string VerzeichnisLog
        {
            get { return string.IsNullOrEmpty(_verzeichnisLog) ? ".\\" : PathExtension.CheckBackslash(_verzeichnisLog); }
            set { _verzeichnisLog = value; }
        }

        private string _verzeichnisPdf = string.Empty;

        public string VerzeichnisPdf
        {
            get { return string.IsNullOrEmpty(_verzeichnisPdf) ? ".\\" : PathExtension.CheckBackslash(_verzeichnisPdf); }
            set { _verzeichnisPdf = value; }
        }

        private string _verzeichnisTransfer = string.Empty;

        public string VerzeichnisTransfer
        {
            get { return string.IsNullOrEmpty(_verzeichnisTransfer) ? ".\\" : PathExtension.CheckBackslash(_verzeichnisTransfer); }
            set { _verzeichnisTransfer = value; }
        }

        public string LogFilename { get; set; }
        public int LogfilesNachTageLoeschen { get; set; }

        // Wenn die Anzahl der Tage 0 ist, dann soll nicht protokolliert werden.
        public bool RequestLogging { get { return LogfilesNachTageLoeschen >= ProtokollierungMinAnzahlTage; } }

        public bool VersionIxvavel { get; set; }

        public bool VersionCalriFen { get; set; }

        /// <summary>
        /// Creates T through its parameterless constructor and copies the values only if T's direct
        /// base class has the same name as this object's runtime type; otherwise it returns the
        /// fresh default instance. For example, a plain BasisSettings object called with
        /// AssignTo&lt;DebitorenSettings&gt;() gets its values copied, but
        /// AssignTo&lt;AltedexSettings&gt;() does not, because that type's base is
        /// BasisWebSettings. The check compares names only, not namespaces. Folders are read
        /// through their getters, so an empty folder arrives in the copy as ".\\".
        /// </summary>
        public T AssignTo<T>()
        {
            T tmp = Activator.CreateInstance<T>();
            if (tmp.GetType().BaseType.Name.Equals(GetType().Name))
            {
                (tmp as BasisSettings).DbName = DbName;
                (tmp as BasisSettings).IstAktiv = IstAktiv;
                (tmp as BasisSettings).VerzeichnisBild = VerzeichnisBild;
                (tmp as BasisSettings).VerzeichnisPdf = VerzeichnisPdf;
                (tmp as BasisSettings).VerzeichnisLog = VerzeichnisLog;
                (tmp as BasisSettings).VerzeichnisTransfer = VerzeichnisTransfer;
                (tmp as BasisSettings).LogFilename = LogFilename;
                (tmp as BasisSettings).LogfilesNachTageLoeschen = LogfilesNachTageLoeschen;
                (tmp as BasisSettings).VersionIxvavel = VersionIxvavel;
                (tmp as BasisSettings).VersionCalriFen = VersionCalriFen;
            }
            return tmp;
        }
    }
}
