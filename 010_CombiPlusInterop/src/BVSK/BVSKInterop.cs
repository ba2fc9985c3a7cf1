/*
 * Wraps the BVSK query component for callers that need plain methods with message-box error
 * reporting. Every method builds a fresh BvskAbfrage from the inherited DbName and UserId, runs
 * one operation, and shows that object's ErrorText in a MessageBox when it signals a problem. No
 * state is kept between calls, and the error text is not copied into this object's own ErrorText.
 */
using LormeMex.Bvsk;
using System.Windows.Forms;

namespace CombiPlusInterop.BVSK
{
    public class BvskInterop : BasisInterop
    {
        public BvskInterop(string dbName, int userId) : base(dbName, userId)
        { }
            
        /// <summary>
        /// Shows an error whenever the query object reports error text, because the save call
        /// returns no result; note that the file comes first in the inner call's arguments.
        /// </summary>
        public void SaveAnhang(int gutachtenId, string xmlImportFile)
        {
            var bvskWorking = new BvskAbfrage(DbName, UserId);
            bvskWorking.SaveAnhang(xmlImportFile, gutachtenId);
            if (!string.IsNullOrEmpty(bvskWorking.ErrorText))
            {
                MessageBox.Show(bvskWorking.ErrorText, $"Anhänge speichern ...");
            }
        }

        public void AddAttachmentsToExport(int gutachtenId, string xmlExportfile)
        {
            var bvskWorking = new BvskAbfrage(DbName, UserId);
            // A false result always opens the message box, even when ErrorText is empty.
            if (!bvskWorking.AddAttachmentsToExport(gutachtenId, xmlExportfile))
            {
                MessageBox.Show(bvskWorking.ErrorText, $"Export mit Anhängen erweitern ...");
            }
        }

        public bool GetData()
        {
            var bvskWorking = new BvskAbfrage(DbName, UserId);
            bool result = bvskWorking.GetDataFromBvsk();
            // The message box appears only when the call failed and left error text; a failure
            // without text returns false silently.
            if (!result && !string.IsNullOrEmpty(bvskWorking.ErrorText))
            {
                MessageBox.Show(bvskWorking.ErrorText, $"Daten abholen ...");
            }

            return result;
        }

        public bool SendData(int gutachtenId, string xmlExportFile)
        {
            var bvskWorking = new BvskAbfrage(DbName, UserId);
            // Argument order is swapped relative to this method's signature: file first, then
            // gutachtenId.
            bool result = bvskWorking.SendDataToBvsk(xmlExportFile, gutachtenId);
            if (!result && !string.IsNullOrEmpty(bvskWorking.ErrorText))
            {
                MessageBox.Show(bvskWorking.ErrorText, $"Daten versenden ...");
            }

            return result;
        }
    }
}
