/*
 * Describes one image attached to a case. It holds file identifiers and storage locations for the
 * original and an edited version, plus description, print and salvage flags, row position, cost
 * figures and comment text, and has no behaviour of its own.
 */
using System;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class CaseImageDto : BaseDto
    {
        public Int32? Id { get; set; }
        /// <summary>
        /// OriginalFileGuid is the only non-nullable property, so it cannot mark a missing original
        /// with null the way EditedFileGuid can.
        /// </summary>
        public Guid OriginalFileGuid { get; set; }
        public Guid? EditedFileGuid { get; set; }
        public String MimeType { get; set; }
        public String Filename { get; set; }
        public Int32? CaseId { get; set; }
        public CaseDto Case { get; set; }
        public String ImageDescription { get; set; }
        public Boolean? HasToBePrinted { get; set; }
        public Boolean? HasTransferdToSalvage { get; set; }
        public Int32? RowIndex { get; set; }
        public decimal? TotalRepairCosts { get; set; }
        public decimal? ReductionValue { get; set; }
        public String ReductionValueUnitType { get; set; }
        public String Comment { get; set; }
        public String ImageSection { get; set; }
        public StorageUriDto OriginalFileUri { get; set; }
        public StorageUriDto EditedFileUri { get; set; }
    }
}
