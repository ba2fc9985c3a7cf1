/*
 * Holds one snapshot of configuration values as public auto-properties with no logic of its own:
 * there is no declared constructor, no validation, no conversion and no change notification, so
 * each getter returns exactly what was last assigned. The class has three regions: twelve bool
 * flags, a long run that mixes int and bool values, and a run that holds only string values. A new
 * instance keeps the type defaults until it is filled: false for each bool, 0 for each int and
 * null for each string. Each property is independent, so nothing keeps related values consistent
 * with each other.
 */
using System;

namespace DorleRix.Data
{
    /// <summary>
    /// The class is not sealed and has only the compiler-supplied public parameterless constructor,
    /// so it is created with new EinstellungData() or an object initializer and then filled
    /// property by property. Equals and GetHashCode are not overridden, so two instances holding
    /// identical values are still unequal under == and Equals; comparing settings means comparing
    /// the individual properties.
    /// </summary>
    public class EinstellungData
    {
        #region Check Modulliste
            /// <summary>
            /// All twelve properties in this region are bool, so a fresh instance reports every one
            /// of them as false until a value is assigned. No property here is derived from
            /// another, and setting one leaves the other eleven unchanged.
            /// </summary>
            public bool AutoonlineAktiv { get; set; }
            public bool CarTvAktiv { get; set; }
            public bool CarCasionAktiv { get; set; }
            public bool WOMAktiv { get; set; }
            public bool WinValueAktiv { get; set; }
            /// <summary>
            /// CP_ProfessionalAktiv and CP_StandardAktiv are separate flags. Both may be true or
            /// both false at once, because nothing here chooses between them.
            /// </summary>
            public bool CP_ProfessionalAktiv { get; set; }
            public bool SshModulAktiv { get; set; }
            public bool FZWertAktiv { get; set; }
            public bool GdvTransferAktiv { get; set; }
            public bool ValuePilotAktiv { get; set; }
            public bool CP_StandardAktiv { get; set; }
            public bool DatevAktiv { get; set; }
        #endregion

