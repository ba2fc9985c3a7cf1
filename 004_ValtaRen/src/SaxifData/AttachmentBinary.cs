using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
    public class AttachmentBinary
    {
        public DateTime? CreationDateTime { get; set; }
        /// <summary>
        /// Optional values are written only when they have a value.
        /// </summary>
        public bool ShouldSerializeCreationDateTime() { return CreationDateTime.HasValue; }

        public long? BytesCount { get; set; }
        public bool ShouldSerializeBytesCount() { return BytesCount.HasValue; }

        /// <summary>
        /// Name, so dass der Kunde daran erkennt, was der Ursprung der Datei 
        /// ist untereinander einmalig in Projekt
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// ".doc", ".pdf", ".bmp", ".jpg" (bei Übergabe von Bilddaten mit ".jpg", dann ist optisch besser zu erkennen, welché Datei übergeben wird und zum andern ist ".bmp" zu übertragen sehr groß wird; je "schlimmer" das Bild, desto größer wird diese Datei)
        /// </summary>
        public string FileExtension { get; set; }

        /// <summary>
        /// Freitext vom SV-System oder Sachverständigen (Gutachter)
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Written as a Source element that contains Attachment items. An empty list is left out of
        /// the XML entirely.
        /// </summary>
        [XmlArray("Source")]
        [XmlArrayItem("Attachment")]
        public List<string> ListContents { get; set; }
        public bool ShouldSerializeListContents()
        {
            return ListContents != null && ListContents.Count > 0;
        }

        public string OrganizationId { get; set; }

        public long? BytesCountBase64 { get; set; }
        public bool ShouldSerializeBytesCountBase64() { return BytesCountBase64.HasValue; }

        public string Category { get; set; }

        public string AttachmentContent { get; set; }

        public string UserId { get; set; }

        public string UserloginId { get; set; }

        public string AttachmentProperty { get; set; }

        public DateTime? OriginalCreationDateTime { get; set; }
        public bool ShouldSerializeOriginalCreationDateTime() { return OriginalCreationDateTime.HasValue; }

        public AttachmentBinary()
        {
            ListContents = new List<string>();
        }
    }
}
