/*
 * Holds one invoice line row and checks that its two key fields were set. The constructor marks
 * Rg_Id and Pos with int.MinValue as a "not set" value, and Validate reports the first of them
 * still holding it.
 */
namespace DorleRix.Data
{
    public class RechnungsPositionData
    {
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
        /// int.MinValue rather than 0 is the marker, so 0 remains a valid Rg_Id or Pos and passes
        /// Validate.
        /// </summary>
        public RechnungsPositionData()
        {
            Rg_Id = int.MinValue;
            Pos = int.MinValue;
        }

        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            // The checks run in order and return at the first hit, so with both fields unset only
            // the RG_ID text comes back.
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
