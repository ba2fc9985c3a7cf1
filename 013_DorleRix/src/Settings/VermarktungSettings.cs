/*
 * Extends RestwertboerseSettings with a generic copy method that creates a new settings object of
 * type T and copies this instance's values into it. T is built with Activator.CreateInstance, so
 * it needs a public parameterless constructor. The copy happens only when T's direct base type has
 * the same name as this object's runtime type.
 */
using System;

// ReSharper disable once ParameterHidesMember

// ReSharper disable CheckNamespace

namespace DorleRix.Settings
{
  public class VermarktungSettings : RestwertboerseSettings
  {
    /// <summary>
    /// Declared with new, so it hides the base AssignTo. A call through a RestwertboerseSettings
    /// reference runs the base version instead.
    /// </summary>
    public new T AssignTo<T>()
    {
      var vermarktungSettings = (T)Activator.CreateInstance(typeof(T));
      // The check compares type names, not types. When this is a VermarktungSettings, a T that
      // derives directly from it gets every listed property. T equal to VermarktungSettings itself
      // keeps only its constructor defaults, since its base type name differs.
      if (vermarktungSettings.GetType().BaseType.Name.Equals(GetType().Name))
      {
        (vermarktungSettings as VermarktungSettings).DbName = this.DbName;
        (vermarktungSettings as VermarktungSettings).LogFilename = this.LogFilename;
        (vermarktungSettings as VermarktungSettings).LogfilesNachTageLoeschen = this.LogfilesNachTageLoeschen;
        (vermarktungSettings as VermarktungSettings).VerzeichnisPdf = this.VerzeichnisPdf;
        (vermarktungSettings as VermarktungSettings).VerzeichnisLog = this.VerzeichnisLog;
        (vermarktungSettings as VermarktungSettings).VerzeichnisBild = this.VerzeichnisBild;
        (vermarktungSettings as VermarktungSettings).VerzeichnisTransfer = this.VerzeichnisTransfer;
        (vermarktungSettings as VermarktungSettings).IstAktiv = this.IstAktiv;
        (vermarktungSettings as VermarktungSettings).UrlWebService = this.UrlWebService;
        (vermarktungSettings as VermarktungSettings).NamespaceWebservice = this.NamespaceWebservice;
        (vermarktungSettings as VermarktungSettings).VersionIxvavel = this.VersionIxvavel;
        (vermarktungSettings as VermarktungSettings).VersionCalriFen = this.VersionCalriFen;
        (vermarktungSettings as VermarktungSettings).BildKomprimieren = this.BildKomprimieren;
        (vermarktungSettings as VermarktungSettings).BildBreite = this.BildBreite;
        (vermarktungSettings as VermarktungSettings).BildHoehe = this.BildHoehe;
        (vermarktungSettings as VermarktungSettings).AktenzeichenSchadenNr = this.AktenzeichenSchadenNr;
        (vermarktungSettings as VermarktungSettings).VerzeichnisLogZentraleSammel = this.VerzeichnisLogZentraleSammel;
        (vermarktungSettings as VermarktungSettings).UsernameZentraleSammel = this.UsernameZentraleSammel;
        (vermarktungSettings as VermarktungSettings).PasswordZentraleSammel = this.PasswordZentraleSammel;
        (vermarktungSettings as VermarktungSettings).UrlZentraleSammel = this.UrlZentraleSammel;
        (vermarktungSettings as VermarktungSettings).IstAktivZentraleSammel = this.IstAktivZentraleSammel;
        (vermarktungSettings as VermarktungSettings).MehrfacheSelektion = this.MehrfacheSelektion;
        (vermarktungSettings as VermarktungSettings).ManuelleSelektion = this.ManuelleSelektion;
      }

      // The new instance is returned even when nothing was copied.
      return vermarktungSettings;
    }
  }
}
