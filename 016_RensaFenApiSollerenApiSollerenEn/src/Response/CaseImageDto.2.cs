using System;
using CombiPlusCore.ModelBinding;
using RensaFenApiSolleren.Models;
using RensaFenBasis;
namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    /// <summary>
    /// !!!DEPRECATED!!!
    /// Image
    /// </summary>
    /// <remarks>
    /// For get calls this dto is filled with all metadata and additional uris in the BaseEnumDto-Properties by automapper
    /// using the file_guid and the VehicleCaseImageType in the Dtos.
    /// 
    /// In post calls the the generated file_guid and the size of the file in the media_repository will be used to patch the file into the media_repository.
    /// 
    /// The only files which should be used through this property is nested in the case xml, the larger and smaller pictures are generated on the fly.
    /// </remarks>
    [Deprecated]
    public class CaseImageDto : BaseDto
    {
        #region Properties

        /// <summary>
        /// Ids and file references of the image; all are plain stored values.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// filename in db = file_id = file_guid
        /// </summary>
        public Guid OriginalFileGuid { get; set; }

        /// <summary>
        /// Optional second file; EditedFileUri is the matching address.
        /// </summary>
        public Guid? EditedFileGuid { get; set; }

        public string MimeType { get; set; }

        public string Filename { get; set; }

        public int? CaseId { get; set; }

        /// <summary>
        /// The attribute links this navigation property to the Case model.
        /// </summary>
        [ForeignKeyDependency(typeof(Case))]
        public CaseDto Case { get; set; }

        /// <summary>
        /// textual description of the image
        /// </summary>
        public string ImageDescription { get; set; }

        /// <summary>
        /// Printing and salvage transfer flags are nullable, so an unset flag is null and not
        /// false.
        /// </summary>
        public bool? HasToBePrinted { get; set; }

        public bool? HasTransferdToSalvage { get; set; }

        /// <summary>
        /// row index - specifies order of printing
        /// </summary>
        public int? RowIndex { get; set; }

        /// <summary>
        /// The repair cost and reduction figures attached to an image stand apart from the
        /// calculation.
        /// </summary>
        public decimal? TotalRepairCosts { get; set; }

        public decimal? ReductionValue { get; set; }

        /// <summary>
        /// The unit is free text and is not checked against ReductionValue.
        /// </summary>
        public string ReductionValueUnitType { get; set; }

        /// <summary>
        /// comment to the image - a description of the image
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Section label, stored as free text.
        /// </summary>
        public string ImageSection { get; set; }

        /// <summary>
        /// Storage addresses, filled separately from the file guids.
        /// </summary>
        public StorageUriDto OriginalFileUri { get; set; }

        public StorageUriDto EditedFileUri { get; set; }

        #endregion
    }
}
