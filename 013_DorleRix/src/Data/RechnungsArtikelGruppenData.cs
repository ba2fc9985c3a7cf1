/*
 * Plain property bag for one invoice item group: a name, an account number, an optional percentage
 * and an int field, with no logic.
 */
namespace DorleRix.Data
{
    public class RechnungsArtikelGruppenData
    {
        #region Properties
        public int Id { get; set; }
        public string Name { get; set; }
        public string Konto_nr { get; set; }
        public decimal? Proz { get; set; }
        public int Fremdk { get; set; }
        #endregion
    }
}
