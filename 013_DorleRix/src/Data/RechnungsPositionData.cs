/*
 * Holds one invoice line with quantity, price, amount and further values. Rg_Id and Pos start at
 * int.MinValue, and Validate refuses the line until both are assigned.
 */
using System;

namespace DorleRix.Data
{
    public class RechnungsPositionData
    {
        /// <summary>
        /// The int.MinValue markers let Validate tell "never set" apart from a legitimate 0.
        /// </summary>
        public RechnungsPositionData()
        {
            this.Rg_Id = int.MinValue;
            this.Pos = int.MinValue;
        }

        public int Rg_Id { get; set; }

        public int Pos { get; set; }

        public int Artgrup_id { get; set; }

        public int Art_id { get; set; }

        public int Ssh_art { get; set; }

        public string Text { get; set; }

        public string Bez { get; set; }

        public decimal? Anz { get; set; }

        public decimal? Preis { get; set; }

        public decimal? Betr { get; set; }

        public int Notpausch { get; set; }

        public decimal? Maxi { get; set; }

        public int? Ssh_anz { get; set; }

        public decimal? Ssh_wert { get; set; }

        public decimal? Ssh_tab { get; set; }

        public decimal? Empf { get; set; }

        public int? Sshgrup_id { get; set; }

        public int Sv_id { get; set; }

        public int? Addition { get; set; }

        public decimal? Sv_betr { get; set; }

        /// <summary>
        /// Rg_Id is checked before Pos, and the method returns on the first failure. A line with
        /// Rg_Id 12 and Pos left unset fails with "POS nicht initialisiert.". A line with both set
        /// passes, whatever the other fields hold.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Rg_Id.Equals(int.MinValue))
            {
                errorText = "RG_ID nicht initialisiert.";
                return false;
            }
            if (Pos.Equals(int.MinValue))
            {
                errorText = "POS nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
