/*
 * Describes the damage, an optional repair duration in days and a claim summary. ClaimSummary is
 * created by the constructor, while the repair duration is omitted from the XML while unset.
 */
namespace ValtaRen.SaxifData
{
    public class ClaimDescriptionVehicle
    {
        public string DamageDescription { get; set; }

        public int? RepairDurationDays { get; set; }
        public bool ShouldSerializeRepairDurationDays() { return RepairDurationDays.HasValue; }

        public ClaimSummary ClaimSummary { get; set; }

        public ClaimDescriptionVehicle()
        {
            this.ClaimSummary = new ClaimSummary();
        }
    }
}
