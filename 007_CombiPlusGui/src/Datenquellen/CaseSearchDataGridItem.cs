using System;

namespace CombiPlusGui.Datenquellen
{
    /// <summary>
    /// One case found by an <see cref="ICaseSearch"/>; the grid of <see cref="CaseSearchForm"/> shows one column per property.
    /// </summary>
    public class CaseSearchDataGridItem
    {
        public string TaskId { get; set; } = string.Empty;
        public string CaseId { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Vin { get; set; } = string.Empty;
        public string LicenseNumber { get; set; } = string.Empty;
        public string ManufacturerName { get; set; } = string.Empty;
        public string BaseModelName { get; set; } = string.Empty;
        public string SubModelName { get; set; } = string.Empty;
        public string ClaimNumber { get; set; } = string.Empty;
        public DateTime CreateDate { get; set; }
    }
}
