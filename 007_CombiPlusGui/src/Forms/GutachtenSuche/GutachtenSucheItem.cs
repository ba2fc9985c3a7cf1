/*
 * Holds one row of a report search result as plain settable properties. The strings start empty
 * rather than null, and the dates and ids keep their default values until filled.
 */
using System;

namespace CombiPlusGui.Forms.GutachtenSuche
{
    /// <summary>
    /// One row of the report search; the grid shows one column per property.
    /// </summary>
    public class GutachtenSucheItem
    {
        public string CaseId { get; set; } = string.Empty;
        public string CaseNumber { get; set; } = string.Empty;
        public string CaseStateName { get; set; } = string.Empty;
        /// <summary>
        /// The state and the appointment expert each carry a numeric id beside their shown name, so
        /// a row keeps both.
        /// </summary>
        public int CaseStateId { get; set; }
        public string CaseType { get; set; } = string.Empty;
        public DateTime OrderDate { get; set; }
        public DateTime ExpertiseDate { get; set; }
        public DateTime AppointmentDate { get; set; }
        public string AppointmentExpert { get; set; } = string.Empty;
        public int AppointmentExpertId { get; set; }
        public string PlateNumber { get; set; } = string.Empty;
        public string ManufacturerName { get; set; } = string.Empty;
        public string Claimant { get; set; } = string.Empty;
        public string InsuranceHolder { get; set; } = string.Empty;
    }
}
