/*
 * Runs a DATonline VIN query for an appraisal. The release restriction text is turned into a
 * restriction object, then the query runs with the inherited takeover options, and a failure is
 * shown in an error MessageBox that includes the VIN.
 */
using CombiPlusCore;
using LormeMex.DAT.Common;
using LormeMex.DAT.Working;
using LormeMex.Datenquellen;
using System;
using System.Windows.Forms;

namespace CombiPlusInterop.DAT
{
    public class VinAbfrage : DatBasisInterop
    {
        public VinAbfrage(string dbName, int userId) : base(dbName, userId)
        { }

        public bool Start(int gutachtenId, string fahrzeugIdentNummer, string releaseRestrictionText)
        {
            try
            {
                var releaseRestriction = DatRestrictionFactory.ToReleaseRestriction(releaseRestrictionText);
                var datWorking = new DatVinWorking(DbName, UserId);
                // DatenquelleUebernahmeOptionen is the inherited member, so options set earlier on
                // this object decide which vehicle fields the query overwrites.
                bool datWorkingResult = datWorking.VinAbfrage(gutachtenId, fahrzeugIdentNummer, releaseRestriction, DatenquelleUebernahmeOptionen);
                // Copied on success as well, so a successful query also replaces any earlier
                // ErrorText.
                ErrorText = datWorking.ErrorText;
                if (!datWorkingResult)
                {
                    MessageBox.Show("VIN: " + Environment.NewLine + fahrzeugIdentNummer
                        + Environment.NewLine + Environment.NewLine
                        + ErrorText
                        , "DATonline: VIN-Abfrage", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return datWorkingResult;
            }
            catch (Exception ex)
            {
                // Exceptions, including those from parsing the restriction text, give false
                // without a message box, leaving the full exception text in ErrorText.
                ErrorText = ex.ToString();
                return false;
            }
        }
    }
}
