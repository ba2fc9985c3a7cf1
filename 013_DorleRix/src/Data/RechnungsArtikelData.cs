/*
 * Describes one article with its text, a Wert amount and int flags. The constructor marks Id and
 * Grup_id with int.MinValue, and Validate rejects the object until both have been assigned.
 */
using System;

namespace DorleRix.Data
{
    public class RechnungsArtikelData
    {
        /// <summary>
        /// int.MinValue marks the keys as unset, so 0 remains a valid value for either.
        /// </summary>
        public RechnungsArtikelData()
        {
            this.Id = int.MinValue;
            this.Grup_id = int.MinValue;
        }

        public int Id { get; set; }

        public int Grup_id { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }

        public string Bez { get; set; }

        public decimal? Wert { get; set; }

        public int Notpausch { get; set; }

        public int Apos { get; set; }

        public int Anzmitnk { get; set; }

        public int Fotos { get; set; }

        /// <summary>
        /// Checks Id before Grup_id and returns at the first failure. With both unset, errorText is
        /// "Id nicht initialisiert." and the method returns false.
        /// </summary>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;
            if (Id.Equals(int.MinValue))
            {
                errorText = $"{nameof(Id)} nicht initialisiert.";
                return false;
            }
            if (Grup_id.Equals(int.MinValue))
            {
                errorText = $"{nameof(Grup_id)} nicht initialisiert.";
                return false;
            }
            return true;
        }
    }
}
