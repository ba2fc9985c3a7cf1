/*
 * Carries a case's info page data as plain properties; several settings appear both as a nullable
 * id and as the object it refers to, and nothing here keeps the two in step.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
	public class InfoPageDto
	{
		#region Data Member's

		/// <summary>
		/// Unlike the other ids, Id is non-nullable and reads 0 when never set.
		/// </summary>
		public int Id { get; set; }

		public int? InsurantOrClaimantCaseSendTypeId { get; set; }

		public BaseEnumDto InsurantOrClaimantCaseSendType { get; set; }

		public int? GarageCaseSendTypeId { get; set; }

		public BaseEnumDto GarageCaseSendType { get; set; }

		/// <summary>
		/// The plain bool flags default to false, so an unset flag cannot be told apart from an
		/// explicit false.
		/// </summary>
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
