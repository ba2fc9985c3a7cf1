/*
 * Optional repair cost amounts: four net components plus net and gross totals. Each amount has its
 * own ShouldSerialize method, so only amounts that were set reach the XML; 0 counts as set and is
 * written.
 */
using System.Xml.Serialization;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    /// <summary>
    /// Reparaturkosten
    /// </summary>
    public class Reparaturkosten
    {
        public decimal? Arbeitslohnnetto { get; set; }
        public decimal? Ersatzteilkostennetto { get; set; }
        public decimal? Lackkostennetto { get; set; }
        public decimal? Nebenkostennetto { get; set; }
        /// <summary>
        /// The totals are stored as given; nothing here adds up the components or derives the gross
        /// amount from the net one, so their consistency is up to whoever fills them.
        /// </summary>
        public decimal? Reparaturkostennetto { get; set; }
        public decimal? Reparaturkostenbrutto { get; set; }

        #region ShouldSerialize
        /// <summary>
        /// Element wird nur serialisiert, wenn ein Wert vorhanden ist.
        /// </summary>
        /// <returns>true = Element wird serialisiert (sofern nicht null)</returns>
        public bool ShouldSerializeArbeitslohnnetto()
        {
            return (Arbeitslohnnetto.HasValue);
        }
        public bool ShouldSerializeErsatzteilkostennetto()
        {
            return (Ersatzteilkostennetto.HasValue);
        }
        public bool ShouldSerializeLackkostennetto()
        {
            return (Lackkostennetto.HasValue);
        }
        public bool ShouldSerializeNebenkostennetto()
        {
            return (Nebenkostennetto.HasValue);
        }
        public bool ShouldSerializeReparaturkostennetto()
        {
            return (Reparaturkostennetto.HasValue);
        }
        public bool ShouldSerializeReparaturkostenbrutto()
        {
            return (Reparaturkostenbrutto.HasValue);
        }
        #endregion ShouldSerialize
    }
}
