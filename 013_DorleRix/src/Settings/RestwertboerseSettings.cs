/*
 * Web settings that five of the other settings classes build on: image size and compression
 * values, a second set of connection values named ZentraleSammel, and two selection flags.
 * AssignTo hides BasisWebSettings.AssignTo and copies every value declared here or in its bases
 * into a new T.
 */
using System;

namespace DorleRix.Settings
{
    public class RestwertboerseSettings : BasisWebSettings
    {
        public bool BildKomprimieren { get; set; }
        public int BildBreite { get; set; }
        public int BildHoehe { get; set; }
        public bool AktenzeichenSchadenNr { get; set; }
        /// <summary>
        /// Unlike VerzeichnisLog, this folder has no getter fallback, so an empty value stays
        /// empty.
        /// </summary>
        public string VerzeichnisLogZentraleSammel { get; set; }

        public string UsernameZentraleSammel { get; set; }

        public string PasswordZentraleSammel { get; set; }

        public string UrlZentraleSammel { get; set; }

        /// <summary>
        /// Kept apart from the inherited IstAktiv; AssignTo copies both.
        /// </summary>
        public bool IstAktivZentraleSammel { get; set; }

        public bool MehrfacheSelektion { get; set; }
        public bool ManuelleSelektion { get; set; }

        /// <summary>
        /// Copies only when T's direct base class has the same name as this object's runtime type,
        /// for example AssignTo&lt;Rw40Settings&gt;() on a plain RestwertboerseSettings. Values
        /// that T itself adds, such as the Rw40Settings login, stay at their defaults. As with the
        /// base versions, a reference typed as BasisWebSettings or BasisSettings runs that class's
        /// copy instead and skips the values declared here.
        /// </summary>
        new public T AssignTo<T>()
        {
            T tmp = Activator.CreateInstance<T>();
            if (tmp.GetType().BaseType.Name.Equals(GetType().Name))
            {
                (tmp as RestwertboerseSettings).DbName = DbName;
                (tmp as RestwertboerseSettings).LogFilename = LogFilename;
                (tmp as RestwertboerseSettings).LogfilesNachTageLoeschen = LogfilesNachTageLoeschen;
                (tmp as RestwertboerseSettings).VerzeichnisPdf = VerzeichnisPdf;
                (tmp as RestwertboerseSettings).VerzeichnisLog = VerzeichnisLog;
                (tmp as RestwertboerseSettings).VerzeichnisBild = VerzeichnisBild;
                (tmp as RestwertboerseSettings).VerzeichnisTransfer = VerzeichnisTransfer;
                (tmp as RestwertboerseSettings).IstAktiv = IstAktiv;
                (tmp as RestwertboerseSettings).UrlWebService = UrlWebService;
                (tmp as RestwertboerseSettings).NamespaceWebservice = NamespaceWebservice;
                (tmp as RestwertboerseSettings).VersionIxvavel = VersionIxvavel;
                (tmp as RestwertboerseSettings).VersionCalriFen = VersionCalriFen;
                (tmp as RestwertboerseSettings).BildKomprimieren = BildKomprimieren;
                (tmp as RestwertboerseSettings).BildBreite = BildBreite;
                (tmp as RestwertboerseSettings).BildHoehe = BildHoehe;
                (tmp as RestwertboerseSettings).AktenzeichenSchadenNr = AktenzeichenSchadenNr;
                (tmp as RestwertboerseSettings).VerzeichnisLogZentraleSammel = VerzeichnisLogZentraleSammel;
                (tmp as RestwertboerseSettings).UsernameZentraleSammel = UsernameZentraleSammel;
                (tmp as RestwertboerseSettings).PasswordZentraleSammel = PasswordZentraleSammel;
                (tmp as RestwertboerseSettings).UrlZentraleSammel = UrlZentraleSammel;
                (tmp as RestwertboerseSettings).IstAktivZentraleSammel = IstAktivZentraleSammel;
                (tmp as RestwertboerseSettings).MehrfacheSelektion = MehrfacheSelektion;
                (tmp as RestwertboerseSettings).ManuelleSelektion = ManuelleSelektion;
            }
            return tmp;
        }
    }
}
