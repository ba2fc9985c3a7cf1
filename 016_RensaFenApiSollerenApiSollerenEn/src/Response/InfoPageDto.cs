/*
 * Carries case information as plain get/set properties with no logic. Links to other records come
 * as a nullable int id beside a nested object such as BaseEnumDto, BankAccountDto or ContactDto,
 * and either of the two can be null on its own.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// Does not derive from BaseDto. Id is a plain int and the flags are plain bools, so unset
    /// values read as 0 and false, not null.
    /// </summary>
    public class InfoPageDto
    {
        #region properties
        public int Id { get; set; }
        public int? InsurantOrClaimantCaseSendTypeId { get; set; }
        public BaseEnumDto InsurantOrClaimantCaseSendType { get; set; }
        public int? GarageCaseSendTypeId { get; set; }
        public BaseEnumDto GarageCaseSendType { get; set; }
        public bool ShouldClerkSendCase { get; set; }
        public bool HasCustomerAgreedToSendCaseViaEMail { get; set; }
        public bool HasCustomerAgreedToSendCaseToGarage { get; set; }
        public int? BankAccountId { get; set; }
        public BankAccountDto BankAccount { get; set; }
        public bool ShouldAwaitInvoice { get; set; }
        public int? VerisimilitudeTypeId { get; set; }
        public BaseEnumDto VerisimilitudeType { get; set; }
        public bool IsInsurantOrClaimantTransferedToPartnerGarage { get; set; }
        public int? PartnerGarageId { get; set; }
        public ContactDto PartnerGarage { get; set; }
        public DateTime? InterlocutionDate { get; set; }
        public int? ContactPersonId { get; set; }
        public ContactDto ContactPerson { get; set; }
        public string AdditionalInformation { get; set; }
        public decimal? Compensation { get; set; }
        public decimal? Savings { get; set; }
        #endregion
    }
}
