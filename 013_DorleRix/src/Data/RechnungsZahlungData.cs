/*
 * Holds one payment booked against an invoice: date, amount, account, user, remaining amount, an
 * uncollectible amount, memo and document number. The constructor sets Id and Rg_id to
 * int.MinValue. Validate checks Rg_id first and then Id, returning at the first unset one, and
 * does not look at any amount.
 */
using System;

namespace DorleRix.Data
{
    public class RechnungsZahlungData
    {
        #region Properties

        public int Id { get; set; }
        public int Rg_id { get; set; }

        public DateTime? Datum_ze { get; set; }

        public decimal? Betrag { get; set; }

        public int Konto_id { get; set; }

        public int Adr_art_id { get; set; }

        public int User_id { get; set; }

        public decimal? Rest { get; set; }

        /// <summary>
        /// Unlike Betrag and Rest, Uneinbringbar is a non-nullable decimal, so it defaults to 0
        /// rather than null.
        /// </summary>
        public decimal Uneinbringbar { get; set; }

        public string Memo { get; set; }

        public string Belegnr { get; set; }

        #endregion

        #region constructor
        public RechnungsZahlungData()
        {
            Id = int.MinValue;
            Rg_id = int.MinValue;
        }
        #endregion

        #region public API
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Rg_id.Equals(int.MinValue))
            {
                errorText = "Rg_id nicht initialisiert.";
                return false;
            }

            if (Id.Equals(int.MinValue))
            {
                errorText = "Id nicht initialisiert.";
                return false;
            }

            return true;
        }

        #endregion


    }
}
