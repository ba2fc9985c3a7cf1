/*
 * Describes an appointment linked to a case and a user, and serializes its set fields into a
 * bracketed sequence of JSON Patch add operations. Each field is checked before conversion, and
 * only scalar values are sent. The Case and User objects and the Inserted and Modified timestamps
 * never appear in the output.
 */
using RensaFenBasis.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class AppointmentDto : BaseDto
    {

        public int? Id { get; set; }

        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public int? CaseId { get; set; }

        public CaseDto Case { get; set; }

        public int? UserId { get; set; }

        public UserDto User { get; set; }

        public int? AppointmentTypeId { get; set; }

        public string CustomAppointmentType { get; set; }

        public int? RecurringAppointmentId { get; set; }

        public string Note { get; set; }

        public string Title { get; set; }

        public string Location { get; set; }

        public bool? IsMasterAppointment { get; set; }

        public string Attendee { get; set; }

        public DateTime? Inserted { get; set; }

        public DateTime? Modified { get; set; }

        /// <summary>
        /// Unlike AddressSetting and BaseEnumDto, whose ToPatchValueString returns a name-value
        /// object, this returns complete operation objects with paths built from parentProperty.
        /// For example, the parent "Appointments" makes Title's path "/Appointments/Title".
        /// </summary>
        public string ToPatchValueString(string parentProperty)
        {
            List<string> currentIterationPropertyList = new List<string>();

            // Nullable values are skipped when null and strings when empty, so an empty Note or
            // Title sends no operation at all.
            if (this.Id != null)
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.Id, "Id", parentProperty));
            if (this.Start != null)
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.Start, "Start", parentProperty));
            if (this.End != null)
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.End, "End", parentProperty));
            if (this.CaseId != null)
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.CaseId, "CaseId", parentProperty));
            if (this.UserId != null)
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.UserId, "UserId", parentProperty));
            if (this.AppointmentTypeId != null)
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.AppointmentTypeId, "AppointmentTypeId", parentProperty));
            if (!string.IsNullOrEmpty(this.CustomAppointmentType))
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.CustomAppointmentType, "CustomAppointmentType", parentProperty));
            if (this.RecurringAppointmentId != null)
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.RecurringAppointmentId, "RecurringAppointmentId", parentProperty));
            if (!string.IsNullOrEmpty(this.Note))
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.Note, "Note", parentProperty));
            if (!string.IsNullOrEmpty(this.Title))
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.Title, "Title", parentProperty));
            if (!string.IsNullOrEmpty(this.Location))
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.Location, "Location", parentProperty));
            if (this.IsMasterAppointment != null)
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.IsMasterAppointment, "IsMasterAppointment", parentProperty));
            if (!string.IsNullOrEmpty(this.Attendee))
                currentIterationPropertyList.Add(CommonFunctions.ToPatchString(this.Attendee, "Attendee", parentProperty));

            // Joins with spaces and wraps the result in brackets. With nothing set the result is
            // "[]", never an empty string, so a caller that filters out empty strings still keeps
            // it.
            var currentIterationString = string.Join(" ", currentIterationPropertyList.Where(s => !string.IsNullOrEmpty(s)));
            currentIterationString = "[" + currentIterationString + "]";
            return currentIterationString;
        }

    }
}
