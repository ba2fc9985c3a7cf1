/*
 * Carries one insurer record as a flat set of nullable and non-nullable column values. Two helpers
 * pick the insurer number from either Name or Name2, depending on whether the dual number is
 * requested. GetVuNummer returns the chosen text, and GetVuNummerInteger makes the same choice and
 * converts it to an int.
 */
using System;

namespace DorleRix.Data;

public class VersicherungData
{
    public int Id { get; set; }
    public string? Name { get; set; }
    public int Ssh { get; set; }
    public int Jpg_e { get; set; }
    public int An_3c { get; set; }
    public int Cdc_geb { get; set; }
    public string? Bezeichnung { get; set; }
    public string? Schadnr { get; set; }
    public string? Versnr { get; set; }
    public string? Auftragg { get; set; }
    public int An_netz { get; set; }
    public string? Sshrwb { get; set; }
    public decimal? Diffstproz { get; set; }
    public int? Sshrwz { get; set; }
    public int? Sshrwmax { get; set; }
    public int? Provkoop { get; set; }
    public int? Verspdf { get; set; }
    public string? Infoblatt { get; set; }
    public string? Diffstart { get; set; }
    public int Mandant { get; set; }
    public int Del { get; set; }
    public int? Extra { get; set; }
    public int? Trgroesse { get; set; }
    public int? Vutarif { get; set; }
    public string? Koop { get; set; }
    public int? Agedit { get; set; }
    public int? Sshvu_ao { get; set; }
    public int? Sshvu_ct { get; set; }
    public int? Sshvu_cc { get; set; }
    public int? Sshvu_wo { get; set; }
    public int? Sshvu_wv { get; set; }
    public int? Verrechsatz { get; set; }
    public int? Rw_vunr { get; set; }
    public int? Remyssh { get; set; }
    public int? Ssh_rezentral { get; set; }
    public string? Name2 { get; set; }
    public int Dual { get; set; }
    public int? Frist { get; set; }
    public int Wertm { get; set; }
    public string? Vugsnr { get; set; }
    public int Plausibel { get; set; }
    public int Teleguta { get; set; }
    public int Wm_kasko { get; set; }
    public int Vu_versand { get; set; }
    public int Statusmitteilung { get; set; }
    public int? Rgaufssh { get; set; }
    public int? Keindruckvu { get; set; }
    public string? Vu3cid { get; set; }
    public string? Vu3ckurzname { get; set; }
    public int Vermarktung_ssh_id { get; set; }
    public int Vermarktung_vu_id { get; set; }
    public string? Vermarktung_ssh_scart { get; set; }
    public string? Vermarktung_ssh_zustimmung { get; set; }
    public string? Vermarktung_ssh_unentschlossen { get; set; }
    public string? Vermarktung_ssh_andruck { get; set; }
    public string? Vermarktung_ssh_keininteresse { get; set; }
    public string? Vermarktung_ssh_zustimmung_pfl { get; set; }
    public string? Vermarktung_ssh_unentschlossen_pfl { get; set; }
    public string? Vermarktung_ssh_keininteresse_pfl { get; set; }
    public string? Vermarktung_ssh_mailadresse { get; set; }
    public string? Vermarktung_ssh_keinkontakt { get; set; }
    public string? Vermarktung_ssh_keinkontakt_pfl { get; set; }
    public int Sshvu_ecx { get; set; }
    public int Sshvu_rw40 { get; set; }
    public string? Vermarktung_ssh_ag_vorgabe { get; set; }
    public string? Vermarktung_ssh_ag_vorgabe_pfl { get; set; }

    public string GetVuNummer(bool dualeNummer)
    {
        // Name2 is used only when dual is requested and Name2 has text; otherwise Name is
        // returned, and a null Name becomes an empty string, so the result is never null. Example:
        // dual true, Name2 empty and Name "123" gives "123".
        return dualeNummer && !string.IsNullOrEmpty(Name2) ? Name2! : Name ?? string.Empty;
    }

    public int? GetVuNummerInteger(bool dualeNummer)
    {
        try
        {
            // The choice mirrors GetVuNummer, but an empty or null Name yields null rather than a
            // number. Once Name2 is chosen there is no fallback to Name: dual true, Name2 "A1" and
            // Name "123" throws a FormatException inside Convert.ToInt32 and ends as null.
            return dualeNummer && !string.IsNullOrEmpty(Name2)
                ? Convert.ToInt32(Name2)
                : string.IsNullOrEmpty(Name)
                    ? null
                    : Convert.ToInt32(Name);
        }
        catch
        {
            // Any conversion failure is swallowed here and reported as null, whether from
            // non-digit text or from a value beyond the int range such as "99999999999".
            return null;
        }
    }
}
