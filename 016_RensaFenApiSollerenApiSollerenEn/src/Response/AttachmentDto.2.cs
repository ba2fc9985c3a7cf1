/*
 * Holds attachment metadata and converts a subset of it into JSON Patch add operations.
 */
using CombiPlusCore.JsonManipulation;
using RensaFenBasis.Interface;
using RensaFenBasis.Models;
using System;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class AttachmentDto : BaseDto
    {
        public AttachmentDto()
        {
            this.FileGuid = null;
        }

        public int? Id { get; set; }

        public string Filename { get; set; }

        public Guid? FileGuid { get; set; }

        public long? FileSize { get; set; }

        public DateTime? FileCreatedDate { get; set; }

        public DateTime? InsertDate { get; set; }

        public StorageUriDto Uri { get; set; }

        public int? OriginTypeId { get; set; }
        
        public int? PrintTemplateTypeId { get; set; }


        /// <summary>
        /// Only Id, Filename, FileCreatedDate, OriginTypeId and FileGuid are sent; FileSize,
        /// InsertDate, Uri and PrintTemplateTypeId never appear. The first four entries are always
        /// in the list, as empty strings when their value is null.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            var patchList = new List<string>();

            patchList.Add(CommonFunctions.ToPatchString(this.Id, "Id", parentProperty));
            patchList.Add(CommonFunctions.ToPatchString(this.Filename, "Filename", parentProperty));
            patchList.Add(CommonFunctions.ToPatchString(this.FileCreatedDate, "FileCreatedDate", parentProperty));
            patchList.Add(CommonFunctions.ToPatchString(this.OriginTypeId, "OriginTypeId", parentProperty));

            // The guid is added only when it is set and differs from Guid.Empty; otherwise the
            // list simply has no FileGuid entry.
            if (this.FileGuid != null)
            {
                if (this.FileGuid.Value != Guid.Empty)
                {
                    patchList.Add(CommonFunctions.ToPatchString(this.FileGuid.Value, "FileGuid", parentProperty));
                }
            }

            return patchList;
        }
    }
}
