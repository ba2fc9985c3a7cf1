/*
 * Describes one contact made on a case and turns it into patch entries. ToPatchList builds one
 * ToPatchString entry per scalar field under parentProperty. When ContactedByUser is set, it
 * appends that user's own patch entries, built with the same parentProperty.
 */
using System;
using System.Collections.Generic;
using CombiPlusCore.ModelBinding;
using RensaFenApiSolleren.Models;
using RensaFenBasis;
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CaseInteractionDto : BaseDto
    {
        #region Properties

        public int? Id { get; set; }

        public int? CaseId { get; set; }

        /// <summary>
        /// ForeignKeyDependency ties this navigation to the Case model; it never becomes part of
        /// the patch output.
        /// </summary>
        [ForeignKeyDependency(typeof(Case))]
        public CaseDto Case { get; set; }

        public DateTime? InteractionDate { get; set; }

        public int? ContactedByUserId { get; set; }

        [ForeignKeyDependency(typeof(User))]
        public UserDto ContactedByUser { get; set; }

        public int? CommunicationTypeId { get; set; }

        public int? ContactTypeId { get; set; }

        public string Number { get; set; }

        public string Result { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Id and both navigation objects get no entries of their own, and the list is returned
        /// unfiltered, so null or empty results from ToPatchString remain.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            List<string> list = new List<string>
                                {
                                    CommonFunctions.ToPatchString(CaseId, "CaseId", parentProperty),
                                    CommonFunctions.ToPatchString(InteractionDate, "InteractionDate", parentProperty),
                                    CommonFunctions.ToPatchString(ContactedByUserId, "ContactedByUserId",
                                                                  parentProperty),
                                    CommonFunctions.ToPatchString(CommunicationTypeId, "CommunicationTypeId",
                                                                  parentProperty),
                                    CommonFunctions.ToPatchString(ContactTypeId, "ContactTypeId", parentProperty),
                                    CommonFunctions.ToPatchString(Number, "Number", parentProperty),
                                    CommonFunctions.ToPatchString(Result, "Result", parentProperty)
                                };
            
            // The user's entries are built with the interaction's own parentProperty, not a path
            // extended by ContactedByUser. A null user adds nothing, while ContactedByUserId is
            // sent either way.
            if(ContactedByUser != null)
            {
                list.AddRange(ContactedByUser.ToPatchList(parentProperty));
            }

            return list;
        }

        #endregion
    }
}
