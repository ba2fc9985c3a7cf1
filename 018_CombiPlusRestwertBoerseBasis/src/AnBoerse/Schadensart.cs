/*
 * Set of optional damage flags covering kinds of damage, damaged zones of the body and risk
 * markers, plus a free-text description. Each bool? has three states, and its ShouldSerialize
 * method maps them to XML: null leaves the element out, true and false are written. An unset flag
 * and an explicit false therefore stay distinguishable in the output.
 */
namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    public class Schadensart
    {
        /// <summary>
        /// Beschreibung is a string and needs no ShouldSerialize method; a null value is skipped by
        /// the serializer itself.
        /// </summary>
        public string Beschreibung { get; set; }
        public bool? Brandschaden { get; set; }
        public bool? Wasserschaden { get; set; }
        public bool? Dach { get; set; }
        public bool? Diebstahl { get; set; }
        public bool? Getriebeschaden { get; set; }
        public bool? Hagelschaden { get; set; }
        public bool? Motorschaden { get; set; }
        /// <summary>
        /// RundUm sits next to the single zone flags but is not linked to them; setting it leaves
        /// HintenLinks and the others untouched.
        /// </summary>
        public bool? RundUm { get; set; }
        public bool? HintenLinks { get; set; }
        public bool? HintenMitte { get; set; }
        public bool? HintenRechts { get; set; }
        public bool? SeiteLinks { get; set; }
        public bool? SeiteRechts { get; set; }
        public bool? Unterboden { get; set; }
        public bool? VorneLinks { get; set; }
        public bool? VorneMitte { get; set; }
        public bool? VorneRechts { get; set; }

        /// <summary>
        /// Elektronikschaden, Getrieberisiko and Motorrisiko follow the same three-state rule as
        /// the flags above.
        /// </summary>
        public bool? Elektronikschaden { get; set; }
        public bool? Getrieberisiko { get; set; }
        public bool? Motorrisiko { get; set; }

        #region ShouldSerialize
        /// <summary>
        /// Found by name, ShouldSerialize plus the property name; a flag added without its method
        /// is written even when null.
        /// </summary>
        public bool ShouldSerializeBrandschaden()
        {
            return (Brandschaden.HasValue);
        }
        public bool ShouldSerializeWasserschaden()
        {
            return (Wasserschaden.HasValue);
        }
        public bool ShouldSerializeDach()
        {
            return (Dach.HasValue);
        }
        public bool ShouldSerializeDiebstahl()
        {
            return (Diebstahl.HasValue);
        }
        public bool ShouldSerializeGetriebeschaden()
        {
            return (Getriebeschaden.HasValue);
        }
        public bool ShouldSerializeHagelschaden()
        {
            return (Hagelschaden.HasValue);
        }
        public bool ShouldSerializeMotorschaden()
        {
            return (Motorschaden.HasValue);
        }
        /// <summary>
        /// Example: RundUm = true with all zone flags null produces a single RundUm element and no
        /// zone elements.
        /// </summary>
        public bool ShouldSerializeRundUm()
        {
            return (RundUm.HasValue);
        }
        public bool ShouldSerializeHintenLinks()
        {
            return (HintenLinks.HasValue);
        }
        public bool ShouldSerializeHintenMitte()
        {
            return (HintenMitte.HasValue);
        }
        public bool ShouldSerializeHintenRechts()
        {
            return (HintenRechts.HasValue);
        }
        public bool ShouldSerializeSeiteLinks()
        {
            return (SeiteLinks.HasValue);
        }
        public bool ShouldSerializeSeiteRechts()
        {
            return (SeiteRechts.HasValue);
        }
        public bool ShouldSerializeUnterboden()
        {
            return (Unterboden.HasValue);
        }
        public bool ShouldSerializeVorneLinks()
        {
            return (VorneLinks.HasValue);
        }
        public bool ShouldSerializeVorneMitte()
        {
            return (VorneMitte.HasValue);
        }
        public bool ShouldSerializeVorneRechts()
        {
            return (VorneRechts.HasValue);
        }
        public bool ShouldSerializeElektronikschaden()
        {
            return (Elektronikschaden.HasValue);
        }
        public bool ShouldSerializeGetrieberisiko()
        {
            return (Getrieberisiko.HasValue);
        }
        public bool ShouldSerializeMotorrisiko()
        {
            return (Motorrisiko.HasValue);
        }
        #endregion ShouldSerialize
    }
}
