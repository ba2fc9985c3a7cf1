/*
 * Holds one entry of the task lists that GetTaskList and FindTasks return, and receives the fields
 * they request by name. Every field in that request has a property here except Creator. The two
 * dates are plain DateTime values, not nullable ones.
 */
using System;
using System.Xml.Serialization;

namespace ValtaRen.TaskProxy
{
    /// <summary>
    /// Repräsentiert einen QapterClaims-Vorgang. Innerhalb der Klasse werden nur die für CombiPlus relevanten
    /// Eigenschaften abgebildet.
    /// </summary>
    public class TaskProxy
    {
        public string TaskId { get; set; }
        public string CaseId { get; set; }
        public string ClaimNumber { get; set; }
        public string TaskStatus { get; set; }
        public string VIN { get; set; }
        public string PlateNumber { get; set; }
        public string ManufacturerName { get; set; }
        public string ModelName { get; set; }
        public string ForeignCaseId { get; set; }
        public string DisplayName { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime LastEditedDateTime { get; set; }
        public string SubModelName { get; set; }

        /// <summary>
        /// A new instance starts with empty strings and DateTime.MinValue, so a field that is never
        /// filled reads as empty or MinValue rather than null. The two dates use the same MinValue
        /// that GetTaskList treats as "no filter".
        /// </summary>
        public TaskProxy()
        {
            this.TaskId = string.Empty;
            this.CaseId = string.Empty;
            this.ClaimNumber = string.Empty;
            this.TaskStatus = string.Empty;
            this.VIN = string.Empty;
            this.PlateNumber = string.Empty;
            this.ManufacturerName = string.Empty;
            this.ModelName = string.Empty;
            this.ForeignCaseId = string.Empty;
            this.DisplayName = string.Empty;
            this.CreationDate = DateTime.MinValue;
            this.LastEditedDateTime = DateTime.MinValue;
            this.SubModelName = string.Empty;
        }
    }
}
