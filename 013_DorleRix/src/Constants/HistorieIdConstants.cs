/*
 * Defines named integer codes, one per kind of event, with values from 1 to 230 and 19 unassigned,
 * so each value appears once. The class holds only public const int fields. As constants, their
 * values are copied into calling code at compile time, so a changed value reaches other assemblies
 * only when those are rebuilt. Related events mostly sit in runs of consecutive numbers. Some are
 * pairs of setting an action and undoing it. Others are blocks per suffix whose order repeats from
 * block to block.
 */
namespace DorleRix.Constants
{
    public class HistorieIdConstants
    {
        /// <summary>
        /// Codes ending in Angelegt for a Vorgang are 1, 6, 9, 59 and 145. A caller that wants
        /// every way a Vorgang was created has to list all five.
        /// </summary>
        public const int VorgangManuellAngelegt = 1;
        public const int FirmaGewechselt = 2;
        public const int FilialeGewechselt = 3;
        public const int SachverstaendigerGewechselt = 4;
        public const int SachbearbeiterGewechselt = 5;
        public const int VorgangAusGdvAuftragAngelegt = 6;
        public const int VorgangBearbeitet = 7;
        public const int VorgangKopiert = 8;
        public const int VorgangDurchKopieAngelegt = 9;
        public const int AuftragStorniert = 10;
        /// <summary>
        /// 11/12 and 13/14 are set-and-undo pairs: each undo code is its set code plus one.
        /// </summary>
        public const int UnterschriftGesetzt = 11;
        public const int UnterschriftAufgehoben = 12;
        public const int VorgangAufVollstaendigGesetzt = 13;
        public const int VorgangAufVollstaendigGesetztAufgehoben = 14;
        public const int CcQcFehlerZurueckgesetztUmStatusAktualisierenZuKoennen = 15;
        public const int CcQcQcSperreAufgehobenUmVorgangBearbeitenZuKoennen = 16;
        /// <summary>
        /// KalkulationEingelesen codes are spread over the range: 17 and 18, then 211 to 214 and
        /// 226.
        /// </summary>
        public const int KalkulationEingelesenAudatex = 17;
        public const int KalkulationEingelesenDat = 18;
        /// <summary>
        /// Value 19 is not assigned: the numbering jumps from 18 to BilderBearbeitet at 20, so no
        /// field decodes 19.
        /// </summary>
        public const int BilderBearbeitet = 20;
        public const int SchlusszeileKalkulationGeloescht = 21;
        /// <summary>
        /// RestwerteEingestellt 22 to 26, RestwerteAbgerufen 27 to 31 and RestwerteStorniert 62 to
        /// 66 list the same five suffixes in the same order. A suffix's Abgerufen code is therefore
        /// its Eingestellt code plus 5, and its Storniert code is Eingestellt plus 40, e.g. 25, 30
        /// and 65. Code 65 alone inserts Telefonisch into its name.
        /// </summary>
        public const int RestwerteEingestelltAutoonline = 22;
        public const int RestwerteEingestelltCartv = 23;
        public const int RestwerteEingestelltCarcasion = 24;
        public const int RestwerteEingestelltWom = 25;
        public const int RestwerteEingestelltWinvalue = 26;
        public const int RestwerteAbgerufenAutoonline = 27;
        public const int RestwerteAbgerufenCartv = 28;
        public const int RestwerteAbgerufenCarcasion = 29;
        public const int RestwerteAbgerufenWom = 30;
        public const int RestwerteAbgerufenWinvalue = 31;
        public const int LokaleRwAnfrageErstellt = 32;
        public const int FahrzeugwertErmittelt = 33;
        public const int RechnungErstellt = 34;
        public const int RechnungZumDruckBereitgestellt = 35;
        public const int SchreibenAngelegt = 36;
        /// <summary>
        /// ExtraErstellt codes 37 to 48 contain two numbered runs: nachtrag to nachtrag5 at 39 to
        /// 43 and weiteresGutachten to weiteresGutachten5 at 44 to 48. Variant n sits at the run's
        /// first code plus n minus 1, e.g. nachtrag4 = 39 + 3 = 42. ExtraErstelltselbstDefiniert
        /// stands apart at 88.
        /// </summary>
        public const int ExtraErstelltrechnungspruefung = 37;
        public const int ExtraErstelltreparaturbestaetigung = 38;
        public const int ExtraErstelltnachtrag = 39;
        public const int ExtraErstelltnachtrag2 = 40;
        public const int ExtraErstelltnachtrag3 = 41;
        public const int ExtraErstelltnachtrag4 = 42;
        public const int ExtraErstelltnachtrag5 = 43;
        public const int ExtraErstelltweiteresGutachten = 44;
        public const int ExtraErstelltweiteresGutachten2 = 45;
        public const int ExtraErstelltweiteresGutachten3 = 46;
        public const int ExtraErstelltweiteresGutachten4 = 47;
        public const int ExtraErstelltweiteresGutachten5 = 48;
        public const int VorgangZumDruckAufbereitet = 49;
        public const int VorgangAlsEmailVersendet = 50;
        public const int VorgangGedruckt = 51;
        public const int VorgangFuerGdvTransferBereitgestellt = 52;
        public const int RechnungStorniertInDenDebitoren = 53;
        public const int BewertungEingelesenDat = 54;
        /// <summary>
        /// 55 and 56 undo 35 and 34 in reverse order: 35 is undone by 55 and 34 by 56, so the undo
        /// codes are not a fixed offset from the originals.
        /// </summary>
        public const int RechnungZumDruckBereitgestelltRueckgaengigGemacht = 55;
        public const int RechnungErstelltRueckgaengigGemacht = 56;
        public const int RechnungKorrigiertImGutachten = 57;
        public const int KalkulationGeaendert = 58;
        public const int VorgangDurchXmlImportAngelegt = 59;
        public const int VorgangDurchXmlImportAktualisiert = 60;
        public const int VorgangAktiviertAusImport = 61;
        public const int RestwerteStorniertAutoonline = 62;
        public const int RestwerteStorniertCartv = 63;
        public const int RestwerteStorniertCarcasion = 64;
        public const int RestwerteStorniertTelefonischWom = 65;
        public const int RestwerteStorniertWinvalue = 66;
        public const int VinGeaendert = 67;
        public const int SchlusszeileVinGeloescht = 68;
        public const int DruckauftraegeLoeschen = 69;
        public const int XmlExportDurchgefuehrt = 70;
        /// <summary>
        /// VorgangWurdeDurchXmlImportAktualisiert (71) and VorgangDurchXmlImportAktualisiert (60)
        /// have different values despite near-identical names, as do XmlExportDurchgefuehrt (70)
        /// and XmlExportmeldetextDurchgefuehrt (89).
        /// </summary>
        public const int VorgangWurdeDurchXmlImportAktualisiert = 71;
        public const int OriginalVorgangGedruckt = 72;
        public const int OriginalRechnungGedruckt = 73;
        public const int OriginalVorgangsPdfErstellt = 74;
        public const int OriginalRechnungsPdfErstellt = 75;
        public const int Emailversand = 76;
        public const int VorgangGeoeffnet = 77;
        /// <summary>
        /// Flotte codes 78 to 83 pair two suffixes in the order Eingestellt, Abgerufen, Storniert.
        /// The suffix written in lowercase always takes the even value.
        /// </summary>
        public const int FlotteEingestelltautoonline = 78;
        public const int FlotteEingestelltCartv = 79;
        public const int FlotteAbgerufenautoonline = 80;
        public const int FlotteAbgerufenCartv = 81;
        public const int FlotteStorniertautoonline = 82;
        public const int FlotteStorniertCartv = 83;
        public const int VorgangImGdvTransfer = 84;
        public const int GdvBereitstellungAngestossen = 85;
        public const int VersandRechnungsXml = 86;
        public const int VersandGutschriftXml = 87;
        public const int ExtraErstelltselbstDefiniert = 88;
        public const int XmlExportmeldetextDurchgefuehrt = 89;
        /// <summary>
        /// SshAuftragStorniert codes use 90 to 93, then 99 and 142, so they do not form one range.
        /// SshAuftragStornoEntfernt at 94 sits between them.
        /// </summary>
        public const int SshAuftragStorniertFzgBereitsBesichtigt = 90;
        public const int SshAuftragStorniertAuftragDoppeltVorhanden = 91;
        public const int SshAuftragStorniertKeinKontaktZuFh = 92;
        public const int SshAuftragStorniertAuftragNichtAusfuehrbar = 93;
        public const int SshAuftragStornoEntfernt = 94;
        public const int VollstaendigOhneGdvGdvDateiZuGross = 95;
        public const int VollstaendigOhneGdvCcQcNichtOk = 96;
        public const int VollstaendigOhneGdvMailVersandAnVu = 97;
        public const int VollstaendigOhneGdvBesPlzInMyssh = 98;
        public const int SshAuftragStorniertStornoDurchVu = 99;
        public const int RechnungsadresseGeaendert = 100;
        public const int RechnungGeloescht = 101;
        /// <summary>
        /// OriginalVorgangsPdf...Erstellt runs from 102 to 118 over 17 suffixes. The
        /// KopieVorgangsPdf codes 119 to 135 repeat those suffixes in the same order, so each Kopie
        /// code is its Original code plus 17, e.g. 110 + 17 = 127.
        /// </summary>
        public const int OriginalVorgangsPdfVnErstellt = 102;
        public const int OriginalVorgangsPdfAsErstellt = 103;
        public const int OriginalVorgangsPdfVuErstellt = 104;
        public const int OriginalVorgangsPdfWeErstellt = 105;
        public const int OriginalVorgangsPdfRaErstellt = 106;
        public const int OriginalVorgangsPdfB1Erstellt = 107;
        public const int OriginalVorgangsPdfF1Erstellt = 108;
        public const int OriginalVorgangsPdfF2Erstellt = 109;
        public const int OriginalVorgangsPdfFhErstellt = 110;
        public const int OriginalVorgangsPdfAgErstellt = 111;
        public const int OriginalVorgangsPdfSaErstellt = 112;
        public const int OriginalVorgangsPdfB2Erstellt = 113;
        public const int OriginalVorgangsPdfSmErstellt = 114;
        public const int OriginalVorgangsPdfS1Erstellt = 115;
        public const int OriginalVorgangsPdfS2Erstellt = 116;
        public const int OriginalVorgangsPdfS3Erstellt = 117;
        public const int OriginalVorgangsPdfSxErstellt = 118;
        /// <summary>
        /// Neither block contains the suffix-free OriginalVorgangsPdfErstellt (74) or
        /// OriginalRechnungsPdfErstellt (75), which remain separate codes.
        /// </summary>
        public const int KopieVorgangsPdfVnErstellt = 119;
        public const int KopieVorgangsPdfAsErstellt = 120;
        public const int KopieVorgangsPdfVuErstellt = 121;
        public const int KopieVorgangsPdfWeErstellt = 122;
        public const int KopieVorgangsPdfRaErstellt = 123;
        public const int KopieVorgangsPdfB1Erstellt = 124;
        public const int KopieVorgangsPdfF1Erstellt = 125;
        public const int KopieVorgangsPdfF2Erstellt = 126;
        public const int KopieVorgangsPdfFhErstellt = 127;
        public const int KopieVorgangsPdfAgErstellt = 128;
        public const int KopieVorgangsPdfSaErstellt = 129;
        public const int KopieVorgangsPdfB2Erstellt = 130;
        public const int KopieVorgangsPdfSmErstellt = 131;
        public const int KopieVorgangsPdfS1Erstellt = 132;
        public const int KopieVorgangsPdfS2Erstellt = 133;
        public const int KopieVorgangsPdfS3Erstellt = 134;
        public const int KopieVorgangsPdfSxErstellt = 135;
        public const int VorgangGeaendert = 136;
        public const int VorgangExportiert = 137;
        public const int ExportFehlgeschlagen = 138;
        public const int VorgangReaktiviert = 139;
        public const int VorgangUeberStatusGesperrt = 140;
        public const int RechnungStorniertImVorgang = 141;
        public const int SshAuftragStorniertZurueckAnSshFalscheVuNr = 142;
        public const int RgAdresseGeaendertURgPdfNeuErstellt = 143;
        public const int VorgangNachCombimobileExportiert = 144;
        public const int VorgangAusCombimobileAngelegt = 145;
        public const int VorgangAusCombimobileAktualisiert = 146;
        public const int VorgangNachCombimobileErneutExportiertUeberschrieben = 147;
        public const int ReStornoAnSshUebertragen = 148;
        public const int FehlerBeiReStornoUploadAnSsh = 149;
        public const int SchadennummerInMahndatenAendernNachgetragen = 150;
        public const int VersicherungsnummerInMahndatenAendernNachgetragen = 151;
        public const int GdvAuftragEingelesen = 152;
        /// <summary>
        /// AenderungMaske codes 153 to 162 give one code per mask suffix. They are distinct from
        /// the general VorgangGeaendert at 136.
        /// </summary>
        public const int AenderungMaskeGrunddaten = 153;
        public const int AenderungMaskeAdressen = 154;
        public const int AenderungMaskeFahrzeug = 155;
        public const int AenderungMaskeErgebnis = 156;
        public const int AenderungMaskeTexte = 157;
        public const int AenderungMaskeFotos = 158;
        public const int AenderungMaskeKalkulation = 159;
        public const int AenderungMaskeRestwert = 160;
        public const int AenderungMaskeFzgwert = 161;
        public const int AenderungMaskeRechnung = 162;
        public const int TexteZusammengefasst = 163;
        /// <summary>
        /// From 164 on, most Restwerte suffixes get a triple in the order Eingestellt, Storniert,
        /// Abgerufen, unlike the earlier blocks: 165 to 167, 185 to 187, 216 to 218 and 220 to 222.
        /// The suffix at 164 has only an Eingestellt code.
        /// </summary>
        public const int RestwerteEingestelltClaiton = 164;
        public const int RestwerteEingestelltCrashcar = 165;
        public const int RestwerteStorniertCrashcar = 166;
        public const int RestwerteAbgerufenCrashcar = 167;
        /// <summary>
        /// The Bereitstellung codes are far apart: 85 for starting it, then 168 and 169 for lifting
        /// and removing it.
        /// </summary>
        public const int GdvBereitstellungAufgehoben = 168;
        public const int GdvBereitstellungEntfernt = 169;
        public const int BesichtigungIstErfolgtStatus = 170;
        public const int KalkulationIstErfolgtStatus = 171;
        public const int StatusGeaendertAuf = 172;
        public const int VorgangGeschlossen = 173;
        public const int ViewmodusGeoeffnet = 174;
        public const int ViewmodusGeschlossen = 175;
        /// <summary>
        /// FzgWert codes sit at 176 to 179 and 210. Code 179 is spelled Fzgwert and adds Markwert,
        /// so their names do not follow one pattern.
        /// </summary>
        public const int FzgWertValuepilot = 176;
        public const int FzgWertCardetektiv = 177;
        public const int FzgWertCartvcheck = 178;
        public const int FzgwertWinvalueMarkwert = 179;
        public const int VorgangEntsperrt = 180;
        public const int FahrzeugbewertungEntfernt = 181;
        public const int VinEinlesenErsetzenAudatex = 182;
        public const int CombimobileSperreManuellEntfernt = 183;
        public const int CombimobileSperreManuellGesetzt = 184;
        public const int RestwerteEingestelltRestwert24 = 185;
        public const int RestwerteStorniertRestwert24 = 186;
        public const int RestwerteAbgerufenRestwert24 = 187;
        public const int EmailversandAusZahlungseingang = 188;
        public const int AuftragLohnfaktorenGeaendertAudatex = 189;
        public const int AuftragLohnfaktorenGeaendertDat = 190;
        public const int AuftragLohnfaktorenGeaendertSchwacke = 191;
        public const int Standardbewertung = 192;
        public const int GutachtenSchlussPdfAktiviert = 193;
        public const int GutachtenSchlussPdfWiederDeaktiviert = 194;
        public const int DokumenteNachCombiMobileExportiert = 195;
        /// <summary>
        /// The three import codes 196, 197 and 219 are spelled differently. Code 219 writes the
        /// source name in capitals and uses an underscore, so a search by name needs both
        /// spellings.
        /// </summary>
        public const int VorgangAusObrilixImportiertSvRechnung = 196;
        public const int VorgangAusObrilixImportiertObrilixRechnung = 197;
        public const int RechnungNachObrilixExportiert = 198;
        public const int DatenNachClassicDataExportiert = 199;
        public const int DatenVonClassicDataImportiert = 200;
        public const int KalkulationNachCombiMobileExportiert = 201;
        public const int DatenuebertragungCopart = 202;
        public const int RechnungZumVorgangImportiert = 203;
        public const int RechnungAnDatevBelegeonline = 204;
        public const int StornoAnDatevBelegeonline = 205;
        public const int GutschriftAnDatevBelegeonline = 206;
        public const int GdvTransferInternerBericht = 207;
        public const int FahrzeugscheinScannen = 208;
        public const int FahrzeugscheinscannerDatenUebernehmen = 209;
        public const int FzgWertCopartPriceFinder = 210;
        public const int KalkulationEingelesenSchwacke = 211;
        public const int KalkulationEingelesenQapterClaims = 212;
        public const int KalkulationEingelesenGtmotive = 213;
        public const int KalkulationEingelesenDATonline = 214;
        public const int SchreibenGeloescht = 215;
        public const int RestwerteEingestelltEcx = 216;
        public const int RestwerteStorniertEcx = 217;
        public const int RestwerteAbgerufenEcx = 218;
        public const int VorgangAusOBRILIXImportiert_Sammelrechnung = 219;
        public const int RestwerteEingestelltRW40 = 220;
        public const int RestwerteStorniertRW40 = 221;
        public const int RestwerteAbgerufenRW40 = 222;
        /// <summary>
        /// 223 and 228 are Abgerufen codes only, with no Eingestellt or Storniert code for the same
        /// suffix.
        /// </summary>
        public const int RestwerteAbgerufenCopartPriceFinder = 223;
        public const int AdressenKontaktdatenGeaendert = 224;
        public const int GesperrteGrunddatenGeaendert = 225;
        public const int KalkulationEingelesenAltedex = 226;
        public const int BewertungEingelesenAltedex = 227;
        public const int RestwerteAbgerufenCarTvCheckRwPrognose = 228;
        public const int VorgangUeberTerminierungGeaendert = 229;
        /// <summary>
        /// 230 is the highest value. With 19 unassigned, the class holds 229 codes.
        /// </summary>
        public const int VorgangNachTerminierungInCombimobileAktualisiert = 230;
    }
}
