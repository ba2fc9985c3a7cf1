/*
 * Response types for fetching data. Each entry carries one case's fields as strings, and the
 * response holds an array of such entries next to its base fields. Both types build multi-line log
 * text; the Base64 xmldata is kept out of it.
 */
using System.Text;

namespace LormeMex.Bvsk
{
	public class BvskGetDataResponseObjectContent
	{
		#region Properties

		public string caseid { get; set; }

		public string casedate { get; set; }

		public string caseno { get; set; }

		public string sendername { get; set; }

		public string senderid { get; set; }

		public string claimantname { get; set; }

		public string claimantid { get; set; }

		public string carregistration { get; set; }

		public string carvin { get; set; }

		public string documentuploaded { get; set; }

		/// <summary>
		/// Hier steht base64 2.0-Daten drin, die beim ausgeben ohne !<![CDATA[]]> lesbar sind
		/// </summary>
		public string xmldata { get; set; }

		/// <summary>
		/// Nur für Logging
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string LogString
		{
			get
			{
				// Every listed field gets its own line, and xmldata is left out, so the log never
				// carries the embedded document.
				var sb = new StringBuilder();
				sb.AppendLine($"case_id : {caseid}");
				sb.AppendLine($"case_date : {casedate}");
				sb.AppendLine($"case_no : {caseno}");
				sb.AppendLine($"sender_name : {sendername}");
				sb.AppendLine($"sender_id : {senderid}");
				sb.AppendLine($"claimant_name : {claimantname}");
				sb.AppendLine($"claimant_id : {claimantid}");
				sb.AppendLine($"car_registration : {carregistration}");
				sb.AppendLine($"car_vin : {carvin}");
				sb.AppendLine($"document_uploaded : {documentuploaded}");

				return sb.ToString();
			}
		}

		#endregion
	}

	public class BvskGetDataResponseObject : BvskBasisResponseObject
	{
		#region Properties

		/// <summary>
		/// One entry per case; it may be null or empty when nothing was returned.
		/// </summary>
		public BvskGetDataResponseObjectContent[] data { get; set; }

		/// <summary>
		/// Nur für Logging
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string LogString
		{
			get
			{
				var sb = new StringBuilder();
				// The base response's log text comes first, then one block per entry.
				sb.Append(base.LogString);
				// With null or no entries, only the base text is returned.
				if (data is not null && data.Length > 0)
				{
					for (int i = 0; i < data.Length; i++)
					{
						// Each entry's text already ends with a newline, so AppendLine leaves an
						// empty line after every entry.
						sb.AppendLine($"data[{i}] : {data[i].LogString}");
					}
				}

				return sb.ToString();
			}
		}

		#endregion
	}
}
