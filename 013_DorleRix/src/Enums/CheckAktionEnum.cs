/*
 * Numbers the checked actions 0 to 20 with explicit values; every member but Leer carries a
 * Description text, which may hold spaces, hyphens, slashes or umlauts that the identifiers write
 * differently.
 */
namespace DorleRix.Enums
{
    using System.ComponentModel;

    public enum CheckAktionEnum
    {
        /// <summary>
        /// Leer has no Description attribute, so reflection on it finds none, unlike every other
        /// member.
        /// </summary>
        Leer = 0,
        [Description("Neues Gutachten anlegen")]
        Neues_Gutachten_anlegen = 1,
        [Description("Neue Rechnung anlegen")]
        Neue_Rechnung_anlegen = 2,
        [Description("Einstellungen bearbeiten")]
        Einstellungen_bearbeiten = 3,
        [Description("Restwertbörsen")]
        Restwertboersen = 4,
        [Description("GDV Versandt")]
        GDV_Versandt = 5,
        /// <summary>
        /// The identifier keeps the umlaut ä while the others spell umlauts as ae or ue, so parsing
        /// by name must use this exact spelling.
        /// </summary>
        [Description("Zahlungseingänge/Gutschriften durchführen")]
        Zahlungseingänge_Gutschriften_durchfuehren = 6,
        [Description("Mahnungen durchführen")]
        Mahnungen_durchfuehren = 7,
        [Description("Neue Adresse anlegen")]
        Neue_Adresse_anlegen = 8,
        [Description("Sammelrechnung erstellen")]
        Sammelrechnung_erstellen = 9,
        [Description("Monatsabschluss")]
        Monatsabschluss = 10,
        [Description("DATEV")]
        DATEV = 11,
        [Description("EGUB")]
        EGUB = 12,
        [Description("DB-Sicherung")]
        DB_Sicherung = 13,
        [Description("GA-Exportieren")]
        GA_Exportieren = 14,
        [Description("GA-Reaktivieren")]
        GA_Reaktivieren = 15,
        [Description("Download Programm-Update")]
        Download_Programm_Update = 16,
        [Description("Versions-Update")]
        Versions_Update = 17,
        [Description("XML-Import")]
        XML_Import = 18,
        [Description("Auftrags-Download")]
        Auftrags_Download = 19,
        [Description("CombiHybrid-Download")]
        CombiHybrid_Download = 20,
    }
}
