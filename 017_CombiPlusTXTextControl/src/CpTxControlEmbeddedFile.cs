/*
 * Holds one file attachment as description, name and bytes, and converts it to and from the
 * library's EmbeddedFile; CpTxControlPdf uses GetEmbeddedFile when saving attachments and
 * ConvertFromEmbeddedFile when reading them.
 */
using TXTextControl;

namespace CombiPlusTXTextControl
{
    public class CpTxControlEmbeddedFile
    {
        public string Description { get; set; }
        public string FileName { get; set; }
        public byte[] DataContent { get; set; }

        public EmbeddedFile GetEmbeddedFile => new EmbeddedFile(FileName, DataContent, string.Empty)
        {
            Description = Description
        };

        /// <summary>
        /// An empty byte array still counts as available; only a null DataContent fails this check.
        /// </summary>
        public bool IsDataAvailable => !string.IsNullOrEmpty(Description) && !string.IsNullOrEmpty(FileName) && DataContent != null;

        public static CpTxControlEmbeddedFile ConvertFromEmbeddedFile(EmbeddedFile embeddedFile)
        {
            return new CpTxControlEmbeddedFile
            {
                Description = embeddedFile.Description,
                FileName = embeddedFile.FileName,
                DataContent = embeddedFile.Data != null ? embeddedFile.Data as byte[] : null
            };
        }
    }
}
