/*
 * Records one contact made about a case and builds patch entries for it. The contacting user's own
 * patch entries are appended when that user object is present.
 */
using System;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CaseInteractionDto : BaseDto
    {
        public Int32? Id { get; set; }
        public Int32? CaseId { get; set; }
        public CaseDto Case { get; set; }
        public DateTime? InteractionDate { get; set; }
        public Int32? ContactedByUserId { get; set; }
        public UserDto ContactedByUser { get; set; }
        public Int32? CommunicationTypeId { get; set; }
        public Int32? ContactTypeId { get; set; }
        public String Number { get; set; }
        public String Result { get; set; }

        /// <summary>
        /// Id is not included and the Case back-reference is not followed. Entries keep declaration
        /// order and are not filtered, so whatever ToPatchString returns for a null field stays in
        /// the list.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            var s = new List<string>
            {
                CaseId.ToPatchString("CaseId", parentProperty),
                InteractionDate.ToPatchString("InteractionDate", parentProperty),
                ContactedByUserId.ToPatchString("ContactedByUserId", parentProperty),
                CommunicationTypeId.ToPatchString("CommunicationTypeId", parentProperty),
                ContactTypeId.ToPatchString("ContactTypeId", parentProperty),
                Number.ToPatchString("Number", parentProperty),
                Result.ToPatchString("Result", parentProperty)
            };
            if (ContactedByUser != null)
            {
                // The user's entries are built with this interaction's own parentProperty rather
                // than a nested path, and they follow the interaction's fields.
                s.AddRange(ContactedByUser.ToPatchList(parentProperty));
            }
            return s;
        }
    }
}