        #region Normal
        /// <summary>
        /// Int and bool properties are interleaved in this region, so the region does not tell a
        /// reader which type a setting has. The int switches accept any Int32, not only 0 and 1.
        /// For example, DebiModul = 2 is stored as 2, so a reader testing == 1 gets false, while a
        /// test for != 0 gets true.
        /// </summary>
        public int DebiModul { get; set; }
        /// <summary>
        /// Jalvenia is a plain int with no link to Jalvenia_LfdNr or Jalvenia_Debi_Zielordner,
        /// which are declared further down. Writing one never updates the others.
        /// </summary>
        public int Jalvenia { get; set; }
        public int GeoTerminierung { get; set; }
        public int Prov_Koop { get; set; }
        public int Itzehoer_SV { get; set; }
        public bool VHV_SV { get; set; }
        public bool VHV_Koop { get; set; }
        public bool ZENMEVEL_Koop { get; set; }
        public int VHV_KoopT { get; set; }
        public bool ZENMEVEL_Versicherung { get; set; }
        public bool Wuerttembergische_Versicherung { get; set; }
        public bool LVM_SV { get; set; }
        public bool Sparkassenversicherung { get; set; }
        public int ATM_Einstieg { get; set; }
        public int ATM_Pruefung { get; set; }
        public int ATM_Restwert { get; set; }
        public int ATM_Unterschrift { get; set; }
        public int ATM_Kopie { get; set; }
        public int Debi_ohne_Druckersetup { get; set; }
        public int OhneRechnung { get; set; }
        public int OhneGuAdr { get; set; }
        public bool CP_VU_Statusverfolgung { get; set; }
        public bool SSH_Statusverfolgung { get; set; }
        /// <summary>
        /// DB_Version, DB_Stempel and DB_Version_soll are three independent ints, and nothing here
        /// compares them. On a fresh instance DB_Version and DB_Version_soll are both 0 and so read
        /// as equal until one of them is set. DBVersion in the string region is another separate
        /// property.
        /// </summary>
        public int DB_Version { get; set; }
        public int DB_Stempel { get; set; }
        public int DB_Version_soll { get; set; }
        /// <summary>
        /// ClientVersionInteger and ClientVersionString are stored separately. For example,
        /// assigning 5 to ClientVersionInteger leaves ClientVersionString null on a fresh instance,
        /// and the two can later disagree.
        /// </summary>
        public int ClientVersionInteger { get; set; }
        public int ClientDll { get; set; }
        public bool OBRILIX_EGUB_aktiv { get; set; }
        public int InternePruefung { get; set; }
        /// <summary>
        /// Any Int32 value, including 0 and negative numbers, is accepted here. No upper or lower
        /// bound is checked when the value is assigned.
        /// </summary>
        public int SSH_GDV_max_MB { get; set; }
        public int LL_User_ID { get; set; }
        /// <summary>
        /// CombiHybrid is an int and stands apart from the twelve CombiHybrid_Download_ bools and
        /// the CombiHybrid_ strings further down. Setting CombiHybrid to 0 does not clear any of
        /// the download flags.
        /// </summary>
        public int CombiHybrid { get; set; }
        /// <summary>
        /// Mit_Anmeldung and Rechte_ohne_Anmeldung are separate ints. Both may be nonzero at the
        /// same time, because no rule in this class excludes the combination.
        /// </summary>
        public int Mit_Anmeldung { get; set; }
        public int Rechte_ohne_Anmeldung { get; set; }
        public int Freie_Felder_aktiv { get; set; }
        public int Freie_Grafik { get; set; }
        public int Telegutachten_Valdarel { get; set; }
        public int Telegutachten_Standard4 { get; set; }
        public int Status_Vollstaendig { get; set; }
        public bool BVSK_Parter_Modus_aktiv { get; set; }
        public bool BVSK_ComTool_aktiv { get; set; }
        public int CP_Rechnungspruefung_Modelle { get; set; }
        public bool Arges_Import_aktiv { get; set; }
        public int Zurich_XML_Import { get; set; }
        public bool DEVK_SV { get; set; }
        public bool OBRILIX_Partner_Modus_aktiv { get; set; }
        public bool ClassicData_aktiv { get; set; }
        public bool AVL_aktiv { get; set; }
        public bool AXA_SV { get; set; }
        public bool AudaPad_Serie_Sonder_Ausstattung { get; set; }
        public bool AudaPad_Ausstattung_mit_Langtext { get; set; }
        public bool AudaPad3_extern_aktiv { get; set; }
        public bool AudaPad3_integriert_aktiv { get; set; }
        public int Extras_gleichzeitig { get; set; }
        /// <summary>
        /// Pad3_Bilder_ID_76 and Pad3_Bilder_ID_330 share a stem but are distinct int properties.
        /// Writing one never changes the other, and each starts at 0.
        /// </summary>
        public int Pad3_Bilder_ID_76 { get; set; }
        public int Tree_Dokumente { get; set; }
        public int Tree_Dokumente_GA_Liste { get; set; }
        public int GListe_Details_anklicken { get; set; }
        public int Kleinschrift_Fenrara { get; set; }
        public int DBSicher_NSA_verschieben { get; set; }
        public int Sixt_Schnittstelle { get; set; }
        public int PRIntern_Einstell_Mahncode { get; set; }
        public bool AudaPadWebserviceAktiv { get; set; }
        /// <summary>
        /// This count starts at 0 on a fresh instance. Negative values are stored unchanged,
        /// because the setter does no range check.
        /// </summary>
        public int Logging_Loeschen_AnzTage { get; set; }
        public int Transfer_Statusverfolg { get; set; }
        public int Interne_Nr_Transfer { get; set; }
        public int Kunden_Nummer { get; set; }
        public int Ordnerstruktur_mit_Vorgangsnr { get; set; }
        public int Meldung_DaSi { get; set; }
        public int Status_DaSi { get; set; }
        public int DB_Sicherungen_loeschen { get; set; }
        public int Maximale_User_zaehlen { get; set; }
        public int DBSicherung_UNC { get; set; }
        public int Klickstatistik { get; set; }
        public int SnapShot_nicht_zippen { get; set; }
        public int Eigene_GU_ID { get; set; }
        public int Man_Kalk_Stammdaten_in_GA { get; set; }
        public int Manuelle_Kalk_Nummerieren { get; set; }
        public int Man_Kalk_Zusatztext_einruecken { get; set; }
        public int Masken_fertig { get; set; }
        /// <summary>
        /// The trailing underscore is part of the identifier, and the same holds for
        /// Texte_nicht_zusammenf_. Any lookup by member name, such as Type.GetProperty, must
        /// include it.
        /// </summary>
        public int VariAufloesung_bei_Zusam_ { get; set; }
        public int Ordnerstruktur_mit_Laufenden_Nummer { get; set; }
        public bool XMLExport_embedded { get; set; }
        public int Anstossbild_mit_Imaging { get; set; }
        public int Verzeichnis_Foto_lokal { get; set; }
        public int GDV_Timer_Zeitspanne { get; set; }
        public int GDV_Manuelle_Freigabe { get; set; }
        public int GDV_GetFileFunktion { get; set; }
        public int CCQC_Webservice_speichern { get; set; }
        public int Geoinfo_Protokolle_speichern { get; set; }
        public int Verzeichnis_Scan_Ausg_Tag { get; set; }
        public int Verzeichnis_Scan_AusgExtern { get; set; }
        public int Geoinfo_Transfer_alle_Vorgaenge { get; set; }
        public int XMP_Import_GaNr_aus_CPPlus { get; set; }
        public int Guta_Archivierung { get; set; }
        /// <summary>
        /// Guta_Archivierung, Guta_Loeschen, Guta_Manuelle_GNr and Guta_Automatische_GNr are
        /// independent ints. Both the manual and the automatic GNr switches can be nonzero
        /// together, because no property here forces one to clear the other.
        /// </summary>
        public int Guta_Loeschen { get; set; }
        public int Guta_Manuelle_GNr { get; set; }
        public int Guta_Automatische_GNr { get; set; }
        public int LfdNr_GNrFirmaFiliale { get; set; }
        /// <summary>
        /// Guta_AutGNr_LfdNummer is an int, while the related Guta_AutGNr_LfdNeustart,
        /// Guta_AutGNr_Monat and Guta_AutGNr_Jahr are strings in the string region. Code that
        /// combines them has to convert between the two types.
        /// </summary>
        public int Guta_AutGNr_LfdNummer { get; set; }
        public int GNR_umstellen { get; set; }
        /// <summary>
        /// Guta_Startwert is 0 until it is assigned, and it is stored as given. Nothing here
        /// relates it to GNR_umstellen or to GNR_Maske.
        /// </summary>
        public int Guta_Startwert { get; set; }
        public int Default_GA_Adresse { get; set; }
        public int Adr_Art_Werkstatt { get; set; }
        public int Guta_CPC_Manuelle_Suche { get; set; }
        public int Guta_CPC_Automatische_Suche { get; set; }
        public int Guta_CPC_Rechnungsuebergabe { get; set; }
        public int GA_oeffnen_Anz_Tage { get; set; }
        public int Guta_Schreiben_ohne_Anrede { get; set; }
        public int Guta_Schreiben_ohne_Seite { get; set; }
        /// <summary>
        /// The identifier contains the character ß. Reflection lookups by name are ordinal and
        /// case-sensitive, so a lookup must use this exact character and not a spelled-out
        /// substitute. The same applies to the ü, ä and ß names in the string region.
        /// </summary>
        public int Guta_Groeße_Fotominiaturen { get; set; }
        public int Guta_Blanko_Schr_mit_Logo { get; set; }
        public int Guta_Briefanrede_Herrn { get; set; }
        public int Guta_Schreiben_ohne_Variablen { get; set; }
        public int Guta_Besichtigung_Status { get; set; }
        public int Guta_Adressnr_drucken { get; set; }
        public int Guta_Aufnahmebogen { get; set; }
        /// <summary>
        /// Guta_Automatische_RgNr, Guta_AutRgNr_LfdNummer, RgNr_umstellen, RgNr_Startwert and
        /// RgNr_firmengebunden are five separate ints. The RgNr_Maske and RgNr_Trennzeichen strings
        /// are kept apart from them, and no value is derived from another.
        /// </summary>
        public int Guta_Automatische_RgNr { get; set; }
        public int GA_anzeigen_bis { get; set; }
        public int Guta_AutRgNr_LfdNummer { get; set; }
        public int RgNr_umstellen { get; set; }
        public int RgNr_Startwert { get; set; }
        public int RgNr_firmengebunden { get; set; }
        public int Sammelmandanten_Nr { get; set; }
        public int ReDruck_Original_Kopie { get; set; }
        public int Guta_Fristsetzung { get; set; }
        public int Keine_RgKopie_setzen { get; set; }
        /// <summary>
        /// KalkulationstextFettDrucken is a bool among ints, so reading it as an int or comparing
        /// it with 1 does not compile. It starts false.
        /// </summary>
        public bool KalkulationstextFettDrucken { get; set; }
        public int ErgebnisVariablen_Waehrung { get; set; }
        public int ErgebnisGrafik_LVM_1_Wert { get; set; }
        public int ErgGrafik_LVM_2_Wert { get; set; }
        public int Schadendatum_Monat_Jahr { get; set; }
        public int Fotodruck_Lst_mit_Nr_Text { get; set; }
        public int Letztes_statistic_update { get; set; }
        public int Guta_Adressnr_benutzen { get; set; }
        public int Deckblatt_Standard2_Vermittler { get; set; }
        public int Deckblatt_Standard2_Versandadr { get; set; }
        public int Ausstattung_s_Kalk_Bewert { get; set; }
        public int Guta_Schreiben_mit_Blanko { get; set; }
        public int Notiz_z_Ga_automatisch_oeffnen { get; set; }
        public int Neues_ComCenter { get; set; }
        public int Daten_auf_neues_ComCenter { get; set; }
        public int FzDaten_FKz_Pruefung_aus { get; set; }
        public int Manuelle_Kalk_neu { get; set; }
        public int Reifen_in_einer_Zeile { get; set; }
        /// <summary>
        /// Aktenzeichen_Gutachtennr and Aktenzeichen_Schadennr are both bool, and both can be true
        /// together. The class does not make them mutually exclusive.
        /// </summary>
        public bool Aktenzeichen_Gutachtennr { get; set; }
        public bool Aktenzeichen_Schadennr { get; set; }
        /// <summary>
        /// BildKomrimierung is a bool, while BildKompr_Breite and BildKompr_Hoehe are ints.
        /// Assigning sizes does not switch the flag on: a fresh instance given BildKompr_Breite =
        /// 800 still reports BildKomrimierung as false.
        /// </summary>
        public bool BildKomrimierung { get; set; }
        public int BildKompr_Breite { get; set; }
        public int BildKompr_Hoehe { get; set; }
        public int Restwert_Vorschaden { get; set; }
        public int Restwert_Altschaden { get; set; }
        public int Restwert_Bemerkung { get; set; }
        /// <summary>
        /// Texte_Editor_Fontsize is an int, while Gesamtszl_Fontsize in the string region holds
        /// text. Font sizes therefore appear as both types in this class.
        /// </summary>
        public int Texte_Editor_Fontsize { get; set; }
        public int Restwert_Kontrolle { get; set; }
        public int Leerzeile_vor_Titel { get; set; }
        public int Leerzeile_nach_Titel { get; set; }
        public int Leerzeile_nach_Text { get; set; }
        public int Restwert_Regional { get; set; }
        public int Restwert_mehrfache_Selektion { get; set; }
        public int Restwert_manuelle_Selektion { get; set; }
        public int Restwert_manuelles_PDF { get; set; }
        public int Restwert_Fristen_aktualisieren { get; set; }
        public int Grunddaten_SV { get; set; }
        public int Grunddaten_Filiale { get; set; }
        public int Grunddaten_ScArt { get; set; }
        public int Grunddaten_GTyp { get; set; }
        public int DtPicker_vorbelegen { get; set; }
        public int Editor_ohne_Kontextmenue { get; set; }
        public int Deckblatt_Standard2_SVBesonder { get; set; }
        public int Adressen_KeinVariablenAndruck { get; set; }
        public int Tabellarische_Notiz_Maske { get; set; }
        public int Grunddaten_BPerson { get; set; }
        public int Fristsetzung_minus_Tage { get; set; }
        public int Ergebnis_FzSchBerechng { get; set; }
        /// <summary>
        /// Ergebnis_DiffstBerechnung is the only bool among the Ergebnis_ members. Its neighbours
        /// Ergebnis_FzSchBerechng, Ergebnis_DruckNetto and Ergebnis_DruckBeide are ints.
        /// </summary>
        public bool Ergebnis_DiffstBerechnung { get; set; }
        /// <summary>
        /// Ergebnis_DruckNetto and Ergebnis_DruckBeide are independent ints, so both can be nonzero
        /// at the same moment.
        /// </summary>
        public int Ergebnis_DruckNetto { get; set; }
        public int Ergebnis_DruckBeide { get; set; }
        public int SSH_Boersen_Reihenfolge { get; set; }
        public int Ergebnis_Rep_WBW_Kasko { get; set; }
        public int Ergebnis_Rep_WBW_Haftpflicht { get; set; }
        public int Ergebnis_W_und_W_RPProz { get; set; }
        public int Scheck_W_W_Anz_Drucke { get; set; }
        /// <summary>
        /// Texte_1_Textteil, Texte_2_Textteile and Texte_3_Textteile are separate ints, and
        /// Texte_nicht_zusammenf_ and Texte_zusammenfassen are separate as well. More than one of
        /// them can be nonzero, because no single-choice rule exists here.
        /// </summary>
        public int Texte_1_Textteil { get; set; }
        public int Texte_2_Textteile { get; set; }
        public int Texte_3_Textteile { get; set; }
        public int Texte_nicht_zusammenf_ { get; set; }
        public int Texte_zusammenfassen { get; set; }
        public int Rote_Texte_benutzen { get; set; }
        public int Fixe_Texte_benutzen { get; set; }
        public int Neue_SSH_Zertifizierungsnummer { get; set; }
        public int ComCenter_PDF_A_1a { get; set; }
        public int GA_Suche_sofort { get; set; }
        public int GA_Suche_sortierbar { get; set; }
        public int Adresssuche_sofort { get; set; }
        public int Adresssuche_sortierbar { get; set; }
        public int Adressen_sofort_fuellen { get; set; }
        public int GListe_Foto_Zuordnung { get; set; }
        public int Erinnerung_Vermittler { get; set; }
        public int Gesamtszl_ohneFo { get; set; }
        public int Fotoreihenfolge { get; set; }
        public bool Anzeige_Foto_Ordner { get; set; }
        /// <summary>
        /// The Komprimierung_ ints that follow accept any Int32. For example,
        /// Komprimierung_Einlesen_Fotos_Proz = 250 is kept as 250, and 0 is the value a fresh
        /// instance reports.
        /// </summary>
        public int Komprimierung_AutoZoomOn_AO { get; set; }
        public int Komprimierung_ImageQuality_AO_CT { get; set; }
        public int Komprimierung_ListItemSize { get; set; }
        public int Miniaturen_Fotos_Proz { get; set; }
        public int Komprimierung_Einlesen_Fotos_Breite { get; set; }
        public int Komprimierung_Einlesen_Fotos_Hoehe { get; set; }
        public int Komprimierung_Einlesen_Fotos_Proz { get; set; }
        public int Komprimierung_ComCenter_Fotos_Proz { get; set; }
        public int Miniaturen_Fotos_Breite { get; set; }
        public int Miniaturen_Fotos_Hoehe { get; set; }
        public bool Komprimierung_Texte_Bilder { get; set; }
        public int Komprimierung_Texte_Unterschrift { get; set; }
        /// <summary>
        /// Komprimierung_Fotos_Start and Komprimierung_Fotos are bools, while
        /// Komprimierung_Fotos_Breite, Komprimierung_Fotos_Hoehe and Komprimierung_Fotos_Proz are
        /// ints. The size values are stored whether either flag is true or false.
        /// </summary>
        public bool Komprimierung_Fotos_Start { get; set; }
        public bool Komprimierung_Fotos { get; set; }
        public int Komprimierung_Fotos_Breite { get; set; }
        public int Komprimierung_Fotos_Hoehe { get; set; }
        public int Komprimierung_Fotos_Proz { get; set; }
        /// <summary>
        /// Gesamtseitenzahl_Position and Gesamtseitenzahl_Hoehe are independent of the
        /// Gesamtszl_neu_ ints, the ComCenter_SSH_Gesamts_ ints and the OBRILIX_Gesamtseitenzahl_
        /// ints. Each group is set and read on its own.
        /// </summary>
        public int Gesamtseitenzahl_Position { get; set; }
        public int Gesamtseitenzahl_Hoehe { get; set; }
        public int Aie_starten { get; set; }
        public int Druckdatum_Gutachten { get; set; }
        public int Druckdatum_Rechnung { get; set; }
        public int Vorseite_Blanko { get; set; }
        public int Vorseite_OhneAnrede { get; set; }
        public int ComCenter_Seite_Neu { get; set; }
        public int ComCenter_Seite_Gesamt { get; set; }
        /// <summary>
        /// Gesamtszl_neu, Gesamtszl_neu_Position, Gesamtszl_neu_Hoehe and Gesamtszl_neu_Beginn
        /// start at 0, and changing one leaves the other three as they were.
        /// </summary>
        public int Gesamtszl_neu { get; set; }
        public int Gesamtszl_neu_Position { get; set; }
        public int Gesamtszl_neu_Hoehe { get; set; }
        public int Gesamtszl_neu_Beginn { get; set; }
        /// <summary>
        /// The ComCenter_SSH_Gesamts_ ints come in a plain set and a _neu set, plus
        /// ComCenter_SSH_Gesamts_keine. Nothing here stops _keine and _neu from both being nonzero.
        /// </summary>
        public int ComCenter_SSH_Gesamts_Hoehe { get; set; }
        public int ComCenter_SSH_Gesamts_Beginn { get; set; }
        public int ComCenter_SSH_Gesamts_neu { get; set; }
        public int ComCenter_SSH_Gesamts_neu_Hoehe { get; set; }
        public int ComCenter_SSH_Gesamts_neu_Beginn { get; set; }
        public int ComCenter_SSH_Gesamts_neu_Position { get; set; }
        public int ComCenter_SSH_Gesamts_keine { get; set; }
        public int ComCenter_neu_Logging { get; set; }
        public int ComCenter_neu_Transfer_kB { get; set; }
        public int ComCenter_Vorschau_Zoom { get; set; }
        public int ComCenter_LL_WinVersion_verwenden { get; set; }
        public int ComCenter_Vorschau_Vollbild { get; set; }
        /// <summary>
        /// ComCenter_PDF_A_1a_ID_282 and ComCenter_PDF_A_1a, which is declared further up, are two
        /// distinct ints. Assigning one does not mirror the value into the other.
        /// </summary>
        public int ComCenter_PDF_A_1a_ID_282 { get; set; }
        public int ComCenter_2Fotos_Breite { get; set; }
        public int ComCenter_2Fotos_Hoehe { get; set; }
        public int ComCenter_Vorschau_Menu_min { get; set; }
        /// <summary>
        /// Twelve margin ints follow in three groups of four: Texte, Deckblatt and Schreiben, each
        /// in the order oben, unten, rechts, links. All twelve are 0 on a fresh instance.
        /// </summary>
        public int Rand_Texte_oben { get; set; }
        public int Rand_Texte_unten { get; set; }
        public int Rand_Texte_rechts { get; set; }
        public int Rand_Texte_links { get; set; }
        public int Rand_Deckblatt_oben { get; set; }
        public int Rand_Deckblatt_unten { get; set; }
        public int Rand_Deckblatt_rechts { get; set; }
        public int Rand_Deckblatt_links { get; set; }
        public int Rand_Schreiben_oben { get; set; }
        public int Rand_Schreiben_unten { get; set; }
        public int Rand_Schreiben_rechts { get; set; }
        public int Rand_Schreiben_links { get; set; }
        public int ComCenter_Vorschau_Rechn_ohnDr { get; set; }
        public int ComCenter_Win8_RTf_Transparenz { get; set; }
        public int DQuelle_Audatex_Nutzen { get; set; }
        public int DQuelle_Audatex_Kopieren { get; set; }
        public int DQuelle_Audatex_Loeschen { get; set; }
        public int DQuelle_Audatex_Repfa { get; set; }
        public int DQuelle_Audatex_Auda_II { get; set; }
        public int DQuelle_Audatex_Kopfzeile { get; set; }
        public int DQuelle_Audatex_Zeichen_Gu_Nr { get; set; }
        public int DQuelle_Audatex_Zeitspanne { get; set; }
        public int AudaPad3_Schnittstelle { get; set; }
        public int DQuelle_Audatex_Halter { get; set; }
        public int DQuelle_Audatex_Werkstatt { get; set; }
        public int DQuelle_Audatex_Vorschaeden { get; set; }
        public int DQuelle_Audatex_Vorseite { get; set; }
        public int DQuelle_Audatex_Kontrollblatt { get; set; }
        public int DQuelle_Audatex_Optimiert { get; set; }
        public int DQuelle_Audatex_TSKill { get; set; }
        public int DQuelle_Audatex_TSKill_Timer { get; set; }
        public int DQuelle_Audatex_Timerzeit { get; set; }
        public int DQuelle_VinAndruck { get; set; }
        public int DQuelle_Timer { get; set; }
        public bool AudaPad3_Import_loeschen { get; set; }
        public int Pad3_Bilder_ID_330 { get; set; }
        public bool DQuelle_DAT_Nutzen { get; set; }
        public bool DQuelle_DAT_Loeschen { get; set; }
        public bool DQuelle_DAT_VIN_Abfrage { get; set; }
        public bool DQuelle_DAT_Ergebniswerte { get; set; }
        public bool DQuelle_DAT_Grunddaten_Uebernahme { get; set; }
        public bool DQuelle_DATONLINE_MyClaim { get; set; }
        public bool DQuelle_DATONLINE_aktiv { get; set; }
        public int DQuelle_DAT_Sleep_Faktor { get; set; }
        public bool DQuelle_DAT_Halter { get; set; }
        public bool DQuelle_DAT_Werkstatt { get; set; }
        public bool DQuelle_DAT_Vorschaeden { get; set; }
        public bool DQuelle_DAT_Kontrollblatt { get; set; }
        public bool DQuelle_DAT_Lohn_Lackf_aenderbar { get; set; }
        public bool DQuelle_DAT_Button_GS_Export { get; set; }
        public bool DQuelle_DAT_Log_File_akt { get; set; }
        public bool DQuelle_DAT_Button_Import_Az { get; set; }
        public bool DQuelle_DAT_Button_Kalk_Bew_lesen_ZB { get; set; }
        public bool DQuelle_DAT_Button_Kalk_und_Bew_lesen_EB { get; set; }
        public int DQuelle_Repfa_aendern { get; set; }
        public int DQuelle_AudaPad_AU_FZ { get; set; }
        public bool DQuelle_Schwacke_Aktiv_alt { get; set; }
        public bool DQuelle_Schwacke_Kalk { get; set; }
        public bool DQuelle_Schwacke_Bew { get; set; }
        public bool DQuelle_Schwacke_Ergebnis { get; set; }
        public bool DQuelle_Schwacke_online { get; set; }
        public bool DQuelle_Schwacke_Kalk_mit_XML { get; set; }
        public int DQuelle_Schwacke_Log_File_akt { get; set; }
        public int DQuelle_Schwacke_Ausstattung_TextOption { get; set; }
        public bool DQuelle_Schwacke_Halter { get; set; }
        public bool DQuelle_Schwacke_Werkstatt { get; set; }
        public int DQuelle_AudaPad_Stop { get; set; }
        public int DQuelle_AudaPad_Erhalten { get; set; }
        public int DQuelle_AudaPad_Ueberschr_anz { get; set; }
        public int DQuelle_AudaPad_Ueberschr_vorb { get; set; }
        public bool AudaPad3_Uebernahme_Grunddaten { get; set; }
        public bool AudaPad3_Uebername_AuslesEinstell_erhalten { get; set; }
        public bool AudaPad3_NeuVorgang_Vorbelegen { get; set; }
        public int DQuelle_Audatex_online_nutzen_PRIntern { get; set; }
        public int PAD3_Anz_Kopfzeilen { get; set; }
        public bool AudaPad3_Uebername_Fahrzeughalter { get; set; }
        public bool AudaPad3_Uebername_Werkstatt { get; set; }
        public bool AudaPad3_Uebername_Vor_Schaeden { get; set; }
        public bool AudaPad3_Uebername_Bilder { get; set; }
        public bool AudaPad3_Uebername_erste_Seite_entfernen { get; set; }
        public bool AudaPad3_Uebername_Kontrollblatt_entfernen { get; set; }
        public int PAD3_Lohnfaktoren { get; set; }
        public bool AudaPad3_Kalk_online { get; set; }
        public bool AudaPad3_Kalk_offline { get; set; }
        /// <summary>
        /// Emailserver_OhneName, Emailserver_SSLYes and Emailserver_SSLNo are separate ints. A
        /// fresh instance has both SSLYes and SSLNo at 0, and nothing here prevents both from being
        /// nonzero.
        /// </summary>
        public int Emailserver_OhneName { get; set; }
        public int Emailserver_SSLYes { get; set; }
        public int Emailserver_SSLNo { get; set; }
        public int Emailanhang_Gutachten { get; set; }
        public int Emailanhang_Rechnung { get; set; }
        public int Fehleranzeige { get; set; }
        public int Mail_alle_Ard { get; set; }
        public int Mail_Anhaenge_speichern { get; set; }
        /// <summary>
        /// ZENMEVEL_Email_aktiv is an int, while ZENMEVEL_Koop and ZENMEVEL_Versicherung earlier in
        /// the region are bools. Related flags therefore do not share a type.
        /// </summary>
        public int ZENMEVEL_Email_aktiv { get; set; }
        public int Email_von_Filiale_als_Absender { get; set; }
        public int Adr_vorbelegen { get; set; }
        public bool AudaPad3_Uebername_Ausstattung_aus_DV90 { get; set; }
        public bool AudaPad3_VIN_Aenderg_Fzg_loeschen { get; set; }
        public bool AudaPad3_VIN_Aenderg_Erg_loeschen { get; set; }
        public int GDV_PartnerNr_statt_Filiale { get; set; }
        /// <summary>
        /// The five SSH_RWB_indirekt_ ints and the RWB_ ints below are stored independently. No
        /// property validates the others or depends on them.
        /// </summary>
        public int SSH_RWB_indirekt_AO { get; set; }
        public int SSH_RWB_indirekt_CT { get; set; }
        public int SSH_RWB_indirekt_CC { get; set; }
        public int SSH_RWB_indirekt_WO { get; set; }
        public int SSH_RWB_indirekt_WV_benutzen { get; set; }
        public int RWB_XML_Logdatein_nach_n_Tage_loeschen { get; set; }
        public int RWB_Extra_Testinformationen { get; set; }
        public int RWB_CC_comtr_dll_0_comClWS_1 { get; set; }
        /// <summary>
        /// This name contains omClWS where its four neighbours contain comClWS. A text or
        /// reflection search for comClWS therefore does not find it.
        /// </summary>
        public int RWB_AO_comtr_dll_0_omClWS_1 { get; set; }
        public int RWB_CT_comtr_dll_0_comClWS_1 { get; set; }
        public int RWB_WOM_comtr_dll_0_comClWS_1 { get; set; }
        public int RWB_WV_comtr_dll_0_comClWS_1 { get; set; }
        public int RWB_Anz_Gebote_eigenes_Blatt { get; set; }
        public int RWB_Eigenes_Gebotsblatt { get; set; }
        public int RWB_Gebotsblatt_verwenden { get; set; }
        public int Upload_Download_comClWS { get; set; }
        public int Upload_alt_neu { get; set; }
        /// <summary>
        /// RWB_zentral is a bool and is stored separately from the RWB_URL_Zentral string. Setting
        /// the flag true leaves the URL null on a fresh instance.
        /// </summary>
        public bool RWB_zentral { get; set; }
        public int RWB_WV_neuer_Service { get; set; }
        public bool FZGWERT_SilverDATDateiUebergeben { get; set; }
        public int RWB_Gebotsblatt_automatisch { get; set; }
        public int GNR_SchadNR_VogangsNr_car_tv { get; set; }
        public int RWB_AO_Doku_als_https { get; set; }
        public int WS_CCQC_neu { get; set; }
        public int Upload_KalkDat_neu { get; set; }
        public int WS_VU_Liste_neu { get; set; }
        public int Auftrag_Stapelverarbeitung { get; set; }
        public int WS_VU_Liste_Datum_neu { get; set; }
        public int RWB_Sammeleinstellung { get; set; }
        public int RWB_Sammelvorbelegung { get; set; }
        public int Restwert_AusstAutoText { get; set; }
        public int Restwert_RwAbruf_Hinweis { get; set; }
        public int Restwert_Lokal_Pdf_GNr { get; set; }
        public int RWB_Sammelvorbel_Sperre { get; set; }
        public int Restwert_RwAbruf_mit_Rueckspung { get; set; }
        public int Restwert_Lokal_Variable_mit_Label { get; set; }
        public int Restwert_Lokale_Restwertanfrage_Id { get; set; }
        public int Keine_dynamische_Fotoanzeige { get; set; }
        public int Fotoanzeige_veraenderbar { get; set; }
        public int Fotos_Win_Dialog_Test { get; set; }
        public int Druckersymbol_ausblenden { get; set; }
        public int PDF_kopieren_statt_loeschen { get; set; }
        public int Fotos_Win_Dialog_Timer { get; set; }
        public int Fotos_Foto_zufuegen_Test { get; set; }
        public int Fotos_WeberCopy { get; set; }
        public int Fotoreihenfolge_CT { get; set; }
        public int Foto_Text_als_Rtf_Text { get; set; }
        /// <summary>
        /// Jalvenia_LfdNr is independent of the Jalvenia int near the top of this region.
        /// </summary>
        public int Jalvenia_LfdNr { get; set; }
        public int Bindefrist_loakle_RW { get; set; }
        public int Komprimierung_Fotos_beim_Einlesen_staerker { get; set; }
        public int VHV_Innendienst_Aktenlage { get; set; }
        public int Foto_Rtf_Text_vorbelegen { get; set; }
        public int Vorgang_Adressliste_sortierbar { get; set; }
        public int ComCenter_Druck_disablen { get; set; }
        public int Briefanrede_Titel { get; set; }
        public int FzDaten_Sort_Ausst_aus { get; set; }
        public int FzDaten_Reifenmaske_einfach { get; set; }
        public int Inhaltsverzeichnis_Abweichende_Logo_Steuerung_aktivieren { get; set; }
        public int Inhaltsverzeichnis_Logo_Kopf_drucken { get; set; }
        public int Inhaltsverzeichnis_Logo_Fuss_drucken { get; set; }
        public int Inhaltsverzeichnis_Logo_Rechts_drucken { get; set; }
        public int Cardetektiv_neue_WebApp { get; set; }
        public int Cardetektiv_WebService_Test { get; set; }
        public int VIN_an_cardetektiv { get; set; }
        public int Cardetektiv_Erstzulassung { get; set; }
        public bool Routenplanung_Falk_Aktiv { get; set; }
        public bool Routenplanung_Google_Aktiv { get; set; }
        public int Debi_MC_Standard { get; set; }
        public int Debi_RG_Layout_Standard { get; set; }
        public int Debi_Artikel_Honorar { get; set; }
        public int Debi_Artikel_Auslagen { get; set; }
        public int Debi_Honorar_Tabelle_Standard { get; set; }
        public int Debi_Konto_Tabelle_Standard { get; set; }
        public int Debi_Umsatz_artikelbezogen { get; set; }
        public int Debi_Sammelrechnung_Mwstberechnung { get; set; }
        public int Debi_Sammelrechnung_GNr_editierbar { get; set; }
        /// <summary>
        /// Default_Vorgangsart and Default_Vorgangsart_ID_511 are two distinct ints that start at
        /// 0, and neither one is derived from the other.
        /// </summary>
        public int Default_Vorgangsart { get; set; }
        public int Default_Vorgangsart_ID_511 { get; set; }
        public int Debi_Sammelrechnung_Spalten { get; set; }
        public int Debi_Gutschriften { get; set; }
        /// <summary>
        /// This property starts at 0 on a fresh instance. The class does not check it against any
        /// list of valid values.
        /// </summary>
        public int ID_Factoring_Dienstleister { get; set; }
        public bool Versand_Factoring_mit_Gutachten { get; set; }
        public int Zus_Spalte_SammelRg { get; set; }
        public int Werminderung_BVSK { get; set; }
        public int Einstellung_Ergebnis_W_W_Mwst_editierbar { get; set; }
        public int Datev_RgEmpf_uebergeben { get; set; }
        public int Gutschriften_buchen { get; set; }
        public int Kein_Hinweis_bei_fehlender_Rg { get; set; }
        public int DATEV_EXTF { get; set; }
        public int Bezeichnung_Mahnungen { get; set; }
        /// <summary>
        /// MahnungenPerMailVersenden is a bool, while Bezeichnung_Mahnungen above it is an int and
        /// Mahnung_mit_Regulier_Adr below is an int as well.
        /// </summary>
        public bool MahnungenPerMailVersenden { get; set; }
        public bool RWB_Crashcar24_Aktiv { get; set; }
        public bool RWB_Fenvotor_Aktiv { get; set; }
        public bool Auktionen_Claiton { get; set; }
        /// <summary>
        /// Each _Testmodus_Aktiv bool in this block is separate from its _Aktiv partner. A test
        /// flag can therefore be true while its partner is false, and the reverse is also possible.
        /// </summary>
        public bool RWB_Crashcar24_Testmodus_Aktiv { get; set; }
        public bool RWB_Restwert24_Aktiv { get; set; }
        public bool RWB_Restwert24_Testmodus_Aktiv { get; set; }
        public bool RWB_ECX_Aktiv { get; set; }
        public bool RWB_RW40_Aktiv { get; set; }
        public bool DQuelle_Allg_Lohn_Lackf_aenderbar { get; set; }
        /// <summary>
        /// The six AutoUpdate_WS_ ints are independent of the five AutoUpdate_WS_ strings in the
        /// string region. For example, AutoUpdate_WS_AutoUpdate_aktivieren can be nonzero while
        /// AutoUpdate_WS_URL_CheckUpdate is still null.
        /// </summary>
        public int AutoUpdate_WS_Versionsdaten_austauschen { get; set; }
        public int AutoUpdate_WS_AutoUpdate_aktivieren { get; set; }
        public int AutoUpdate_WS_Admin_Installation_freigeben { get; set; }
        public int AutoUpdate_WS_Exe_downgeloadet { get; set; }
        public int AutoUpdate_WS_Starthinweis { get; set; }
        public int AutoUpdate_WS_Versionskontrolle { get; set; }
        public int Fz_Freie_Fahrzeugdaten_Leer { get; set; }
        public int Fz_Freie_Fahrzeugdaten_VHV { get; set; }
        public int Dyn_Erg_Leerzeilen_Betreff { get; set; }
        public int Dyn_Erg_Leerzeilen_Zusammenf { get; set; }
        public int RgNr_auf_SammelRg_SSH { get; set; }
        public int GrafikFarbe_auf_Gutachtenmaske { get; set; }
        public int Grafik_auf_Gutachtenmaske_einblenden { get; set; }
        public int Adress_Suche_aus_Vorgang { get; set; }
        /// <summary>
        /// Routenplanung_Luftlinie_Aktiv and the two other Routenplanung_ bools higher in the
        /// region can all be true together. Routenplanung_Startadresse is an int, whereas
        /// Routenplanung_Luftlinie is a string.
        /// </summary>
        public bool Routenplanung_Luftlinie_Aktiv { get; set; }
        public int Routenplanung_Startadresse { get; set; }
        public int Routenplanung_Startadresse_Frage { get; set; }
        public int Devk_GlasProzent { get; set; }
        public int Devk_RwFzgAlter { get; set; }
        public int Devk_XML_Export_Datei { get; set; }
        public int Devk_Anschreiben_Totalsch1 { get; set; }
        public int Devk_Anschreiben_Totalsch2 { get; set; }
        public int Devk_Anschreiben_Totalsch3 { get; set; }
        public int Devk_Anschreiben_Hagelsch1 { get; set; }
        public int Devk_Anschreiben_Hagelsch2 { get; set; }
        public int Devk_Anschreiben_Hagelsch3 { get; set; }
        public int Devk_Anschreiben_Nachtrag1 { get; set; }
        public int Devk_Anschreiben_Nachtrag2 { get; set; }
        public int Devk_Anschreiben_Nachtrag3 { get; set; }
        public int Textbloecke_ausgeben { get; set; }
        public int Zahlung_gez_Betr_vorbelegen { get; set; }
        public int Zahlung_gez_durch_vorbelegen { get; set; }
        public int Zahlung_autom_Suche { get; set; }
        public int Zahlung_def_Offen_alle { get; set; }
        public int Datev_Berater { get; set; }
        public int Datev_Mandant { get; set; }
        public int Datev_SSH_Ga { get; set; }
        public int Stornorechnung { get; set; }
        public int Rechnung_EUR_drucken { get; set; }
        public int Zahlung_Notiz_erhalten { get; set; }
        public int Zahlung_BelegNr_erhalten { get; set; }
        public int Zahlung_bezahlt_durch_erhalten { get; set; }
        public int Mahnung_mit_Regulier_Adr { get; set; }
        public int Umsatzbeteiligung_Besichtiger { get; set; }
        public int Scan_Verschieben { get; set; }
        public int EGUB_Mahncode { get; set; }
        public int EGUB_Artikel { get; set; }
        public int EGUB_Einstelung { get; set; }
        public int EGUB_Firma { get; set; }
        public int EGUB_Filiale { get; set; }
        public int Rechte_Einstellung { get; set; }
        /// <summary>
        /// Datum_neu and KDatum_neu are separate ints with no link to each other.
        /// </summary>
        public int Datum_neu { get; set; }
        public int GA_Datum_pruefen { get; set; }
        /// <summary>
        /// The digits and letters inside this identifier are part of its name. The class attaches
        /// no behaviour to them.
        /// </summary>
        public int W_W_in_VUListe_fuer_5783_JPG_E_umstellen { get; set; }
        public int KDatum_neu { get; set; }
        public int DATEV_Erloesart_SSH_GA_o_MwSt { get; set; }
        public int RG_Einst_Umsatzbet_Aktikelbez { get; set; }
        public int Erloesart_SSH_Fremdkosten { get; set; }
        public int Zahlungseingang_Eistellung_Firma_behalten { get; set; }
        public bool Drucker_auf_Comcenter { get; set; }
        public int FzDaten_Reifenmaske_Listbox { get; set; }
        public int VHV_Innendienst_Fiktiv { get; set; }
        public int Schreiben_Pdf_Name { get; set; }
        public int RgNr_bilden { get; set; }
        public int RGSSH_Version { get; set; }
        public int T_gdv_sc_im_Rg_SSH_Tool_exportiert { get; set; }
        public int RGSSH_XML_bereit_gestellt { get; set; }
        /// <summary>
        /// SOLLEREN_Triggerzeit is bool, while SOLLEREN_Trigger_gesetzt and SOLLEREN_Timer_Sekunden are int. A
        /// timer interval of 0 is what an unloaded instance yields.
        /// </summary>
        public bool SOLLEREN_aktivieren { get; set; }
        public bool SOLLEREN_Triggerzeit { get; set; }
        public bool SOLLEREN_Upload_Auftrag { get; set; }
        public int SOLLEREN_Trigger_gesetzt { get; set; }
        /// <summary>
        /// This is an int, so a reader gets 0 on a fresh instance. The setter performs no range
        /// check on it.
        /// </summary>
        public int SOLLEREN_Upload_BDatum_AnzTage { get; set; }
        public bool SOLLEREN_Upload_Dokumente { get; set; }
        public bool SOLLEREN_Upload_Status_Vollstaendig { get; set; }
        public int SOLLEREN_Timer_Sekunden { get; set; }
        public int SSHOnline_Aktivieren { get; set; }
        public int CPH_Upload_freigeben_ohne_Besichtigung { get; set; }
        public int OBRILIX_Gesamtseitenzahl_Position { get; set; }
        public int OBRILIX_Gesamtseitenzahl_Hoehe { get; set; }
        public int Gesamtseitenzahl_Lst { get; set; }
        /// <summary>
        /// Auktionen_aktiv and the five Auktionen_ bools after it are independent. Another
        /// Auktionen_ bool is declared further up among the RWB_ flags, so the Auktionen_ group is
        /// not contiguous.
        /// </summary>
        public bool Auktionen_aktiv { get; set; }
        public bool Auktionen_Email_Bilder_JPG { get; set; }
        public bool Auktionen_Email_Kalk_Datei { get; set; }
        public bool Auktionen_Cartv { get; set; }
        public bool Auktionen_Copart { get; set; }
        public bool Auktionen_Restwert_ersetzen { get; set; }
        /// <summary>
        /// Einstellung_Helligkeit_Form, Einstellung_Helligkeit_Toolbar, Hintergrund_Texte and
        /// Hintergrund_Textefarbe are plain ints. Any Int32 value, including negatives, is stored
        /// unchanged.
        /// </summary>
        public int Einstellung_Helligkeit_Form { get; set; }
        public int Einstellung_Helligkeit_Toolbar { get; set; }
        public int Hintergrund_Texte { get; set; }
        public int Hintergrund_Textefarbe { get; set; }
        public int ASCII_txt_csv { get; set; }
        public int DATEV_Belegfeld2_GNR_SchadNR { get; set; }
        public bool DATEV_BelegeOnline { get; set; }
        /// <summary>
        /// The Einst_Auftrag_Einlesen_ and Einst_Auftrag_Zuordnen_ ints come as two sets of five
        /// with the same suffix order: BS, VN, AS, WE, Fzg. Each one is independent, including its
        /// partner of the same suffix in the other set.
        /// </summary>
        public int Einst_Auftrag_Einlesen_BS { get; set; }
        public int Einst_Auftrag_Einlesen_VN { get; set; }
        public int Einst_Auftrag_Einlesen_AS { get; set; }
        public int Einst_Auftrag_Einlesen_WE { get; set; }
        public int Einst_Auftrag_Einlesen_Fzg { get; set; }
        public int Einst_Auftrag_Zuordnen_BS { get; set; }
        public int Einst_Auftrag_Zuordnen_VN { get; set; }
        public int Einst_Auftrag_Zuordnen_AS { get; set; }
        public int Einst_Auftrag_Zuordnen_WE { get; set; }
        public int Einst_Auftrag_Zuordnen_Fzg { get; set; }
        public bool SV_SB_Namen_geteilt { get; set; }
        /// <summary>
        /// Max_ADR_ART_ID is an int with no relation enforced to Adr_Art_Werkstatt or
        /// Adr_vorbelegen.
        /// </summary>
        public int Max_ADR_ART_ID { get; set; }
        /// <summary>
        /// CPtoCP is an int, and the CPtoCP_PDF_Verzeichnis and CPtoCP_Foto_Verzeichnis strings are
        /// set separately from it.
        /// </summary>
        public int CPtoCP { get; set; }
        public int Hauptversion { get; set; }
        /// <summary>
        /// Datensicherung_aktiv and the _sichern ints after it are independent. A nonzero _sichern
        /// value is stored even while Datensicherung_aktiv is 0.
        /// </summary>
        public int Datensicherung_aktiv { get; set; }
        public int Foto_Ordner_sichern { get; set; }
        public int PDF_Ordner_sichern { get; set; }
        public int Sammel_Rg_Ordner_sichern { get; set; }
        public int Dokumente_zu_Adressen_sichern { get; set; }
        public int Exportierte_GA_sichern { get; set; }
        public int Sicherung_Logs_nach_Tage_loesch { get; set; }
        public int Fotos_aus_Quellverz_loeschen { get; set; }
        public int Kompr_Comc_Fotos_Breite { get; set; }
        public int Miniaturen_Erstellung { get; set; }
        /// <summary>
        /// Email_Versand_ueber_MAPI, Email_Versand_MAPI_mit_Dialog and Email_Versand_Client_Type
        /// are separate ints. Each one keeps its value regardless of the others.
        /// </summary>
        public int Email_Versand_ueber_MAPI { get; set; }
        public int Email_Versand_MAPI_mit_Dialog { get; set; }
        public int Email_Versand_Client_Type { get; set; }
        public int WinValue_Marktwerte { get; set; }
        public bool AudaPad3_Lohn_Lack_Hersteller { get; set; }
        public int ObrilixEgub_Logs_nach_x_Tage_loeschen { get; set; }
        public bool DQuelle_Allg_FZBW_Andurck { get; set; }
        public bool DQuelle_Allg_Dekra_SVS { get; set; }
        public bool DQuelle_DATONLINE_Ergebniswerte { get; set; }
        public bool DQuelle_DATONLINE_FZ_Halter { get; set; }
        public bool DQuelle_DATONLINE_Werkstatt { get; set; }
        public bool DQuelle_DATONLINE_FZ_Halter_Tel_Email { get; set; }
        public bool DQuelle_DATONLINE_Werkstatt_Tel_Email { get; set; }
        public int DQuelle_DATONLINE_Logs_nach_x_Tage_loeschen { get; set; }
        public bool DQuelle_DATONLINE_Glas_Kalkulation { get; set; }
        public bool DQuelle_DATONLINE_Suche_nach_Contrakt_ID { get; set; }
        public int DQuelle_Allg_Suche_AnzahlTagenVergangenheit { get; set; }
        public int DQuelle_DATONLINE_BewertungWertangabe { get; set; }
        public bool DQuelle_DAT_Adressen_an_SDII { get; set; }
        public bool DQuelle_DATONLINE_Schnellbewertung { get; set; }
        public bool DQuelle_DATONLINE_MietwagenspiegelAktiv { get; set; }
        public bool DQuelle_DATONLINE_MietwagenspiegelDurchfueren { get; set; }
        public int DQuelle_DATONLINE_KalkulationAusgabeFormat { get; set; }
        public int DQuelle_DATONLINE_AnzZeichen_Druck_Portionen { get; set; }
        public int DQuelle_DATONLINE_AnzZeilen_Druck_Kleiner { get; set; }
        public int DQuelle_DATONLINE_Passwort_erbitten { get; set; }
        public int DQuelle_DATONLINE_Besteuerungsart { get; set; }
        public bool DQuelle_DATONLINE_VIN_Abfrage { get; set; }
        public bool ZUGFeRD_RechnungenImportierenAktiv { get; set; }
        public bool ZUGFeRD_RechnungenMitXmlErstellen { get; set; }
        /// <summary>
        /// KalkulationPdfBreite, KalkulationPdfHoehe and their _SSH counterparts are four
        /// independent ints that all start at 0.
        /// </summary>
        public int KalkulationPdfBreite { get; set; }
        public int KalkulationPdfHoehe { get; set; }
        public int KalkulationPdfBreite_SSH { get; set; }
        public int KalkulationPdfHoehe_SSH { get; set; }
        public bool DQuelle_GTMOTIVE_Aktiv { get; set; }
        public int DQuelle_GTMOTIVE_Schriftgroesse { get; set; }
        public bool DQuelle_GTMOTIVE_KalkulationOhnBearbeitungEinlesen { get; set; }
        /// <summary>
        /// DQuelle_Fahrzeugscheinscanner_Aktiv is a bool. The string properties whose names begin
        /// with FahrzeuchscheinScanner use a different spelling, so a name search for one spelling
        /// misses the other.
        /// </summary>
        public bool DQuelle_Fahrzeugscheinscanner_Aktiv { get; set; }
        /// <summary>
        /// The twelve CombiHybrid_Download_ bools start false on a fresh instance and are
        /// independent of the CombiHybrid int.
        /// </summary>
        public bool CombiHybrid_Download_Grunddaten { get; set; }
        public bool CombiHybrid_Download_Adressen { get; set; }
        public bool CombiHybrid_Download_Ergebnis { get; set; }
        public bool CombiHybrid_Download_Texte { get; set; }
        public bool CombiHybrid_Download_Fahrzeugdaten { get; set; }
        public bool CombiHybrid_Download_Ausstattung { get; set; }
        public bool CombiHybrid_Download_Vorschaden { get; set; }
        public bool CombiHybrid_Download_Fotos { get; set; }
        public bool CombiHybrid_Download_Kalkulation { get; set; }
        public bool CombiHybrid_Download_Bewertung { get; set; }
        public bool CombiHybrid_Download_Abtretung { get; set; }
        public bool CombiHybrid_Download_Dokumente { get; set; }
        /// <summary>
        /// DQuelle_Allg_Fahrzeugdaten, DQuelle_Allg_Herstellerdaten and
        /// DQuelle_Allg_WeitereFahrzeugdaten are not linked to the sub-flags that follow them. For
        /// example, setting DQuelle_Allg_Fahrzeugdaten to false leaves
        /// DQuelle_Allg_Fahrzeugdaten_KbaNummer unchanged.
        /// </summary>
        public bool DQuelle_Allg_Fahrzeugdaten { get; set; }
        public bool DQuelle_Allg_Fahrzeugdaten_AmtlichesKennzeichen { get; set; }
        public bool DQuelle_Allg_Fahrzeugdaten_Identifikationsnummer { get; set; }
        public bool DQuelle_Allg_Fahrzeugdaten_KbaNummer { get; set; }
        public bool DQuelle_Allg_Herstellerdaten { get; set; }
        public bool DQuelle_Allg_Herstellerdaten_Fahrzeugart { get; set; }
        public bool DQuelle_Allg_Herstellerdaten_Aufbauart { get; set; }
        public bool DQuelle_Allg_Herstellerdaten_Hersteller { get; set; }
        public bool DQuelle_Allg_Reifen { get; set; }
        public bool DQuelle_Allg_Ausstattung { get; set; }
        public bool DQuelle_Allg_WeitereFahrzeugdaten { get; set; }
        /// <summary>
        /// The fourteen DQuelle_Allg_Weitere_ bools each start false and are assigned one by one.
        /// </summary>
        public bool DQuelle_Allg_Weitere_Motorart { get; set; }
        public bool DQuelle_Allg_Weitere_Getriebe { get; set; }
        public bool DQuelle_Allg_Weitere_Schadstoffklasse { get; set; }
        public bool DQuelle_Allg_Weitere_Hubraum { get; set; }
        public bool DQuelle_Allg_Weitere_Leistung { get; set; }
        public bool DQuelle_Allg_Weitere_Tueren { get; set; }
        public bool DQuelle_Allg_Weitere_Sitzplaetze { get; set; }
        public bool DQuelle_Allg_Weitere_Leermasse { get; set; }
        public bool DQuelle_Allg_Weitere_Zulassungsdaten { get; set; }
        public bool DQuelle_Allg_Weitere_MasseUeberAlles { get; set; }
        public bool DQuelle_Allg_Weitere_Radstand { get; set; }
        public bool DQuelle_Allg_Weitere_Achsen { get; set; }
        public bool DQuelle_Allg_Weitere_ZulGesamtGewicht { get; set; }
        public bool DQuelle_Allg_Weitere_Verbrauch { get; set; }
        public bool DQuelle_Allg_KalkulationUebernahme { get; set; }
        public bool DQuelle_Allg_BewertungUebernahme { get; set; }
        public bool DQuelle_Allg_GleicherVorgangBeimKopieren { get; set; }
        /// <summary>
        /// DQuelle_Altedex_Aktiv and DQuelle_Altedex_ProduktiveEinstellungen are bools. The four
        /// DQuelle_Altedex_ Test and Prod strings in the string region are stored separately, and
        /// neither flag picks one of them.
        /// </summary>
        public bool DQuelle_Altedex_Aktiv { get; set; }
        public bool DQuelle_Altedex_ProduktiveEinstellungen { get; set; }
        /// <summary>
        /// SollerenApiAktiv is separate from SOLLEREN_aktivieren, and SSHOnlineApiAktiv from the int
        /// SSHOnline_Aktivieren. Each pair can disagree.
        /// </summary>
        public bool SollerenApiAktiv { get; set; }
        public bool SSHOnlineApiAktiv { get; set; }
        /// <summary>
        /// SollerenApiStandardbesichtigungsdauer is an int and is 0 on a fresh instance.
        /// </summary>
        public int SollerenApiStandardbesichtigungsdauer { get; set; }
        public bool SollerenApiMandantenuebergreifendSynchronisieren { get; set; }
        #endregion

