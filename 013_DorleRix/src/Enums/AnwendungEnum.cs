/*
 * Numbers the application entries with explicit values 0 to 36 and puts a Description attribute on
 * every member, whose text matches the member name except where a space, hyphen, slash, umlaut or
 * shorter spelling differs.
 */
namespace DorleRix.Enums
{
    using System.ComponentModel;

    public enum AnwendungEnum
    {
        /// <summary>
        /// Leer is value 0, the default of an uninitialised AnwendungEnum field, and its
        /// Description is empty.
        /// </summary>
        [Description("")]
        Leer = 0,
        [Description("PRDADRausCSV")]
        PRDADRausCSV = 1,
        [Description("PRDoku_Scan")]
        PRDoku_Scan = 2,
        /// <summary>
        /// The Description holds a space and an umlaut, which the identifier cannot, so matching by
        /// text must read the attribute, not ToString().
        /// </summary>
        [Description("Adressen löschen")]
        Adressen_loeschen = 3,
        [Description("Adressverwaltung")]
        Adressverwaltung = 4,
        [Description("PRBenutzerEinstellungen")]
        PRBenutzerEinstellungen = 5,
        [Description("PRDBsicher")]
        PRDBsicher = 6,
        [Description("Debitorenmodul")]
        Debitorenmodul = 7,
        [Description("PRDoku_verschieben")]
        PRDoku_verschieben = 8,
        [Description("PRAdrCpCP")]
        PRAdrCpCP = 9,
        [Description("Einstellungen")]
        Einstellungen = 10,
        /// <summary>
        /// The Description here is the shortened EinstellSSHMod, not the member name.
        /// </summary>
        [Description("EinstellSSHMod")]
        EinstellungenSSHModul = 11,
        [Description("Gutachtensuche")]
        Gutachtensuche = 12,
        [Description("Gebührentab Ex/Import")]
        Gebuehrentab_Ex_Import = 13,
        [Description("PRIntern")]
        PRIntern = 14,
        [Description("PRPruefausCSV")]
        PRPruefausCSV = 15,
        [Description("PRRennplan")]
        PRRennplan = 16,
        [Description("PRRestwert")]
        PRRestwert = 17,
        [Description("PRRestwertSa")]
        PRRestwertSa = 18,
        /// <summary>
        /// Einstellungen_SSH (19) and EinstellungenSSHModul (11) are separate values with different
        /// Description texts.
        /// </summary>
        [Description("Einstellungen-SSH")]
        Einstellungen_SSH = 19,
        [Description("CP-Professional")]
        CP_Professional = 20,
        [Description("PRSV_suchen")]
        PRSV_suchen = 21,
        [Description("PRTool-Zone")]
        PRTool_Zone = 22,
        [Description("PRVerlauf")]
        PRVerlauf = 23,
        [Description("ZENMEVELExpImp")]
        ZENMEVELExpImp = 24,
        [Description("PRWebservice")]
        PRWebservice = 25,
        [Description("PRWsAuftrag")]
        PRWsAuftrag = 26,
        [Description("PRWsRestwerte")]
        PRWsRestwerte = 27,
        [Description("PRWsSNetz")]
        PRWsSNetz = 28,
        [Description("PRWsStatus")]
        PRWsStatus = 29,
        [Description("PRXMLTrigger")]
        PRXMLTrigger = 30,
        [Description("PRRestwertRw")]
        PRRestwertRw = 31,
        [Description("PRAuftrag")]
        PRAuftrag = 32,
        [Description("PRCPtoCP")]
        PRCPtoCP = 33,
        [Description("PRNetz")]
        PRNetz = 34,
        [Description("PRWsUpdate")]
        PRWsUpdate = 35,
        /// <summary>
        /// Explicit numbers keep stored values stable if members are reordered; the trailing comma
        /// is allowed.
        /// </summary>
        [Description("PR_SSH_DBsicher")]
        PR_SSH_DBsicher = 36,
    }
}
