/*
 * Plain data records for a report (Gutachten) and the rows attached to it: e-mail texts, history
 * entries, text lines and calculation lines, linked by the report id. GutachtenData is the central
 * record. Its many settable properties are filled and read by other code. It builds each subfolder
 * path by appending a fixed suffix to the base folder in VerzeichnisGutachten, and it formats
 * summary text for display and logging. The smaller classes add only a sentinel check: their
 * constructors set ids to int.MinValue, and Validate refuses a record while an id still holds that
 * value.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using CombiPlusCore;
using DorleRix.Enums;

namespace DorleRix.Data
{
    public class GutachtenData
    {
        #region Constants

        /// <summary>
        /// Subfolder suffixes that the Verzeichnis* properties below append to the report folder;
        /// each ends in a backslash, so the result names a folder and further file names can be
        /// appended directly.
        /// </summary>
        public const string PfadErweiterungDat = @"DAT\";
        public const string PfadErweiterungAltedex = @"ALTEDEX\";
        public const string PfadErweiterungAustausch = @"AUSTAUSCH\";
        public const string PfadErweiterungAudaPad3 = @"PAD3\";
        public const string PfadErweiterungQapter = @"QAPTER\";
        public const string PfadErweiterungVermarktung = @"Vermarktung\";
        public const string PfadErweiterungCrashCar24 = @"CRASHCAR24\";
        public const string PfadErweiterungSchwacke = @"SCHWACKE\";
        public const string PfadErweiterungRwKalkulation = @"RwKalkulation\";
        public const string PfadErweiterungRestwert24 = @"RESTWERT24\"; 
        public const string PfadErweiterungFactoringDienstleister = @"FactoringDienstleister\";
		/// <summary>
		/// Private, unlike the other suffixes, so outside code reaches the mail folder only through
		/// VerzeichnisMail.
		/// </summary>
		private const string PfadErweiterungMail = @"MAIL\";
        public const string PfadErweiterungClassicData = @"ClassicData\";
        public const string PfadErweiterungObrilixEgub = @"OBRILIX_EGUB\";
        public const string PfadErweiterungGtmotive = @"gtmotive\";
        public const string PfadErweiterungFahrzeugscheinscanner = @"Fahrzeugscheinscanner\";

        #endregion

        #region Constants_Ssh

        /// <summary>
        /// Codes compared against the Ssh property; IstSshOnline tests only for code 3.
        /// </summary>
        public const int SSH_Kennzeichen_KeinSshGutachten = 0;
        public const int SSH_Kennzeichen_SelbstAngelegt = 1;
        public const int SSH_Kennzeichen_GutachtenVomPortal = 2;
		public const int SSH_Kennzeichen_GutachtenAusOnline = 3;

		/// <summary>
		/// A read-only value computed from Ssh, so XmlIgnore keeps it out of XML serialization and
		/// the value is always recomputed rather than stored.
		/// </summary>
		[XmlIgnore]
		public bool IstSshOnline { get { return Ssh == SSH_Kennzeichen_GutachtenAusOnline; } }

		#endregion

		#region Constants_CombiHybrideQuelle

		public const int CombiHybrideQuelleSolleren = 1;
        public const int CombiHybrideQuelleSshOnline = 2;

        #endregion

        /// <summary>
        /// A single status code, kept outside the region of hybrid source codes above.
        /// </summary>
        public const int CombiHybrideStatusUploadGesperrt = 10;

        #region GutachtenProperties

        /// <summary>
        /// Default 0 after construction, because the constructor of this class does not set the
        /// int.MinValue sentinel used by Validate.
        /// </summary>
        public int GutachtenId { get; set; }

        public string GuNummer { get; set; }

        public DateTime GuDatum { get; set; }

        public DateTime? Scdatum { get; set; }

        public int? DatContractId { get; set; }

        public int? DatBewertungId { get; set; }

        public string BvskFremdId { get; set; }

        public int Sb_id { get; set; }

        public int Sv_id { get; set; }

        public int User_id { get; set; }

        public int Filiale_id { get; set; }

        public int Firma_id { get; set; }

        public int Vermittler_id { get; set; }

        public int Scart_id { get; set; }

        public int Gtyp_id { get; set; }

        public int Bperson_id { get; set; }

        public int Vunr_id { get; set; }

        public int Gdv_auftragstyp { get; set; }

        public int Art_id { get; set; }

        public int GutachtenIdParend { get; set; }

        public DateTime? Bdatum { get; set; }

        public DateTime? Buhrzeit { get; set; }

        public DateTime? B2datum { get; set; }

        public DateTime? B2uhrzeit { get; set; }

        public DateTime Adatum { get; set; }

        public DateTime? Auhrzeit { get; set; }

        public string Projekt { get; set; }

        public int Vollstaendig { get; set; }

        public int Versandt { get; set; }

        public int Storno { get; set; }

        public int Extras { get; set; }

        public int Unterschrift { get; set; }

        public int Warnungfkz1 { get; set; }

        public int Warnungfnr { get; set; }

        public int Warnungfkz2 { get; set; }

        public int Ngtexte { get; set; }

        public int Adirekt { get; set; }

        public int Aprivat { get; set; }

        public int Gesperrt { get; set; }

        public int Art_gu_id { get; set; }

        public int Verm_aid { get; set; }

        public int Verm_uaid { get; set; }

        public int Erstell_id { get; set; }

        public int Bearb_id { get; set; }

        /// <summary>
        /// Read by IstSshOnline: a value of 3 (SSH_Kennzeichen_GutachtenAusOnline) makes it true,
        /// and every other value makes it false.
        /// </summary>
        public int Ssh { get; set; }
           
        public int Rgp { get; set; }

        public int Stornoplz { get; set; }

        public string Renr_geloscht { get; set; }

        public int Agweg_id { get; set; }     

        public int Agssh_id { get; set; }

        public int Aktenlage { get; set; }

        public int Stat_id { get; set; }

        public int Sammelrg { get; set; }

        public string Fremdid { get; set; }

        public DateTime? Druckdatum { get; set; }

        public int Gedr { get; set; }

        public int Gedrvn { get; set; }

        public int Gedras { get; set; }

        public int Gedrvu { get; set; }

        public int Gedrwe { get; set; }

        public int Gedrra { get; set; }

        public int Gedrso { get; set; }

        public int? Pruefung { get; set; }

        public int? Pruefextras { get; set; }

        public int Pruefer_id { get; set; }

        public int Gedr_revn { get; set; }

        public int Gedr_reas { get; set; }

        public int Gedr_revu { get; set; }

        public int Gedr_rewe { get; set; }

        public int Gedr_rera { get; set; }

        public int Gedr_reso { get; set; }

        public string Export { get; set; }

        public int Rechempf_id { get; set; }

        public int Ggrund_id { get; set; }

        public DateTime? Druck1 { get; set; }

        public DateTime? Exdatum { get; set; }

        public int? Gtypalt_id { get; set; }

        public int Sv_untersch_id { get; set; }

        public int Bperson_untersch_id { get; set; }

        public int Bes2_untersch_id { get; set; }

        public int Sb_untersch_id { get; set; }

        public int? Ssh_rezentral { get; set; }

        public int? Ssh_keinccver { get; set; }

        public int Vunr_dual { get; set; }

        public int Kein_scheck { get; set; }

        public int Vers630 { get; set; }

        public int Gtypaltn_id { get; set; }

        public string Vugsnr { get; set; }

        public DateTime? Cmdatum { get; set; }

        public int? Cm_id { get; set; }

        public int? Datmyclaim_id { get; set; }

        public int? Fotostextrtf { get; set; }

        public int Gdv_rezentral { get; set; }

        public int? Cmstatus_id { get; set; }

        public int Cmsperre { get; set; }

        public int? Kalk_Einstell_Erhalten { get; set; }

        public int Schadenapp { get; set; }

        public int Obrilix_G { get; set; }

        public int Sshappgrund_id { get; set; }

        public int Arbeitsfaktor_id { get; set; }

        public int? Cm_quelle_id { get; set; }
        
        public string SchadenNr { get; set; }

        public string VersicherungsNr { get; set; }

        /// <summary>
        /// Base folder for every derived Verzeichnis* path below; none of those properties stores a
        /// copy, so changing this value changes all of them at once.
        /// </summary>
        public string VerzeichnisGutachten { get; set; }

        public string Datbewtext { get; set; }

        public int Datbewguta { get; set; }

        public string Auftragnr { get; set; }

        public string Ordnungnr { get; set; }     

        public string Intversnr { get; set; }

        public string Intschadnr { get; set; }

        public string Sshgnr { get; set; }

        public string Aerteiler { get; set; }

        public string Vnname { get; set; }

        public string Asname { get; set; }

        public string Rfname { get; set; }

        public string Raname { get; set; }

        public string Sxname { get; set; }

        public string Syname { get; set; }

        public string Soname { get; set; }

        public string Guber { get; set; }

        public string Gbetreff { get; set; }

        public string Gsparte { get; set; }

        public string Gscart { get; set; }

        public string Aform { get; set; }

        public string Auftragtyp { get; set; }

        public int Bes2_id { get; set; }

        public string Gtexte { get; set; }

        public string Vuname { get; set; }

        public string Gnrmaske { get; set; }     

        public string Gnr2 { get; set; }

        public string Aweg { get; set; }

        public string F1bez { get; set; }

        public string F1inhalt { get; set; }

        public string F2bez { get; set; }

        public string F2inhalt { get; set; }

        public string F3bez { get; set; }

        public string F3inhalt { get; set; }

        public string F4bez { get; set; }

        public string F4inhalt { get; set; }

        public int? Fotolokal { get; set; }

        public int? Vhvanlage1 { get; set; }

        public int? Vhvanlage2 { get; set; }

        public int Dienstfzg { get; set; }

        public string Comschrvn { get; set; }

        public string Comschras { get; set; }

        public string Comschrvu { get; set; }

        public string Comschrwe { get; set; }

        public string Comschrra { get; set; }

        public string Bstatus { get; set; }

        public string Comschrso { get; set; }

        public int? Comschrok { get; set; }

        public DateTime? Gdv_datum { get; set; }

        public string Fhname { get; set; }

        public string Agname { get; set; }

        public int? Redruckorig { get; set; }

        public string Cominhvn { get; set; }

        public string Cominhas { get; set; }

        public string Cominhvu { get; set; }

        public string Cominhwe { get; set; }

        public string Cominhra { get; set; }

        public string Cominhso { get; set; }

        public string Renr_temp { get; set; }

        public string Beisein1 { get; set; }

        public string Beisein2 { get; set; }

        public int? Gkontrollkalk { get; set; }

        public int? Gkontrollfzbw { get; set; }

        public string Notiztitel { get; set; }

        public int? Geoinfo { get; set; }

        public int? Anzrwbpdf { get; set; }

        public int? Textekatid { get; set; }

        public int? Druckstrasse { get; set; }

        public int? Vgheucon { get; set; }

        public int? Vghpruefauft { get; set; }

        public int? Vghpruefmeld { get; set; }

        public string B2person { get; set; }

        public DateTime? Kdatum { get; set; }

        public int Beskontakt_id { get; set; }

        public int? Geoneu { get; set; }

        public string Tachobes1 { get; set; }

        public string Tachobes3 { get; set; }

        public string Tachobes4 { get; set; }

        public string Tachobes5 { get; set; }

        public int? Wuertintern { get; set; }

        public int? Foto_nd { get; set; }

        public string Stornogrund { get; set; }

        public string Bsname { get; set; }

        public string Fototitel { get; set; }

        public string Bildtitel { get; set; }

        public string Bsdurch { get; set; }

        public string Auftragnrextra { get; set; }

        public int? Gu_schluss_pdf { get; set; }

        public int? Gdatei_cmupload { get; set; }

        public string CMONLINENR { get; set; }

        public string OBRILIX_NR { get; set; }

        #endregion

        #region Eigene Properties

        /// <summary>
        /// Passes the base folder through the CombiPlusCore extension CheckBackslash; every other
        /// folder property starts from this result.
        /// </summary>
        public string VerzeichnisPdf { get { return VerzeichnisGutachten.CheckBackslash(); } }

        /// <summary>
        /// Returns the same folder as VerzeichnisPdf, so PDFs and images share one location.
        /// </summary>
        public string VerzeichnisBild { get { return VerzeichnisGutachten.CheckBackslash(); } }

        /// <summary>
        /// The subfolder is formed by plain string concatenation with no separator added here. The
        /// result is a correct subpath only if VerzeichnisPdf ends in a backslash, for example "X\"
        /// + "DAT\" gives "X\DAT\".
        /// </summary>
        public string VerzeichnisDat { get { return VerzeichnisPdf + PfadErweiterungDat; } }

        public string VerzeichnisAltedex { get { return VerzeichnisPdf + PfadErweiterungAltedex; } }

        public string VerzeichnisAustausch { get { return VerzeichnisPdf + PfadErweiterungAustausch; } }

        public string VerzeichnisPad3 { get { return VerzeichnisPdf + PfadErweiterungAudaPad3; } }

        public string VerzeichnisQapter { get { return VerzeichnisPdf + PfadErweiterungQapter; } }

        public string VerzeichnisVermarktung { get { return VerzeichnisPdf + PfadErweiterungVermarktung; } }

        public string VerzeichnisCrashCar24 { get { return VerzeichnisPdf + PfadErweiterungCrashCar24; } }

        public string VerzeichnisSchwacke { get { return VerzeichnisPdf + PfadErweiterungSchwacke; } }

        public string VerzeichnisRestwertKalkulation { get { return VerzeichnisPdf + PfadErweiterungRwKalkulation; } }

        public string VerzeichnisRestwert24 { get { return VerzeichnisPdf + PfadErweiterungRestwert24; } }

        public string VerzeichnisFactoringDienstleister { get { return VerzeichnisPdf + PfadErweiterungFactoringDienstleister; } }

        /// <summary>
        /// Uses the private suffix constant, so this property is the only public way to the mail
        /// subfolder.
        /// </summary>
        public string VerzeichnisMail { get { return VerzeichnisPdf + PfadErweiterungMail; } }

        public string VerzeichnisClassicData { get { return VerzeichnisPdf + PfadErweiterungClassicData; } }

        public string VerzeichnisObrilixEgub { get { return VerzeichnisPdf + PfadErweiterungObrilixEgub; } }

        public string VerzeichnisGtmotive { get { return VerzeichnisPdf + PfadErweiterungGtmotive; } }

        public string VerzeichnisFahrzeugscheinscanner { get { return VerzeichnisPdf + PfadErweiterungFahrzeugscheinscanner; } }

        /// <summary>
        /// Extends ShowString with identifiers that matter for log output but not for display.
        /// </summary>
        public string LogString
        {
            get
            {
                // Starts from ShowString so both texts share the same three lines. The id line is
                // then inserted before them and the contract line appended after them.
                var test = new StringBuilder(ShowString);
                // Insert at index 0 places "GuId: n" plus a newline ahead of the ShowString lines;
                // for id 42 the text begins "GuId: 42".
                test.Insert(0, $"GuId: {GutachtenId}{Environment.NewLine}");
                // A null DatContractId interpolates as an empty string, giving "DatContractId: "
                // with nothing after the colon.
                test.AppendLine($"DatContractId: {DatContractId}");
                return test.ToString();
            }
        }

        /// <summary>
        /// Builds a short summary for display: number, date and claim number, one per line.
        /// </summary>
        public string ShowString
        {
            get
            {
                var guLog = new StringBuilder();

                // String concatenation turns a null GuNummer into an empty value rather than
                // throwing.
                guLog.AppendLine("GuNummer: " + GuNummer);
                // The format gives a two-digit day, a two-digit month and a four-digit year joined
                // by dots; the time part of GuDatum is dropped.
                guLog.AppendLine("GuDatum: " + GuDatum.ToString("dd.MM.yyyy"));
                guLog.AppendLine("SchadenNr: " + SchadenNr);

                return guLog.ToString();
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Checks only GutachtenId against the int.MinValue sentinel. Because the constructor
        /// leaves the id at 0, a new instance passes unless a caller has set int.MinValue
        /// explicitly. On success errorText is an empty string, not null.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            if (GutachtenId.Equals(int.MinValue))
            {
                errorText = "ID nicht initialisiert.";
                return false;
            }

            return true;
        }

		/// <summary>
		/// MemberwiseClone copies every property value. All of them are value types, nullable value
		/// types or immutable strings, so changing a property on the copy never affects the
		/// original.
		/// </summary>
		public GutachtenData Clone()
		{
			return (GutachtenData)this.MemberwiseClone();
		}

		/// <summary>
		/// Sets nothing, so every property starts at its type default: 0 for ints, null for
		/// nullables and strings, and DateTime.MinValue for GuDatum and Adatum.
		/// </summary>
		public GutachtenData()
        {

        }

        #endregion
    }

    /// <summary>
    /// Two text fields stored per report id; no sentinel or validation applies to this record.
    /// </summary>
    public class GutachtenEmailData
    {
        public int Gu_Id { get; set; }

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        /// <summary>
        /// Nullable, so "not set" (null) is distinct from 0.
        /// </summary>
        public int? Manuell { get; set; }
    }

    /// <summary>
    /// One history entry for a report: who (User_Id), when (Zeit) and a remark. Both ids must be
    /// set before Validate succeeds.
    /// </summary>
    public class GutachtenHistorieData
    {
        public int Gu_Id { get; set; }

        public int User_Id { get; set; }

        public DateTime Zeit { get; set; }

        public int His_Id { get; set; }

        public string Bemerkung { get; set; }

        /// <summary>
        /// Sets both ids to int.MinValue so Validate can detect a record whose ids were never
        /// assigned. User_Id gets no sentinel and stays 0.
        /// </summary>
        public GutachtenHistorieData()
        {
            Gu_Id = int.MinValue;
            His_Id = int.MinValue;
        }

        /// <summary>
        /// Checks Gu_Id before His_Id and returns on the first failure. If both are unset,
        /// errorText names only GU_ID.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            if (Gu_Id.Equals(int.MinValue))
            {
                errorText = "GU_ID nicht initialisiert.";
                return false;
            }

            if (His_Id.Equals(int.MinValue))
            {
                errorText = "HIS_ID nicht initialisiert.";
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// One text line of a report, identified by Gu_Id and Zeile; it has no constructor sentinel and
    /// no Validate.
    /// </summary>
    public class GutachtenTexteData
    {
        public int Gu_Id { get; set; }

        public int Zeile { get; set; }

        public string Gkz { get; set; }

        public int? Tinr { get; set; }

        public string Titel { get; set; }

        public int? Tenr { get; set; }

        public string Text { get; set; }

        public string Rtf { get; set; }

        public string Rot { get; set; }

        /// <summary>
        /// Excluded from XML serialization. After an XML round trip this property is null and has
        /// to be filled in again by the caller.
        /// </summary>
        [XmlIgnore]
        public string GuNummer { get; set; }
    }

    /// <summary>
    /// One calculation line of a report. Unlike GutachtenTexteData, Zeile is nullable here, and
    /// only Gu_id is checked by Validate.
    /// </summary>
    public class KalkulationData
    {
        public int Gu_id { get; set; }

        public string Gkz { get; set; }

        public int? Zeile { get; set; }

        public string Druck { get; set; }

        public string Unter { get; set; }

        public string Seitkz { get; set; }

        /// <summary>
        /// Presets the sentinel that Validate tests. Without it, Gu_id would default to 0 and an
        /// unassigned record would pass.
        /// </summary>
        public KalkulationData()
        {
            Gu_id = int.MinValue;
        }

        /// <summary>
        /// Succeeds with an empty errorText once Gu_id holds any value other than int.MinValue,
        /// including 0 or negative ids.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            if (Gu_id.Equals(int.MinValue))
            {
                errorText = "Gu_id nicht initialisiert.";
                return false;
            }

            return true;
        }
    }
}
