namespace DorleRix.Data
{
    using System;

    /// <summary>
    /// Implementiert die Datenklasse für "Versicherung". 
    /// Zieltabelle: T_VERS.
    /// </summary>
    public class VersicherungData
    {
        /// <summary>
        /// Holt oder setzt die Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Holt oder setzt den Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Holt oder setzt den Ssh.
        /// </summary>
        public int Ssh { get; set; }

        /// <summary>
        /// Holt oder setzt den Jpg_e.
        /// </summary>
        public int Jpg_e { get; set; }

        /// <summary>
        /// Holt oder setzt den An_3c.
        /// </summary>
        public int An_3c { get; set; }

        /// <summary>
        /// Holt oder setzt den Cdc_geb.
        /// </summary>
        public int Cdc_geb { get; set; }

        /// <summary>
        /// Holt oder setzt den Bezeichnung.
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Holt oder setzt den Schadnr.
        /// </summary>
        public string Schadnr { get; set; }

        /// <summary>
        /// Holt oder setzt den Versnr.
        /// </summary>
        public string Versnr { get; set; }

        /// <summary>
        /// Holt oder setzt den Auftragg.
        /// </summary>
        public string Auftragg { get; set; }

        /// <summary>
        /// Holt oder setzt den An_netz.
        /// </summary>
        public int An_netz { get; set; }

        /// <summary>
        /// Holt oder setzt den Sshrwb.
        /// </summary>
        public string Sshrwb { get; set; }

        /// <summary>
        /// Holt oder setzt den Diffstproz.
        /// </summary>
        public decimal? Diffstproz { get; set; }

        /// <summary>
        /// Holt oder setzt den Sshrwz.
        /// </summary>
        public int? Sshrwz { get; set; }

        /// <summary>
        /// Holt oder setzt den Sshrwmax.
        /// </summary>
        public int? Sshrwmax { get; set; }

        /// <summary>
        /// Holt oder setzt den Provkoop.
        /// </summary>
        public int? Provkoop { get; set; }

        /// <summary>
        /// Holt oder setzt den Verspdf.
        /// </summary>
        public int? Verspdf { get; set; }

        /// <summary>
        /// Holt oder setzt den Infoblatt.
        /// </summary>
        public string Infoblatt { get; set; }

        /// <summary>
        /// Holt oder setzt den Diffstart.
        /// </summary>
        public string Diffstart { get; set; }

        /// <summary>
        /// Holt oder setzt den Mandant.
        /// </summary>
        public int Mandant { get; set; }

        /// <summary>
        /// Holt oder setzt den Del.
        /// </summary>
        public int Del { get; set; }

        /// <summary>
        /// Holt oder setzt den Extra.
        /// </summary>
        public int? Extra { get; set; }

        /// <summary>
        /// Holt oder setzt den Trgroesse.
        /// </summary>
        public int? Trgroesse { get; set; }

        /// <summary>
        /// Holt oder setzt den Vutarif.
        /// </summary>
        public int? Vutarif { get; set; }

        /// <summary>
        /// Holt oder setzt den Koop.
        /// </summary>
        public string Koop { get; set; }

        /// <summary>
        /// Holt oder setzt den Agedit.
        /// </summary>
        public int? Agedit { get; set; }

        /// <summary>
        /// Holt oder setzt den Sshvu_ao.
        /// </summary>
        public int? Sshvu_ao { get; set; }

        /// <summary>
        /// Holt oder setzt den Sshvu_ct.
        /// </summary>
        public int? Sshvu_ct { get; set; }

        /// <summary>
        /// Holt oder setzt den Sshvu_cc.
        /// </summary>
        public int? Sshvu_cc { get; set; }

        /// <summary>
        /// Holt oder setzt den Sshvu_wo.
        /// </summary>
        public int? Sshvu_wo { get; set; }

        /// <summary>
        /// Holt oder setzt den Sshvu_wv.
        /// </summary>
        public int? Sshvu_wv { get; set; }

        /// <summary>
        /// Holt oder setzt die Verrechsatz.
        /// </summary>
        public int? Verrechsatz { get; set; }

        /// <summary>
        /// Holt oder setzt den Rw_vunr.
        /// </summary>
        public int? Rw_vunr { get; set; }

        /// <summary>
        /// Holt oder setzt den Remyssh.
        /// </summary>
        public int? Remyssh { get; set; }

        /// <summary>
        /// Holt oder setzt den Ssh_rezentral.
        /// </summary>
        public int? Ssh_rezentral { get; set; }

        /// <summary>
        /// Holt oder setzt den Name2.
        /// </summary>
        public string Name2 { get; set; }

        /// <summary>
        /// Holt oder setzt den Dual.
        /// </summary>
        public int Dual { get; set; }

        /// <summary>
        /// Holt oder setzt den Frist.
        /// </summary>
        public int? Frist { get; set; }

        /// <summary>
        /// Holt oder setzt den Wertm.
        /// </summary>
        public int Wertm { get; set; }

        /// <summary>
        /// Holt oder setzt den Vugsnr.
        /// </summary>
        public string Vugsnr { get; set; }

        /// <summary>
        /// Holt oder setzt den Plausibel.
        /// </summary>
        public int Plausibel { get; set; }

        /// <summary>
        /// Holt oder setzt den Teleguta.
        /// </summary>
        public int Teleguta { get; set; }

