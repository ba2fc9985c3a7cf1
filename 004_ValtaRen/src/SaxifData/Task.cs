/*
 * Describes a task as the XML root element Task, carrying case identifiers, responsible user and
 * organization data, claim data, calculations, attachments, valuations and inspection details. The
 * constructor fills six child objects so callers can set nested values straight away.
 * XmlSerializer calls the ShouldSerialize methods by name to leave out unset dates and counts, a
 * null grand total, an empty attachment list, and any BooleanTypes flag still Undefined.
 * References left null, such as Auction or AssessorAssignment, are left out as well.
 */
namespace ValtaRen.SaxifData
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// The root name and namespace must match the incoming documents, or XmlSerializer rejects them
    /// with an error that the root element was not expected.
    /// </summary>
    [Serializable, XmlRoot("Task", Namespace = "http://www.audatex.com/SAXIF")]
    public class Task
    {
        public string ItemId { get; set; }
        public Versions Versions { get; set; }
        public string CaseId { get; set; }
        public string DisplayName { get; set; }
        public BasicClaimData BasicClaimData { get; set; }
        public CalculationList CalculationList { get; set; }
        /// <summary>
        /// Items are written as AttachmentBinary elements inside one AttachmentBinaryList wrapper,
        /// not under the property name ListAttachment.
        /// </summary>
        [XmlArray("AttachmentBinaryList"), XmlArrayItem("AttachmentBinary")]
        public List<AttachmentBinary> ListAttachment { get; set; }
        public string ResponsibleUserId { get; set; }
        public string TaskStatus { get; set; }
        public string UpdateBy { get; set; }
        public string TaskProgress { get; set; }
        public string ResponsibleUserLoginId { get; set; }
        public string ResponsibleOrganizationId { get; set; }
        public string ForeignCaseId { get; set; }
        public CarValuations CarValuations { get; set; }
        public string TaskRole { get; set; }
        public string ResponsibleRootOrganizationId { get; set; }
        public AssessorAssignment AssessorAssignment { get; set; }
        public string Creator { get; set; }
        public DateTime? CreationTime { get; set; }
        public DateTime? LastViewedDateTime { get; set; }
        public string ViewedBy { get; set; }
        public string TotalAttachmentBytesCount { get; set; }
        public string TotalAttachmentBytesCountBase64 { get; set; }
        public int? NumberOfAttachments { get; set; }
        public BooleanTypes HasAttachment { get; set; }
        public BooleanTypes HasCalculation { get; set; }
        public DecimalValueWithChangeType LastCalculationGrandTotal { get; set; }
        public Auction Auction { get; set; }
        public string Currency { get; set; }
        public string BusinessProcess { get; set; }
        public string CustomField1 { get; set; }

        public string CreatorLoginId { get; set; }
        public string ClaimStatus { get; set; }
        public BooleanTypes IsMultipleParties { get; set; }
        public string RulesCheckResult { get; set; }
        public string ResponsibleUserFirstName { get; set; }
        public string ResponsibleUserLastName { get; set; }
        public string ClaimNumber { get; set; }
        public Inspection Inspection { get; set; }

        /// <summary>
        /// Versions, BasicClaimData, CalculationList, CarValuations and Inspection have no
        /// ShouldSerialize method, so a new Task writes an element for each of them even if nothing
        /// inside was set.
        /// </summary>
        public Task()
        {
            Versions = new SaxifData.Versions();
            BasicClaimData = new SaxifData.BasicClaimData();
            CalculationList = new SaxifData.CalculationList();
            ListAttachment = new List<SaxifData.AttachmentBinary>();
            CarValuations = new SaxifData.CarValuations();
            Inspection = new SaxifData.Inspection();
        }

        public Boolean ShouldSerializeCreationTime()
        {
            return CreationTime.HasValue;
        }

        public Boolean ShouldSerializeLastViewedDateTime()
        {
            return LastViewedDateTime.HasValue;
        }

        public Boolean ShouldSerializeLastCalculationGrandTotal()
        {
            return LastCalculationGrandTotal != null;
        }

        /// <summary>
        /// Both null and an empty list suppress the wrapper. Since the constructor starts with an
        /// empty list, a Task with no attachments added writes no AttachmentBinaryList at all.
        /// </summary>
        public Boolean ShouldSerializeListAttachment()
        {
            return ListAttachment != null && ListAttachment.Count > 0;
        }

        /// <summary>
        /// Undefined means not set, and any other BooleanTypes value is written. The same rule
        /// holds for HasCalculation and IsMultipleParties below.
        /// </summary>
        public Boolean ShouldSerializeHasAttachment()
        {
            return HasAttachment != BooleanTypes.Undefined;
        }

        public Boolean ShouldSerializeHasCalculation()
        {
            return HasCalculation != BooleanTypes.Undefined;
        }

        public Boolean ShouldSerializeIsMultipleParties()
        {
            return IsMultipleParties != BooleanTypes.Undefined;
        }

        public Boolean ShouldSerializeNumberOfAttachments()
        {
            return NumberOfAttachments.HasValue;
        }
    }
}
