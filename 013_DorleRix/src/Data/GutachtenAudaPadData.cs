namespace DorleRix.Data
{
    /// <summary>
    /// Link between an appraisal and its Audatex case and task IDs.
    /// </summary>
    public class GutachtenAudaPadData
    {
        /// <summary>
        /// Gutachtenzuordnung (Primärschlüssel)
        /// Kfz2000.GUTACHTEN_AUDA_PAD.GU_ID
        /// </summary>
        public int Gu_Id { get; set; }

        /// <summary>
        /// Audatex-Vorgang.
        /// Kfz2000.GUTACHTEN_AUDA_PAD.AUDA_OL_CASE_ID
        /// </summary>
        public string CaseId { get; set; }

        /// <summary>
        /// Audatex-Gutachtenauftrag.
        /// Kfz2000.GUTACHTEN_AUDA_PAD.AUDA_OL_TASK_ID
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// Kfz2000.GUTACHTEN_AUDA_PAD.IS_APWS <see cref="string.Equals(string)"/> 'J'
        /// </summary>
        public bool Is_APWS { get; set; }

        /// <summary>
        /// Gu_Id starts as int.MinValue so Validate can detect a record whose key was never set.
        /// </summary>
        public GutachtenAudaPadData()
        {
            Gu_Id = int.MinValue;
            Is_APWS = false;
        }

        /// <summary>
        /// Objektdaten validieren.
        /// </summary>
        /// <param name="errorText">Bewertungstext</param>
        /// <returns>True, wenn die Validierung erfolgreich ist. False, wenn die Validierung fehlgeschlagen ist.</returns>
        public bool Validate(out string errorText)
        {
            errorText = string.Empty;

            #region Gu_Id <> int.MinValue

            // Only the unset marker fails; all other values pass.
            if (Gu_Id.Equals(int.MinValue))
            {
                errorText = "ID nicht initialisiert.";
                return false;
            }
            #endregion

            return true;
        }
    }
}
