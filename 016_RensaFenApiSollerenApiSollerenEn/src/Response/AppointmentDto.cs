/*
 * AppointmentDto is an appointment record, and ToPatchValueString renders its set fields as full
 * JSON Patch add operations inside one pair of square brackets. The related Case and User objects
 * and the Inserted and Modified stamps are never written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RensaFenBasis.JsonManipulation;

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
        /// Each entry is a complete operation with a path under parentProperty, not a name/value
        /// fragment as in BaseEnumDto. Nullable fields are skipped when null, and strings also when
        /// empty. So an empty Note is left out, where ToPatchString alone would emit it.
        /// </summary>
        public string ToPatchValueString(string parentProperty)
        {
            var appointmentDto = new List<string>();

            if (Id != null)
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(Id, nameof(Id), parentProperty));
            }

            if (Start != null)
            {
                // Start and End are DateTime values, so their text form is whatever
                // ParseToPatchString produces for them.
                appointmentDto.Add(CommonFunctions.ToPatchString(Start, nameof(Start), parentProperty));
            }

            if (End != null)
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(End, nameof(End), parentProperty));
            }

            if (CaseId != null)
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(CaseId, nameof(CaseId), parentProperty));
            }

            if (UserId != null)
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(UserId, nameof(UserId), parentProperty));
            }

            if (AppointmentTypeId != null)
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(AppointmentTypeId, nameof(AppointmentTypeId), parentProperty));
            }

            if (!string.IsNullOrEmpty(CustomAppointmentType))
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(CustomAppointmentType, nameof(CustomAppointmentType), parentProperty));
            }

            if (RecurringAppointmentId != null)
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(RecurringAppointmentId, nameof(RecurringAppointmentId), parentProperty));
            }

            if (!string.IsNullOrEmpty(Note))
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(Note, nameof(Note), parentProperty));
            }

            if (!string.IsNullOrEmpty(Title))
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(Title, nameof(Title), parentProperty));
            }

            if (!string.IsNullOrEmpty(Location))
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(Location, nameof(Location), parentProperty));
            }

            if (IsMasterAppointment != null)
            {
                // Only null is skipped, so a false IsMasterAppointment is still written.
                appointmentDto.Add(CommonFunctions.ToPatchString(IsMasterAppointment, nameof(IsMasterAppointment), parentProperty));
            }

            if (!string.IsNullOrEmpty(Attendee))
            {
                appointmentDto.Add(CommonFunctions.ToPatchString(Attendee, nameof(Attendee), parentProperty));
            }


            // Operations are joined by single spaces, and each keeps its trailing comma. Example:
            // Id and Title set with parentProperty "appointment" give "[{… "path":
            // "/appointment/Id" …}, {… "path": "/appointment/Title" …},]". With nothing set, the
            // result is "[]".
            string all = string.Join(" ", appointmentDto.Where(s => !string.IsNullOrEmpty(s)));
            all = "[" + all + "]";

            return all;
        }
    }
}
