/*
 * Adds a web service URL and a namespace to the base settings. UrlWebService normalizes its value
 * when read. AssignTo hides the base method, keeps the same name check, and also copies both web
 * values.
 */
using System;
using CombiPlusCore;

namespace DorleRix.Settings
{
    public class BasisWebSettings : BasisSettings
    {
        private string _urlWebService = string.Empty;

        public string UrlWebService
        {
            // An empty value stays empty. Otherwise the getter ensures exactly one trailing slash:
            // "a/b" reads as "a/b/", and "a/b/" stays unchanged.
            get { return string.IsNullOrEmpty(_urlWebService) ? string.Empty : (_urlWebService.EndsWith("/") ? _urlWebService : $"{_urlWebService}/"); }
            set { _urlWebService = value; }
        }

        public string NamespaceWebservice { get; set; }

        /// <summary>
        /// Because this is declared with new rather than override, the version that runs depends on
        /// the reference's compile-time type. Called through a BasisSettings reference, the base
        /// copy runs and skips UrlWebService and NamespaceWebservice.
        /// </summary>
        new public T AssignTo<T>()
        {
            T tmp = Activator.CreateInstance<T>();
            if (tmp.GetType().BaseType.Name.Equals(GetType().Name))
            {
                (tmp as BasisWebSettings).DbName = DbName;
                (tmp as BasisWebSettings).LogFilename = LogFilename;
                (tmp as BasisWebSettings).LogfilesNachTageLoeschen = LogfilesNachTageLoeschen;
                (tmp as BasisWebSettings).VerzeichnisPdf = VerzeichnisPdf;
                (tmp as BasisWebSettings).VerzeichnisLog = VerzeichnisLog;
                (tmp as BasisWebSettings).VerzeichnisBild = VerzeichnisBild;
                (tmp as BasisWebSettings).VerzeichnisTransfer = VerzeichnisTransfer;
                (tmp as BasisWebSettings).IstAktiv = IstAktiv;
                (tmp as BasisWebSettings).UrlWebService = UrlWebService;
                (tmp as BasisWebSettings).NamespaceWebservice = NamespaceWebservice;
                (tmp as BasisWebSettings).VersionIxvavel = VersionIxvavel;
                (tmp as BasisWebSettings).VersionCalriFen = VersionCalriFen;
            }
            return tmp;
        }
    }
}
