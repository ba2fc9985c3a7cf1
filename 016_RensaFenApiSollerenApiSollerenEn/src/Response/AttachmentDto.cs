/*
 * AttachmentDto describes a stored file, and ToPatchList emits add operations for a subset of its
 * fields below the given parent.
 */
using RensaFenBasis.JsonManipulation;
using System;
using System.Collections.Generic;

namespace RensaFenApiSolleren.ApiSolleren.Entities.Response
{
    public class AttachmentDto : BaseDto
    {
        public AttachmentDto()
        {
            // FileGuid starts as null, which ToPatchList reads as no file id to send.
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
        /// Id, Filename, FileCreatedDate and OriginTypeId are always passed, giving string.Empty
        /// entries when null. FileSize, InsertDate, Uri and PrintTemplateTypeId are never written.
        /// </summary>
        public List<string> ToPatchList(string parentProperty)
        {
            var list = new List<string>();

            list.Add(CommonFunctions.ToPatchString(Id, nameof(Id), parentProperty));
            list.Add(CommonFunctions.ToPatchString(Filename, nameof(Filename), parentProperty));
            list.Add(CommonFunctions.ToPatchString(FileCreatedDate, nameof(FileCreatedDate), parentProperty));
            list.Add(CommonFunctions.ToPatchString(OriginTypeId, nameof(OriginTypeId), parentProperty));

            if (FileGuid != null)
            {
                // Guid.Empty is treated like null and produces no entry.
                if (FileGuid.Value != System.Guid.Empty)
                {
                    list.Add(CommonFunctions.ToPatchString(FileGuid.Value, nameof(FileGuid), parentProperty));
                }
            }

            return list;
        }
    }
}
