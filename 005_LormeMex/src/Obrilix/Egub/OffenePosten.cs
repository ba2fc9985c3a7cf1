/*
 * Flat record of an open item with invoice number, date, document type, references, amounts and
 * address lines; Clone returns a copy.
 */
namespace LormeMex.Obrilix.Egub
{
    #region Using directives

    using System;

    #endregion

    /// -----------------------------------------------------------------------------------
    /// <summary>
    /// Datenfelder eines <see cref="OffenePosten">Offene-Posten</see>
    /// </summary>
    /// -----------------------------------------------------------------------------------

    #region

    public class OffenePosten
  {
        #region Properties (17) 

        public string RechnungNummer { get; set; }
        /// <summary>
        /// Not nullable, so an unset date is DateTime.MinValue.
        /// </summary>
        public DateTime Fakturdatum { get; set; }
        public string BelegArt { get; set; }
        public string Referenz { get; set; }
        public string Referenz2 { get; set; }
        public string BelegEmpfaenger { get; set; }
        /// <summary>
        /// Amounts are decimal and default to 0 when unset.
        /// </summary>
        public decimal Nutzungsverg { get; set; }
        public decimal Werksatz { get; set; }
        public decimal Entgelt { get; set; }
        public decimal Zeitzuschlag { get; set; }
        public decimal MwstSatz { get; set; }
        public string Firmenbez1 { get; set; }
        public string Firmenbez2 { get; set; }
        public string Zusatz { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }

    #endregion Properties 

    #region Methods (1) 

    // Public Methods (1) 

        public OffenePosten Clone()
        {
            // MemberwiseClone copies each property value. All of them are strings, DateTime or
            // decimal, so changing the copy's properties leaves the original unchanged.
            return MemberwiseClone() as OffenePosten;
        }

    #endregion Methods 
  }
    #endregion 
}