        #region String
        /// <summary>
        /// Every property in this region is a string and starts null, not empty. For example, on a
        /// fresh instance Verzeichnis_Fotos.Length throws NullReferenceException, while
        /// string.IsNullOrEmpty(Verzeichnis_Fotos) returns true. Values named like paths or URLs
        /// are plain text, with no format check and no existence check.
        /// </summary>
        public string Projekt1 { get; set; }
        public string Projekt2 { get; set; }
        public string ProjektE { get; set; }
        /// <summary>
        /// DBVersion holds text, while DB_Version above is an int. The two can hold unrelated
        /// values.
        /// </summary>
        public string DBVersion { get; set; }
        public string ClientVersionString { get; set; }
        public string Dll_registrieren { get; set; }
        public string Programmversion { get; set; }
        public string GuNr1 { get; set; }
        public string GuNr2 { get; set; }
        public string LST_Unterordner { get; set; }
        public string UserProfile_Ordner { get; set; }
        public string ProgOrdner_Ordner { get; set; }
        public string Telegutachten_Deckblatt { get; set; }
        public string PRIntern_Sixt_VuNr { get; set; }
        public string ZenmevelSV_keine_ZENMEVEL { get; set; }
        /// <summary>
        /// URL_Portal_Prod and URL_Portal_Test are both kept. Nothing in this class chooses between
        /// them.
        /// </summary>
        public string URL_Portal_Prod { get; set; }
        public string URL_Portal_Test { get; set; }
        public string URL_Portal_Geoinfo { get; set; }
        public string Passwort_Portal_Geoinfo { get; set; }
        public string URL_Prog_Aktual_CPP { get; set; }
        public string URL_Prog_Aktual_SSH { get; set; }
        public string URL_Prog_Aktual_VHV { get; set; }
        public string URL_Webservice1 { get; set; }
        /// <summary>
        /// URL_Transfer_Prod, URL_Transfer_Test and their _neu counterparts are four separate
        /// strings. Server_Transfer_neu is a fifth string with no link to them.
        /// </summary>
        public string URL_Transfer_Prod { get; set; }
        public string URL_Transfer_Test { get; set; }
        public string Server_Transfer_neu { get; set; }
        public string URL_Transfer_Prod_neu { get; set; }
        public string URL_Transfer_Test_neu { get; set; }
        public string UserAgent { get; set; }
        public string URL_ProgAkt_Wuert { get; set; }
        public string URL_ProgAkt_LVM { get; set; }
        public string URL_ProgAkt_Itzeh { get; set; }
        public string Email_SSH_Steuerberater { get; set; }
        public string CombiHybrid_URL { get; set; }
        public string URL_ProgAkt_DEVK { get; set; }
        public string Download_neu_lastAssignment { get; set; }
        public string DBSicher_NSA_Verzeichnis { get; set; }
        public string URL_ProgAkt_AXA { get; set; }
        public string Verzeichnis_Fotosuche { get; set; }
        /// <summary>
        /// Zeitspanne_Fotosuche is stored as text, so a numeric use needs parsing. int.Parse on the
        /// default null throws ArgumentNullException, while int.TryParse returns false.
        /// </summary>
        public string Zeitspanne_Fotosuche { get; set; }
        public string Unterverzeichnis_Kamera { get; set; }
        public string Stop_Fotosuche { get; set; }
        public string Verzeichnis_Fotos { get; set; }
        public string Verzeichnis_Pdfs { get; set; }
        public string Verzeichnis_Pdf_Archiv { get; set; }
        public string Verzeichnis_FotosucheGNr { get; set; }
        public string Kompri_Fotosuche { get; set; }
        public string Verzeichnis_Transfer { get; set; }
        public string Verzeichnis_Auftragsanhaenge { get; set; }
        public string Verzeichnis_SammelRG { get; set; }
        public string Verzeichnis_Arges_Import { get; set; }
        public string Verzeichnis_Programm_Acrobat { get; set; }
        public string Verzeichnis_Programm_AIE { get; set; }
        public string Verzeichnis_Programm_Imaging { get; set; }
        public string Verzeichnis_Dokumentsuche { get; set; }
        public string Verzeichnis_LL { get; set; }
        public string Verzeichnis_CPC { get; set; }
        public string Verzeichnis_Export { get; set; }
        public string Verzeichnis_Datev_Export { get; set; }
        public string Verzeichnis_Fotoordner_lokal { get; set; }
        public string Verzeichnis_DAMO32 { get; set; }
        public string Verzeichnis_XML_Export { get; set; }
        public string Verzeichnis_XML_Import { get; set; }
        public string Verzeichnis_Programm_Foxit { get; set; }
        public string Verzeichnis_Scan_Eingangsordner { get; set; }
        public string Verzeichnis_CSV_Export { get; set; }
        public string Verzeichnis_Scan_Ausgangsordner { get; set; }
        public string Verzeichnis_XML_Auftraege { get; set; }
        public string Suchordner_PRSV_Suchen { get; set; }
        public string Verzeichnis_Anstossbilder { get; set; }
        /// <summary>
        /// Guta_AutGNr_LfdNeustart, Guta_AutGNr_Monat and Guta_AutGNr_Jahr are strings, whereas
        /// Guta_AutGNr_LfdNummer is an int. Their types differ even though the names match.
        /// </summary>
        public string Guta_AutGNr_LfdNeustart { get; set; }
        public string Guta_AutGNr_Monat { get; set; }
        public string Guta_AutGNr_Jahr { get; set; }
        public string Ordner_Dateien_zu_Adressen { get; set; }
        /// <summary>
        /// GNR_Maske and GaNr_Trennzeichen are independent strings. The class applies neither of
        /// them to any value.
        /// </summary>
        public string GNR_Maske { get; set; }
        public string GaNr_Trennzeichen { get; set; }
        public string Vorbelegung_Nummer { get; set; }
        public string Vorbelegung_Suchdatum { get; set; }
        public string Export_PDF_Pfad { get; set; }
        public string Export_Foto_Pfad { get; set; }
        public string Export_Anhang_Pfad { get; set; }
        public string XML_Import_Archiv { get; set; }
        /// <summary>
        /// The two identifiers starting DB_zusammenführen contain ü, so lookups by member name must
        /// use that character exactly.
        /// </summary>
        public string DB_zusammenführen_PDF_Ordner { get; set; }
        public string DB_zusammenführen_Foto_Ordner { get; set; }
        public string Anmeldename_Datev { get; set; }
        public string DATEV_Eingangspfad { get; set; }
        public string DATEV_BelegeOnlinePfad { get; set; }
        /// <summary>
        /// Guta_AutRgNr_Monat and Guta_AutRgNr_Jahr are strings, while Guta_AutRgNr_LfdNummer is an
        /// int. RgNr_Maske and RgNr_Trennzeichen below are independent strings.
        /// </summary>
        public string Guta_AutRgNr_Monat { get; set; }
        public string Guta_AutRgNr_Jahr { get; set; }
        public string RgNr_Maske { get; set; }
        public string RgNr_Trennzeichen { get; set; }
        /// <summary>
        /// ReDruck_Text_Original, ReDruck_Text_Kopie, GuDruck_Text_Original and GuDruck_Text_Kopie
        /// are four separate strings, each null until it is assigned.
        /// </summary>
        public string ReDruck_Text_Original { get; set; }
        public string ReDruck_Text_Kopie { get; set; }
        public string GuDruck_Text_Original { get; set; }
        public string GuDruck_Text_Kopie { get; set; }
        public string Fzgwert_Carfinder_Exe { get; set; }
        public string Fzgwert_Umkreis { get; set; }
        public string Fzgwert_VALUEpilot_Exe { get; set; }
        public string Fzgwert_Cardetektiv { get; set; }
        public string Cardetektiv_URL_neue_WebApp { get; set; }
        public string Cardetektiv_URL { get; set; }
        public string Cardetektiv_USER { get; set; }
        public string Cardetektiv_Passwort { get; set; }
        public string Cardetektiv_Parameter { get; set; }
        public string Schadenbeschreibung { get; set; }
        public string Restwert_Internet_Explorer { get; set; }
        public string Restwert_AusstTitel { get; set; }
        public string Restwert_Titel_eigenes_Blatt { get; set; }
        public string Restwert_Satz_eigenes_Blatt { get; set; }
        public string Restwert_Lokal_Gliederung { get; set; }
        public string Restwert_Schadenbeschreibung_Textbaustein { get; set; }
        public string WS_Versicherung_Datum_Update { get; set; }
        public string WS_Versicherung_Version_Update { get; set; }
        public string WS_Update_Tarife { get; set; }
        public string Klick_Statistik_seit { get; set; }
        public string Grunddaten_GTexte { get; set; }
        public string Grunddaten_GUber { get; set; }
        public string Grunddaten_GBetreff { get; set; }
        public string Grunddaten_Aerteiler { get; set; }
        public string Grunddaten_ScOrt { get; set; }
        /// <summary>
        /// Ergebnis_MwstProz and Ergebnis_DiffstProz hold text, so arithmetic on them needs a
        /// parse, and the parse depends on culture. For example, decimal.Parse("19,5") gives 19.5
        /// under a German culture but 195 under the invariant culture.
        /// </summary>
        public string Ergebnis_MwstProz { get; set; }
        public string Ergebnis_DiffstProz { get; set; }
        public string Ergebnis_Text_Nutzungsausfall { get; set; }
        public string Ergebnis_Text_Mietwagenklasse { get; set; }
        public string Ergebnis_Text_WBW { get; set; }
        public string Ergebnis_Text_Restwert { get; set; }
        public string Fahrzeugdaten_Einheit_Leistung { get; set; }
        public string Fahrzeugdaten_Einheit_Tacho1 { get; set; }
        public string Fahrzeugdaten_Einheit_Tacho2 { get; set; }
        public string Fahrzeugdaten_Einheit_Tacho3 { get; set; }
        public string Fotodruck_Titel { get; set; }
        public string Fotodruck_Bildbezeichnung { get; set; }
        public string Deckblatt_Werkstatt_Text1 { get; set; }
        public string Deckblatt_Werkstatt_Text2 { get; set; }
        public string Text_Ausstattung_siehe_Kalk_FZBW { get; set; }
        public string Texte_Editor_Fontname { get; set; }
        public string Texte_Bild_ID_246 { get; set; }
        public string Texte_Bild_ID_247 { get; set; }
        public string Anstossbild_Titel { get; set; }
        public string ManKalk_Titel_normal { get; set; }
        public string ManKalk_Titel_Doku { get; set; }
        public string Komprimierung_LL_Text { get; set; }
        public string Komprimierung_LL_JPG { get; set; }
        public string Titel_Vorschaeden { get; set; }
        public string Titel_Altschaeden { get; set; }
        public string Titel_Bemerkung { get; set; }
        public string LL_Pdf_FontMode { get; set; }
        public string LL_Pdf_PdfAMode { get; set; }
        public string ComCenter_Seite_Bez1 { get; set; }
        public string ComCenter_Seite_Bez2 { get; set; }
        public string ComCenter_Seite_links { get; set; }
        public string ComCenter_Seite_oben { get; set; }
        /// <summary>
        /// Gesamtszl_Fontsize is a string, unlike the int Texte_Editor_Fontsize. A numeric reader
        /// has to parse it, and the default null does not parse.
        /// </summary>
        public string Gesamtszl_Fontname { get; set; }
        public string Gesamtszl_Fontsize { get; set; }
        public string CC_SSH_Gesamts_Bez1 { get; set; }
        public string CC_SSH_Gesamts_Bez2 { get; set; }
        /// <summary>
        /// The ComCenter_Inh_ strings are independent text values. ComCenter_Inh_Anstoßbild
        /// contains ß in its identifier.
        /// </summary>
        public string ComCenter_Inh_Deckblatt { get; set; }
        public string ComCenter_Inh_Fzgdaten { get; set; }
        public string ComCenter_Inh_Texte1 { get; set; }
        public string ComCenter_Inh_Kalk { get; set; }
        public string ComCenter_Inh_Texte2 { get; set; }
        public string ComCenter_Inh_Fotos { get; set; }
        public string ComCenter_Inh_Fotoindex { get; set; }
        public string ComCenter_Inh_Texte3 { get; set; }
        public string ComCenter_Inh_Seite { get; set; }
        public string ComCenter_Inh_Strich { get; set; }
        public string ComCenter_Inhaltsverz { get; set; }
        public string ComCenter_Inh_Anstoßbild { get; set; }
        public string ComCenter_Inh_Bewertung { get; set; }
        public string ComCenter_Inh_2_Kalk { get; set; }
        public string DQuelle_Audatex_Programmstart { get; set; }
        public string DQuelle_Audatex_Programmverz { get; set; }
        public string DQuelle_Audatex_Umlaute { get; set; }
        public string DQuelle_Audatex_Umlaute_Export { get; set; }
        public string DQuelle_Audatex_GrossKlein { get; set; }
        public string DQuelle_Audatex_Ausst_Export { get; set; }
        public string DQuelle_Audatex_Schwellwert { get; set; }
        public string DQuelle_Audatex_DSNREPFA { get; set; }
        public string DQuelle_Audatex_GNr_Re_Li { get; set; }
        public string DQuelle_Audatex_ExtVerz { get; set; }
        public string AudaPad3_exe { get; set; }
        public string AudaPad3_Importpfad { get; set; }
        public string AudaPad3_Exportpfad { get; set; }
        public string PADIII_Kernel_Exe { get; set; }
        public string Pad_Konstanten_Textcode { get; set; }
        public string Pad_Konstanten_Glasschadenkalk { get; set; }
        public string Pad_Konstanten_Kalktitel { get; set; }
        public string Pad_Konstanten_AV_Andruck { get; set; }
        public string Pad_Konstanten_Druckvariante { get; set; }
        public string Pad_Konstanten_Wert_FZBW { get; set; }
        public string Pad_Zeilen_pro_Blatt { get; set; }
        public string AudaPad_WS_URL { get; set; }
        public string AudaPad_WS_Endpunktkonfigurationsabschnitt { get; set; }
        public string DQuelle_Allg_Dekra_SVS_URL { get; set; }
        public string DQuelle_DAT_Programmstart { get; set; }
        public string DQuelle_DAT_Programmverz_Bew { get; set; }
        public string DQuelle_DAT_Programmverz_Kalk { get; set; }
        public string DQuelle_DATONLINE_CustNr { get; set; }
        public string DQuelle_DATONLINE_CustName { get; set; }
        public string DQuelle_DATONLINE_CustSig { get; set; }
        public string DQuelle_DATONLINE_PartNr { get; set; }
        public string DQuelle_DATONLINE_PartSig { get; set; }
        public string DQuelle_DATONLINE_WS_URL { get; set; }
        public string DQuelle_DATONLINE_WS_Ns { get; set; }
        public string DAT_myClaim_WS_URL { get; set; }
        public string DAT_myClaim_WS_Ns { get; set; }
        public string DAT_myClaim_Dashboard { get; set; }
        public string DQuelle_DATONLINE_ProductVariantCalculate { get; set; }
        public string DQuelle_DATONLINE_Html_Pv { get; set; }
        public string DQuelle_DATONLINE_URL_Bewertung { get; set; }
        public string SDII_URL { get; set; }
        public string SDII_Port_FI { get; set; }
        public string SDII_Port_GS { get; set; }
        public string DQuelle_DATONLINE_VIN_Vorgabe { get; set; }
        public string DQuelle_DATONLINE_URL_Mietwagen { get; set; }
        public string DQuelle_DATONLINE_ProductVariantValuate { get; set; }
        public string DQuelle_Schwacke_WS_URL { get; set; }
        public string DQuelle_Schwacke_Namespace { get; set; }
        public string DQuelle_Schwacke_Pfad_eBook { get; set; }
        public string DQuelle_Schwacke_Programmstart { get; set; }
        public string DQuelle_Schwacke_Programmverz { get; set; }
        public string DQuelle_Schwacke_user { get; set; }
        public string DQuelle_Schwacke_password { get; set; }
        public string DQuelle_Schwacke_cooperate_id { get; set; }
        public string DQuelle_Schwacke_dealer_number { get; set; }
        public string DQuelle_Schwacke_DMSID { get; set; }
        public string DB_Sicherung_Server { get; set; }
        public string Datenbank_Server { get; set; }
        public string DB_Sicherung_Client { get; set; }
        public string Pfad_WinRar { get; set; }
        public string DBSicher_EMail_Adr { get; set; }
        /// <summary>
        /// Fremdwährung1_wahlweise through Fremdwährung5_wahlweise contain ä in their names. They
        /// are five separate strings with no ordering enforced.
        /// </summary>
        public string Fremdwährung1_wahlweise { get; set; }
        public string Fremdwährung2_wahlweise { get; set; }
        public string Fremdwährung3_wahlweise { get; set; }
        public string Fremdwährung4_wahlweise { get; set; }
        public string Fremdwährung5_wahlweise { get; set; }
        public string Emailserver_Server { get; set; }
        /// <summary>
        /// Emailserver_Port is a string, so turning it into a port number needs int.Parse or
        /// int.TryParse. The default null fails either of them.
        /// </summary>
        public string Emailserver_Port { get; set; }
        public string Emailserver_Name { get; set; }
        public string Emailserver_Passwort { get; set; }
        /// <summary>
        /// These Foto and Anstoss size values are strings, while similar sizes elsewhere, such as
        /// BildKompr_Breite, are ints. They are stored with no conversion or range check.
        /// </summary>
        public string Foto_eigefuegt_im_Vorgang_Breite { get; set; }
        public string Foto_eigefuegt_im_Vorgang_Hoehe { get; set; }
        public string Foto_eigefuegt_im_Vorgang_DPI { get; set; }
        public string Foto_Variablen_Breite { get; set; }
        public string Foto_Variablen_Hoehe { get; set; }
        public string Unterschrift_Var_in_Texte_Breite { get; set; }
        public string Unterschrift_Var_in_Texte_Hoehe { get; set; }
        public string Anstoss_Var_in_Texte_Breite { get; set; }
        public string Anstoss_Var_in_Texte_Hoehe { get; set; }
        public string Foto_Variablen_DPI { get; set; }
        public string Foto_Variablen_SOLLEREN_Breite { get; set; }
        public string Foto_Variablen_SOLLEREN_DPI { get; set; }
        public string AXA_Check2Go_Url { get; set; }
        public string AXA_WbwText_Kasko { get; set; }
        public string AXA_Audatex_RF27 { get; set; }
        public string Fraunhofer_Adresse { get; set; }
        public string Fraunhofer_Login { get; set; }
        public string Fraunhofer_Funktion { get; set; }
        public string Fraunhofer_Name { get; set; }
        public string Fraunhofer_Benutzer { get; set; }
        public string Fraunhofer_Passwort { get; set; }
        public string Fraunhofer_Editor { get; set; }
        /// <summary>
        /// Each RWB_URL_ value and its _Homepage partner are separate strings. Assigning one leaves
        /// the other null on a fresh instance.
        /// </summary>
        public string RWB_URL_AO { get; set; }
        public string RWB_URL_AO_Request { get; set; }
        public string RWB_URL_CT { get; set; }
        public string RWB_URL_CT_Fleet { get; set; }
        public string RWB_URL_CC { get; set; }
        public string RWB_URL_WOM { get; set; }
        public string RWB_URL_WV { get; set; }
        public string RWB_URL_Homepage_AO { get; set; }
        public string RWB_URL_Homepage_CT { get; set; }
        public string RWB_URL_Homepage_CC { get; set; }
        public string RWB_URL_Homepage_WOM { get; set; }
        public string RWB_URL_Homepage_WV { get; set; }
        public string RWB_URL_Homepage_CT_Fleet { get; set; }
        public string RWB_URL_Zentral { get; set; }
        public string RWB_URL_CR { get; set; }
        public string RWB_URL_CR_Homepage { get; set; }
        public string RWB_URL_HU { get; set; }
        public string RWB_URL_HU_Homepage { get; set; }
        public string RWB_URL_Claiton { get; set; }
        public string RWB_URL_Claiton_Homepage { get; set; }
        public string Jalvenia_Debi_Zielordner { get; set; }
        public string SSH_Rechnungstext_Schadentool { get; set; }
        public string SSHCompact_OUber { get; set; }
        public string SSHCompact_OAnlage { get; set; }
        public string SSHCompact_OWBW_Prozent { get; set; }
        public string Routenplanung_Falk { get; set; }
        public string Routenplanung_Google { get; set; }
        public string SSHCompact_Uber { get; set; }
        public string SSHCompact_Hinw1 { get; set; }
        public string SSHCompact_Hinw2 { get; set; }
        public string SSHCompact_Hinw3 { get; set; }
        public string SSHCompact_Anlage { get; set; }
        public string SSHCompact_Unter { get; set; }
        public string SSHCompact_Betreff { get; set; }
        public string SSHCompact_ScHohe { get; set; }
        public string SSHCompact_Abzug_Prozent { get; set; }
        public string SSHCompact_WBW_Prozent { get; set; }
        public string Debi_uneinbringbar { get; set; }
        public string Debi_Basis_Schaden { get; set; }
        public string Debi_Basis_WBW { get; set; }
        public string ZE_Spalten { get; set; }
        public string RgEndbetrag { get; set; }
        /// <summary>
        /// The _csv_Export strings are independent, and each one is null until it is set.
        /// </summary>
        public string ZeListe_csv_Export { get; set; }
        public string Auftragsbuch_csv_Export { get; set; }
        public string Offene_Posten_csv_Export { get; set; }
        public string Statistik_csv_Export { get; set; }
        public string Adressen_csv_Export { get; set; }
        public string Mahnung_csv_Export { get; set; }
        public string Email_fuer_Rg_Export { get; set; }
        public string Kfz_VS_Kundennummer { get; set; }
        public string Lokale_RW_Spalten { get; set; }
        public string Adressen_Spaltenansicht { get; set; }
        public string EGUB_Import_Pfad { get; set; }
        public string Multiplikator_Rg { get; set; }
        public string Debi_Spalten_RW { get; set; }
        public string Spalten_StatistikII { get; set; }
        public string Einstellung_Uebersicht { get; set; }
        public string Einstellung_Datev { get; set; }
        public string Einstellung_SSH_Statistik { get; set; }
        public string Debi_Spalten_Sammelr { get; set; }
        /// <summary>
        /// Server and DB are strings that are independent of Datenbank_Server and of the
        /// DB_Sicherung_ strings.
        /// </summary>
        public string Server { get; set; }
        public string DB { get; set; }
        public string Pfad_unload { get; set; }
        public string Pfad_reorganize { get; set; }
        public string Status_DaSi_Datum { get; set; }
        public string Pfad_Textverarbeitung { get; set; }
        public string Pfad_Tabellen { get; set; }
        public string Pfad_Emails { get; set; }
        public string Pfad_Internetbrowser { get; set; }
        public string XML_Rechnung { get; set; }
        public string Letzte_XML_Versicherung { get; set; }
        public string Verzeichnis_Externe_Dasi { get; set; }
        public string PRSV_suchen_Eigene_Archiv_Exe { get; set; }
        public string Verzeichnis_ZENMEVEL_Druckerstr { get; set; }
        public string Pos_Reihe_Auftrag { get; set; }
        public string W_W_Auftraggeber_Faxnummer { get; set; }
        public string TabPos_Reihenfolge_Auftrag_neuer_Download { get; set; }
        public string Verzeichnis_WSpell_Woerterbuch { get; set; }
        public string Upload_Pfad_Klick_xml { get; set; }
        public string Upload_Pfad_Error_txt { get; set; }
        /// <summary>
        /// These five AutoUpdate_WS_ strings are independent of the AutoUpdate_WS_ ints in the
        /// previous region.
        /// </summary>
        public string AutoUpdate_WS_URL_CheckUpdate { get; set; }
        public string AutoUpdate_WS_URL_UpdateDownload { get; set; }
        public string AutoUpdate_WS_Exe_Datei { get; set; }
        public string AutoUpdate_WS_Pdf_Datei { get; set; }
        public string AutoUpdate_WS_Version_Download { get; set; }
        public string Fz_Freie_Fahrzeugdaten_Titel { get; set; }
        public string Routenplanung_Luftlinie { get; set; }
        public string Devk_Werte_Titel { get; set; }
        public string Reifen_Text_fuer_keine { get; set; }
        public string ZertStatus { get; set; }
        public string DB_Update_F { get; set; }
        public string Datum_Rechnungs_Export_bei_SSH { get; set; }
        public string CombiHybrid_Systembenutzer_Name { get; set; }
        public string CombiHybrid_Systembenutzer_Passw { get; set; }
        public string SshOnline_Systembenutzer_Name { get; set; }
        public string SshOnline_Systembenutzer_Passw { get; set; }
        public string CPtoCP_PDF_Verzeichnis { get; set; }
        public string CPtoCP_Foto_Verzeichnis { get; set; }
        public string Sicherung_Root_Verzeichnis { get; set; }
        public string Sicherung_Log_Verzeichnis { get; set; }
        public string URL_WinValue_Marktwerte { get; set; }
        public string BVSK_ComTool_URL_WEB_Service { get; set; }
        public string BVSK_XML_Export_Verzeichnis { get; set; }
        public string BVSK_XML_Import_Verzeichnis { get; set; }
        public string BVSK_API_Key { get; set; }
        public string GoyaMobility_URL_WEB_Service { get; set; }
        public string OBRILIX_URL_Webservice { get; set; }
        public string OBRILIX_API_Key { get; set; }
        public string OBRILIX_EGUB_URL_Webservice_Rechnungsdaten { get; set; }
        public string OBRILIX_EGUB_Pfad_LogVerzeichnis { get; set; }
        public string OBRILIX_EGUB_URL_Webservice_Token { get; set; }
        public string OBRILIX_EGUB_URL_Webservice_Halterdaten { get; set; }
        public string OBRILIX_EGUB_URL_Webservice_Kundendaten { get; set; }
        public string OBRILIX_EGUB_URL_Webservice_Rechnung { get; set; }
        public string ClassicData_URL_Webservice { get; set; }
        public string ClassicData_API_Key { get; set; }
        public string ClassicData_Benutzername { get; set; }
        public string ClassicData_Passwort { get; set; }
        public string RWB_URL_Restwert24 { get; set; }
        public string RWB_URL_Restwert24_Homepage { get; set; }
        public string RWB_URL_Copart_Authentifizierung { get; set; }
        public string RWB_URL_Copart_Datenuebertragung { get; set; }
        public string RWB_URL_Copart_Homepage { get; set; }
        public string ZUGFeRD_ImportPfad { get; set; }
        public string DQuelle_GTMOTIVE_WS_URL { get; set; }
        public string DQuelle_GTMOTIVE_WS_Namespace { get; set; }
        public string DQuelle_GTMOTIVE_GsId { get; set; }
        public string DQuelle_GTMOTIVE_GsPwd { get; set; }
        public string FahrzeuchscheinScanner_URL_Webservice { get; set; }
        public string FahrzeuchscheinScanner_API_Key { get; set; }
        public string CopartPriceFinderWebservice { get; set; }
        public string CopartPriceFinderWebserviceErweiterungAuthentifizierung { get; set; }
        public string CopartPriceFinderWebserviceErweiterungVorgang { get; set; }
        public string CopartPriceFinderWebserviceErweiterungVorgangVin { get; set; }
        public string CopartPriceFinderWebserviceErweiterungVorgangDatVXS { get; set; }
        public string RWB_URL_ECX { get; set; }
        public string RWB_URL_ECX_Homepage { get; set; }
        public string RWB_URL_RW40 { get; set; }
        public string RWB_Namespace_RW40 { get; set; }
        /// <summary>
        /// DQuelle_Altedex_Webservice_Test, DQuelle_Altedex_Interface_Test,
        /// DQuelle_Altedex_Webservice_Prod and DQuelle_Altedex_Interface_Prod are four strings.
        /// Neither Altedex bool selects one of the pairs.
        /// </summary>
        public string DQuelle_Altedex_Webservice_Test { get; set; }
        public string DQuelle_Altedex_Interface_Test { get; set; }
        public string DQuelle_Altedex_Webservice_Prod { get; set; }
        public string DQuelle_Altedex_Interface_Prod { get; set; }
        /// <summary>
        /// SollerenApiWebservice and its two Erweiterung strings are stored separately, and nothing
        /// here joins them into one value.
        /// </summary>
        public string SollerenApiWebservice { get; set; }
        public string SollerenApiWebserviceErweiterungAuthentifizierung { get; set; }
        public string SollerenApiWebserviceErweiterungVorgang { get; set; }
        /// <summary>
        /// This name is spelled with API, while the bool SSHOnlineApiAktiv uses Api. Name lookups
        /// are case-sensitive, so a pattern built from one spelling does not match the other.
        /// </summary>
        public string SSHOnlineAPIWebservice { get; set; }
        #endregion
    }
}
