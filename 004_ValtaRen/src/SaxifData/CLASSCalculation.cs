/*
 * XML-serializable record of one calculation, holding an input, a result, attachments and status
 * flags. The constructor creates the input, the result and an empty attachment list. The
 * ShouldSerialize methods, which XmlSerializer calls by name, leave out an empty attachment list
 * and any flag still at its enum zero value.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
    public class CLASSCalculation
    {
        public CLASSInput CLASSInput { get; set; }
        public CLASSResult CLASSResult { get; set; }
        public string CalculationStatus { get; set; }
        public TristateTypes Checked { get; set; }

		[XmlArray("AttachmentBinaryList")]
		[XmlArrayItem("AttachmentBinary")]
		public List<AttachmentBinary> ListAttachment { get; set; }

        public string CalculationProgress { get; set; }
        public BooleanTypes InProgress { get; set; }
        public TristateTypes Selected { get; set; }

        public CLASSCalculation()
        {
         CLASSInput = new CLASSInput();
         CLASSResult = new CLASSResult();
         ListAttachment = new List<AttachmentBinary>();
        }

	    public bool ShouldSerializeListAttachment()
	    {
			// Checks for null as well as for count, because a caller may replace the list with
			// null after construction.
			return ListAttachment != null && ListAttachment.Count > 0;
	    }

		public bool ShouldSerializeChecked()
	    {
		    return Checked != 0;
	    }

		public bool ShouldSerializeInProgress()
		{
			return InProgress != 0;
		}

		public bool ShouldSerializeSelected()
		{
			return Selected != 0;
		}
    }
}
