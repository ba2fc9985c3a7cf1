/*
 * Holds one note on a case and builds patch entries for all its scalar fields, Id included. The
 * note author's entries follow when NoteByUser is set.
 */
using System;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CaseNoteDto : BaseDto
    {
        public Int32? Id { get; set; }
        public Int32? CaseId { get; set; }
        public String Number { get; set; }
        public DateTime? NoteDate { get; set; }
        public Int32? NoteByUserId { get; set; }
        public UserDto NoteByUser { get; set; }
        public String Note { get; set; }
        public Boolean? IsSystemMessage { get; set; }
        public DateTime? Modified { get; set; }

        /// <summary>
        /// Unlike CaseInteractionDto, Id is part of this list. Entries keep declaration order and
        /// are not filtered for null or empty values.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            var s = new List<string>
            {
                Id.ToPatchString("Id", parentProperty),
                CaseId.ToPatchString("CaseId", parentProperty),
                Number.ToPatchString("Number", parentProperty),
                NoteDate.ToPatchString("NoteDate", parentProperty),
                NoteByUserId.ToPatchString("NoteByUserId", parentProperty),
                Note.ToPatchString("Note", parentProperty),
                IsSystemMessage.ToPatchString("IsSystemMessage", parentProperty),
                Modified.ToPatchString("Modified", parentProperty)
            };
            if (NoteByUser != null)
            {
                // NoteByUser gets the same parentProperty, so its entries sit beside the note's
                // own rather than under a separate name. NoteByUserId is still sent when the user
                // object is present too.
                s.AddRange(NoteByUser.ToPatchList(parentProperty));
            }
            return s;
        }
    }
}
