/*
 * Drives car.tv check cases for an appraisal: create a case and open it, or fetch the results,
 * store the loss-of-use and rental class values, and show the PDF. Each method uses a fresh
 * CarTvCheckWorking and reports failures in an error MessageBox with the shared Caption.
 */
using LormeMex.CarTv.Check;
using System.Windows.Forms;

namespace CombiPlusInterop.CarTv
{
    public class CarTvCheck : BasisInterop
    {
        public const string Caption = "car.tv check";

        public CarTvCheck(string dbName, int userId) : base(dbName, userId)
        {
        }

        /// <summary>
        /// Returns false only when the working object leaves error text, because
        /// SaveNutzungsausfall returns nothing itself.
        /// </summary>
        public bool NutzungsausfallMietwagenklasseSpeichern(int gutachtenId)
        {
            var working = new CarTvCheckWorking(DbName, UserId);
            working.SaveNutzungsausfall(gutachtenId);
            if (!string.IsNullOrEmpty(working.ErrorText))
            {
                MessageBox.Show("Werte aus CarTv-Check konnten beim Ergebnis nicht gespeichert werden",
                    "Nutzungsausfall und Mietwagenklasse", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }
        public bool CreateVorgang(int gutachtenId, bool datDateiMitsenden, bool salvageForcast)
        {
            var working = new CarTvCheckWorking(DbName, UserId);
            if (!working.CreateVorgang(gutachtenId, datDateiMitsenden, salvageForcast))
            {
                MessageBox.Show("Vorgang bei car.tv check konnte nicht erstellt werden." + System.Environment.NewLine + System.Environment.NewLine
                    + working.ErrorText
                    , Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Reached only after creation succeeded; the result of opening is ignored, so true is
            // returned even if opening fails.
            working.OeffnenVorgang(gutachtenId);

            return true;
        }
        public bool GetData(int gutachtenId)
        {
            var working = new CarTvCheckWorking(DbName, UserId);
            if (!working.GetAndSaveResults(gutachtenId))
            {
                MessageBox.Show("Daten konnten nicht abgeholt werden." + System.Environment.NewLine + System.Environment.NewLine
                    + working.ErrorText
                    , Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Runs only after results were fetched and saved. Its own message box reports a
            // failure, but its return value is ignored, so GetData still opens the PDF and returns
            // true.
            NutzungsausfallMietwagenklasseSpeichern(gutachtenId);
            working.ShowPdf(gutachtenId);

            return true;
        }
    }
}