        /// <summary>
        /// Holt oder setzt den Wm_kasko.
        /// </summary>
        public int Wm_kasko { get; set; }

        /// <summary>
        /// Holt oder setzt den Vu_versand.
        /// </summary>
        public int Vu_versand { get; set; }

        /// <summary>
        /// Holt oder setzt den Statusmitteilung.
        /// </summary>
        public int Statusmitteilung { get; set; }

        /// <summary>
        /// Holt oder setzt den Rgaufssh.
        /// </summary>
        public int? Rgaufssh { get; set; }

        /// <summary>
        /// Holt oder setzt den Keindruckvu.
        /// </summary>
        public int? Keindruckvu { get; set; }

        /// <summary>
        /// Holt oder setzt den Vu3cid.
        /// </summary>
        public string Vu3cid { get; set; }

        /// <summary>
        /// Holt oder setzt den VU3CKurzName.
        /// </summary>
        public string Vu3ckurzname { get; set; }

        /// <summary>
        /// Holt oder setzt die Ssh_Id (für Vermarktung).
        /// </summary>
        public int Vermarktung_ssh_id { get; set; }

        /// <summary>
        /// Holt oder setzt die Du_Id (für Vermarktung).
        /// </summary>
        public int Vermarktung_vu_id { get; set; }

        /// <summary>
        /// Holt oder setzt das Vermarktungs-Sonder-Schreiben (Prüfliste) für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_scart { get; set; }

        /// <summary>
        /// Holt oder setzt das Schreiben "Vermarktung - Zustimmung" für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_zustimmung { get; set; }

        /// <summary>
        /// Holt oder setzt das Schreiben "Vermarktung - Unentschlossen" für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_unentschlossen { get; set; }

        /// <summary>
        /// Holt oder setzt das Schreiben "Vermarktung - Andruck" für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_andruck { get; set; }

        /// <summary>
        /// Holt oder setzt das Schreiben "Vermarktung - Keine Teilnahme" für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_keininteresse { get; set; }

        /// <summary>
        /// Holt oder setzt das Schreiben "Pflichtteil Arbeitsliste - Zustimmung" für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_zustimmung_pfl { get; set; }

        /// <summary>
        /// Holt oder setzt das Schreiben "Pflichtteil Arbeitsliste - Unentschlossen" für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_unentschlossen_pfl { get; set; }

        /// <summary>
        /// Holt oder setzt das Schreiben "Pflichtteil Arbeitsliste - Keine Teilnahme" für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_keininteresse_pfl { get; set; }

        /// <summary>
        /// Holt oder setzt den Email-Vordruck für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_mailadresse { get; set; }

        /// <summary>
        /// Holt oder setzt die Schreiben "Keinen Kontakt dokumentiert" für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_keinkontakt { get; set; }
        
        /// <summary>
        /// Holt oder setzt die Überprüfungsliste "Keinen Kontakt dokumentiert" für "Meine offenen Gutachten".
        /// </summary>
        public string Vermarktung_ssh_keinkontakt_pfl { get; set; }

        /// <summary>
        /// Holt oder setzt die "KBA-Gutachten - Obdavia-Nr. erforderlich"-Option (1/0).
        /// </summary>
        public int Sshvu_ecx { get; set; }

        /// <summary>
        /// Holt oder setzt die "40-Tage-Bank"-Option (-1/0).
        /// </summary>
        public int Sshvu_rw40 { get; set; }

        /// <summary>
        /// Holt oder setzt die "Vermarktung - Auftraggeber-Vorgabe"-Vorlage (.RPT).
        /// </summary>
        public string Vermarktung_ssh_ag_vorgabe { get; set; }

        /// <summary>
        /// Holt oder setzt die "Vermarktung - Auftraggeber-Vorgabe"-Pflichtteilsvorlage (.RPT).
        /// </summary>
        public string Vermarktung_ssh_ag_vorgabe_pfl { get; set; }

        /// <summary>
        /// Liefert die- "Nummer" der VU.
        /// </summary>
        /// <param name="dualeNummer">Wenn <c>true</c>, dann wird die duale Nummer zurückgegeben.</param>
        /// <returns>"Nummer" der VU.</returns>
        public string GetVuNummer(bool dualeNummer)
        {
            // The dual number is used only when it is requested and Name2 is non-empty. Otherwise
            // Name is used, and an empty result comes back when both are empty.
            if (dualeNummer && !string.IsNullOrEmpty(Name2))
                return Name2;
            else if (!string.IsNullOrEmpty(Name))
                return Name;
            else
                return string.Empty;
        }
        /// <summary>
        /// The same choice as GetVuNummer, converted to int. Returns null when nothing is set or
        /// when the text is not a valid Int32, for example "12A" or a value above int.MaxValue.
        /// </summary>
        public int? GetVuNummerInteger(bool dualeNummer)
        {
            try
            {
                // When the dual number is requested but Name2 is empty, this falls back to Name,
                // the same as the string version.
                return dualeNummer  && !string.IsNullOrEmpty(Name2)
                                    ? Convert.ToInt32(Name2) 
                                    : string.IsNullOrEmpty(Name) 
                                            ? (int?)null
                                            : Convert.ToInt32(Name);
            }
            catch { return null; }
        }
    }
}
