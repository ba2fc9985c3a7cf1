/*
 * Row model for a case grid, with one property per column. Most columns also have two string
 * constants: a column key, which mostly equals the property name, and a German header. LogString
 * and ShowString build multi-line summaries from these fields. LogString embeds ShowString, so
 * changing the summary also changes the log text.
 */
using System;
using System.Text;

namespace CombiPlusGui.Forms.SollerenApi
{
    public class SollerenApiDataGridItem
    {
        //Kennzeichnung
        public const string CaseLabelSsh = "SSH";
        /// <summary>
        /// Two origin labels. CppSsh is a plain string, and nothing in this class limits it to
        /// these values.
        /// </summary>
        public const string CaseLabelCpp = "SOLLEREN";

        /// <summary>
        /// CaseSelection has no column constants and appears in neither summary text.
        /// </summary>
        public bool CaseSelection { get; set; }

        //Spalte: CaseNumber
        public const string CaseNumberDescription = "CaseNumber";
        /// <summary>
        /// The Description constants are literal text rather than nameof, so renaming a property
        /// leaves them out of step unless they are updated by hand.
        /// </summary>
        public const string CaseNumberDisplayName = "Gutachten-Nr.";
        public string CaseNumber { get; set; }

        //Spalte: OnlineCaseNumber
        public const string OnlineCaseNumberDescription = "OnlineCaseNumber";
        public const string OnlineCaseNumberDisplayName = "Online-Nr.";
        public string OnlineCaseNumber { get; set; }

        //Spalte: CaseState
        public const string CaseStateDescription = "CaseState";
        public const string CaseStateDisplayName = "Status";
        public string CaseState { get; set; }

        //Spalte: LastChangeCaseState
        public const string LastChangeCaseStateDescription = "LastChangeCaseState";
        public const string LastChangeCaseStateName = "Bereitgestellt am";
        /// <summary>
        /// The DateTime columns are not nullable, so an unset date holds DateTime.MinValue rather
        /// than being empty.
        /// </summary>
        public DateTime LastChangeCaseState { get; set; }

        //Spalte: CaseType
        public const string CaseTypeDescription = "CaseType";
        public const string CaseTypeDisplayName = "Vorgangsart";
        public string CaseType { get; set; }

        //Spalte: DamageNumber
        public const string DamageNumberDescription = "DamageNumber";
        public const string DamageNumberDisplayName = "SchadenNr.";
        public string DamageNumber { get; set; }

        //Spalte: ClaimNumber
        public const string ClaimNumberDescription = "ClaimNumber";
        public const string ClaimNumberDisplayName = "Schaden-Nr.";

        //Spalte: VIN
        public const string VinDescription = "VIN";
        public const string VinDisplayName = "Fahrzeug-Ident.-Nr.";
        public string Vin { get; set; }

        //Spalte: PlateNumber
        public const string PlateNumberDescription = "PlateNumber";
        public const string PlateNumberDisplayName = "amtl. Kennzeichen";
        public string PlateNumber { get; set; }

        //Spalte: ManufacturerName
        public const string ManufacturerNameDescription = "ManufacturerName";
        public const string ManufacturerNameDisplayName = "Hersteller";
        public string ManufacturerName { get; set; }

        //Spalte: ExpertiseDate
        public const string ExpertiseDateDescription = "ExpertiseDate";
        public const string ExpertiseDateDisplayName = "Gu.-Datum";
        public DateTime ExpertiseDate { get; set; }

        //Spalte: Expert
        public const string ExpertDescription = "Expert";
        public const string ExpertDisplayName = "Sachverständige";
        public string Expert { get; set; }

        //Spalte: AppointmentDate
        public const string AppointmentDateDescription = "AppointmentDate";
        public const string AppointmentDateDisplayName = "Bes.-Datum";
        public DateTime AppointmentDate { get; set; }

        //Spalte: AppointmentExpert
        public const string AppointmentExperteDescription = "AppointmentExpert";
        public const string AppointmentExpertDisplayName = "Besichtiger";
        public string AppointmentExpert { get; set; }

        //Spalte: OrderDate
        public const string OrderDateDescription = "OrderDate";
        public const string OrderDateDisplayName = "Auftragsdatum";
        public DateTime OrderDate { get; set; }

        //Spalte: BaseModelName
        public const string BaseModelNameDescription = "BaseModelName";
        public const string BaseModelNameDisplayName = "Typ";
        public string BaseModelName { get; set; } 

        //Spalte: SubModelName
        public const string SubModelNameDescription = "SubModelName";
        public const string SubModelNameDisplayName = "Untertyp";
        public string SubModelName { get; set; }

        //Identifier der Anlage im SOLLEREN
        public const string CaseIdDescription = "CaseId";
        /// <summary>
        /// CaseId and OnlineCaseId use their raw key as the header as well. LogString prints both,
        /// but prints CaseId only when it is non-empty.
        /// </summary>
        public const string CaseIdDisplayName = "CaseId";
        public string CaseId { get; set; }

        //Identifier der Anlage im SSH
        public const string OnlineCaseIdDescription = "OnlineCaseId";
        public const string OnlineCaseIdDisplayName = "OnlineCaseId";
        public string OnlineCaseId { get; set; }

        //Spalte: InsuranceHolder
        public const string InsuranceHolderDescription = "InsuranceHolder";
        public const string InsuranceHolderDisplayName = "Versicherungsnehmer";
        public string InsuranceHolder { get; set; }

        //Spalte: Claimant
        public const string ClaimantDescription = "Claimant";
        public const string ClaimantDisplayName = "Anspruchsteller";
        public string Claimant { get; set; }

        //Spalte: CppSsh > SOLLEREN oder SSH
        public const string CppSshDescription = "CppSsh";
        public const string CppSshDisplayName = "SOLLEREN/SSH";
        public string CppSsh { get; set; }

        public const string LogStringDescription = "LogString";
        /// <summary>
        /// The OnlineCaseId line is always written, and a null value leaves only the label.
        /// ShowString already ends with a newline and AppendLine adds another, so the log text ends
        /// in a blank line. For example, OnlineCaseId "A1" with an empty CaseId gives
        /// "OnlineCaseId: A1" followed directly by the ShowString lines.
        /// </summary>
        public string LogString
        {
            get
            {
                StringBuilder myReturn = new StringBuilder();

                myReturn.AppendLine("OnlineCaseId: " + OnlineCaseId);
                if (!String.IsNullOrEmpty(CaseId))
                {
                    myReturn.AppendLine("CaseId: " + CaseId);
                }
                myReturn.AppendLine(ShowString);

                return myReturn.ToString();
            }
        }

        public const string ShowStringDescription = "ShowString";
        /// <summary>
        /// The Online-Nr., Schaden-Nr., VIN and plate lines always appear, each as a label followed
        /// by the value, or by nothing when the value is null. The Gutachten-Nr. line is skipped
        /// when CaseNumber is null or empty. The Schaden-Nr. line reads DamageNumber.
        /// </summary>
        public string ShowString
        {
            get
            {
                StringBuilder myReturn = new StringBuilder();

                myReturn.AppendLine("Online-Nr.: " + OnlineCaseNumber);
                if (!String.IsNullOrEmpty(CaseNumber))
                {
                    myReturn.AppendLine("Gutachten-Nr.: " + CaseNumber);
                }
                myReturn.AppendLine("Schaden-Nr.: " + DamageNumber);
                myReturn.AppendLine("Fahrzeug-Ident.-Nr.: " + Vin);
                myReturn.AppendLine("amtl. Kennzeichen: " + PlateNumber);

                return myReturn.ToString();
            }
        }
    }
}
