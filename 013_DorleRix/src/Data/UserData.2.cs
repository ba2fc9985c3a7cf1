/*
 * Plain property bag for one user row, with no logic or constructor, so every non-nullable int
 * such as Id, Sv_id or Rechte2 starts at 0 and every string at null until a loader or caller sets
 * it.
 */
namespace DorleRix.Data
{
    using System;

    /// <summary>
    /// Implementiert die Datenklasse für "Userdaten". 
    /// Zieltabelle: T_USER.
    /// </summary>
    public class UserData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Anmelde_name { get; set; }
        public string Passw { get; set; }
        /// <summary>
        /// Rechte is decimal while Rechte2 and Rechte3 are int, so code that combines them needs a
        /// conversion.
        /// </summary>
        public decimal Rechte { get; set; }
        public int Sv_id { get; set; }
        public int Sb_id { get; set; }
        public int Besich_id { get; set; }
        public int Filiale_id { get; set; }
        public int Firma_id { get; set; }
        public int Ansicht { get; set; }
        public int Ist_logged { get; set; }
        /// <summary>
        /// Logged_seit, Sv_bs, Profil, Stat_id and Stat_tage are nullable and can carry a database
        /// null, unlike the other numeric fields.
        /// </summary>
        public DateTime? Logged_seit { get; set; }
        public string Status { get; set; }
        public int Vor_nicht { get; set; }
        public int? Sv_bs { get; set; }
        public int Rechte2 { get; set; }
        public int? Profil { get; set; }
        public string Bild1 { get; set; }
        public string Bild2 { get; set; }
        public string Mail { get; set; }
        public int Del { get; set; }
        public int? Stat_id { get; set; }
        public int? Stat_tage { get; set; }
        public int Def_sv { get; set; }
        public int Def_fil { get; set; }
        public int Def_firm { get; set; }
        public int Def_bes { get; set; }
        public int Def_sb { get; set; }
        public int Rechte3 { get; set; }
        public int Suchdatum { get; set; }
        public int Druck_id { get; set; }
        public string Obdavia_nr1 { get; set; }
        public string Obdavia_nr2 { get; set; }
    }
}
