/*
 * Holds one expertise case record for display and logging, with German caption constants for its
 * fields. String properties start empty, so an unset field shows as blank text after its label
 * rather than as null. LogString builds on ShowString by prefixing the numeric case id and, when
 * present, the online case id.
 */
using System;
using System.Text;

namespace CombiPlusGui.Forms.GutachtenTerminierung
{
	public class GutachtenTerminierungItem
	{
		/// <summary>
		/// These constants are captions for the matching properties. ShowString writes three of the
		/// same texts as literals, so changing a constant here does not change ShowString's output.
		/// </summary>
		public const string UploadFilesDisplayName = "Dokumente hochladen";
		public const string CaseNumberDisplayName = "Gutachten-Nr.";
		public const string CaseStateDisplayName = "Status";
		public const string CaseTypeDisplayName = "Vorgangsart";
		public const string DamageNumberDisplayName = "SchadenNr.";
		public const string PlateNumberDisplayName = "amtl. Kennzeichen";
		public const string ExpertiseDateDisplayName = "Gu.-Datum";
		public const string ExpertDisplayName = "Sachverständige";
		public const string AppointmentDateDisplayName = "Bes.-Datum";
		public const string AppointmentExpertDisplayName = "Besichtiger / Sachverständige";
		public const string OrderDateDisplayName = "Auftragsdatum";
		public const string ManufacturerNameDisplayName = "Hersteller";
		public const string BaseModelNameDisplayName = "Typ";
		public const string CaseIdDisplayName = "Gutachten-ID";
		public const string OnlineCaseIdDisplayName = "OnlineCaseId";

		public bool UploadFiles { get; set; }
		public string CaseNumber { get; set; } = string.Empty;
		/// <summary>
		/// The three DateTime values stay DateTime.MinValue until assigned, and neither text output
		/// includes them.
		/// </summary>
		public DateTime OrderDate { get; set; }
		public DateTime ExpertiseDate { get; set; }
		public DateTime AppointmentDate { get; set; }
		public string CaseStateName { get; set; } = string.Empty;
		public string CaseType { get; set; } = string.Empty;
		public int CaseId { get; set; }
		public string Expert { get; set; } = string.Empty;
		public string AppointmentExpertName { get; set; } = string.Empty;
		public int AppointmentExpertId { get; set; }
		public string DamageNumber { get; set; } = string.Empty;
		public string PlateNumber { get; set; } = string.Empty;
		public string ManufacturerName { get; set; } = string.Empty;
		public string BaseModelName { get; set; } = string.Empty;
		public string OnlineCaseId { get; set; } = string.Empty;
		public int CaseStateId { get; set; }

		/// <summary>
		/// Example: CaseId 42 with an empty OnlineCaseId gives "Gutachten-ID: 42", then the three
		/// ShowString lines, then one blank line. The blank line appears because AppendLine adds a
		/// newline after ShowString, which already ends with one.
		/// </summary>
		public string LogString
		{
			get
			{
				StringBuilder result = new StringBuilder();
				result.AppendLine($"{CaseIdDisplayName}: {CaseId}");

				// The online id line is left out entirely when OnlineCaseId is null or empty.
				if (!String.IsNullOrEmpty(OnlineCaseId))
				{
					result.AppendLine ("OnlineCaseId: " + OnlineCaseId);
				}

				result.AppendLine(this.ShowString);
				return result.ToString();
			}
		}

		/// <summary>
		/// Returns the case number, damage number and plate number, each on its own
		/// newline-terminated line, in that fixed order.
		/// </summary>
		public string ShowString
		{
			get
			{
				StringBuilder result = new StringBuilder();
				result.AppendLine("Gutachten-Nr.: " + CaseNumber);
				result.AppendLine("SchadenNr.: " + DamageNumber);
				result.AppendLine("amtl. Kennzeichen: " + PlateNumber);
				return result.ToString();
			}
		}
	}
}
