/*
 * Creates, opens and evaluates Copart Price Finder cases for an appraisal. The VIN, KBA and DAT
 * Europa code variants differ only in the identification enum passed to one private CreateVorgang,
 * while DAT VXS uses its own call. Creating is always followed by opening the case, and failures
 * copy the working object's error text into ErrorText and show a warning.
 */
using LormeMex.Copart.PriceFinder;
using LormeMex.Copart.PriceFinder.RequestObjects;
using System;
using System.Windows.Forms;

namespace CombiPlusInterop.Copart
{
    public class CopartPriceFinder : BasisInterop
    {
        public const string Caption = "Copart Price Finder";

        public CopartPriceFinder(string dbName, int userId) : base(dbName, userId)
        {
        }

        public bool CreateVorgangVin(int gutachtenId, int radius, bool withResidualValue)
        {
            return CreateVorgang(gutachtenId, CpfRequestIdentificationEnums.Identification, radius, withResidualValue);
        }
        public bool CreateVorgangKba(int gutachtenId, int radius, bool withResidualValue)
        {
            return CreateVorgang(gutachtenId, CpfRequestIdentificationEnums.KbaNumber, radius, withResidualValue);
        }
        public bool CreateVorgangDatEuropaCode(int gutachtenId, int radius, bool withResidualValue)
        {
            return CreateVorgang(gutachtenId, CpfRequestIdentificationEnums.DatEuropaCode, radius, withResidualValue);
        }
        /// <summary>
        /// Same sequence as the private CreateVorgang, but through the VXS-specific creation call,
        /// which takes no identification.
        /// </summary>
        public bool CreateVorgangDatVxs(int gutachtenId, int radius, bool withResidualValue)
        {
            var working = new CopartPriceFinderAbfrage(DbName, UserId);
            int? copartRadius = null;
            // A radius of 0 means none is given: 0 becomes null, and 50 is passed as 50.
            if (radius != 0)
            {
                copartRadius = radius;
            }
            int createResult = working.CreateVorgangDatVxs(gutachtenId, copartRadius, withResidualValue);
            if (createResult == 0 && working.OpenVorgang(gutachtenId))
            {
                return true;
            }

            ErrorText = working.ErrorText;
            MessageBox.Show(ErrorText, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Reached when creation or opening failed. If creation returned 0 but opening failed,
            // the warning is shown and true is still returned.
            return createResult == 0;
        }
        public bool OpenVorgang(int gutachtenId)
        {
            var copart = new CopartPriceFinderAbfrage(DbName, UserId);
            bool result = copart.OpenVorgang(gutachtenId);
            if (!result)
            {
                ErrorText = copart.ErrorText;
                // A hint asking the user to choose a transfer parameter is added below the error
                // text.
                MessageBox.Show(ErrorText + Environment.NewLine + Environment.NewLine +
                    "Bitte ein Übergabeparameter auswählen.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return result;
        }
        public bool GetErgebnis(int gutachtenId)
        {
            var copart = new CopartPriceFinderAbfrage(DbName, UserId);
            // The result PDF is requested only after the case was fetched successfully; either
            // failure leads to a single warning.
            bool result = copart.GetVorgang(gutachtenId);
            if (result)
            {
                result = copart.GetErgebnisPdf(gutachtenId);
            }
            if (!result)
            {
                ErrorText = copart.ErrorText;
                MessageBox.Show(ErrorText, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return result;
        }
        /// <summary>
        /// Has no UI, unlike the other methods. ErrorText is overwritten on every call, so it may
        /// become empty after a success.
        /// </summary>
        public bool IstVerbindungVorhanden(int gutachtenId)
        {
            var copart = new CopartPriceFinderAbfrage(DbName, UserId);
            bool result = copart.IstVerbindungVorhanden(gutachtenId);
            ErrorText = copart.ErrorText;
            return result;
        }
        public bool DeleteVerbindung(int gutachtenId)
        {
            var copart = new CopartPriceFinderAbfrage(DbName, UserId);
            bool result = copart.DeleteVerbindung(gutachtenId);
            ErrorText = copart.ErrorText;
            return result;
        }
        /// <summary>
        /// Shared path for the three identification variants: map the radius, create the case, then
        /// open it when creation returns 0.
        /// </summary>
        private bool CreateVorgang(int gutachtenId, CpfRequestIdentificationEnums identification, int radius, bool withResidualValue)
        {
            var working = new CopartPriceFinderAbfrage(DbName, UserId);
            int? copartRadius = null;
            if (radius != 0)
            {
                copartRadius = radius;
            }
            int createResult = working.CreateVorgang(gutachtenId, identification, copartRadius, withResidualValue);
            if (createResult == 0 && working.OpenVorgang(gutachtenId))
            {
                return true;
            }

            ErrorText = working.ErrorText;
            MessageBox.Show(ErrorText, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return createResult == 0;
        }
    }
}
