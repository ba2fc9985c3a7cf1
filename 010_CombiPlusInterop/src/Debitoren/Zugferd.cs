/*
 * Imports invoice data from a user-chosen PDF and creates XML invoices for a Gutachten, each call
 * using a new ZugferdWorking. The import lets the worker pick the file, asks the user to confirm,
 * imports, and reports the result in a message box. The two create methods differ only in the flag
 * passed to CreateXml (false, or true for the Storno variant) and show an error box on failure.
 */
using System;
using System.IO;
using System.Windows.Forms;

using LormeMex.ZUGFeRD;

namespace CombiPlusInterop.Debitoren
{
    public class Zugferd : BasisInterop
    {
        private readonly string _caption = "ZUGFeRD";

        public Zugferd(string dbName, int userId)
            :
            base(dbName, userId)
        {
        }

        public bool ImportFromPdf(int gutachtenId)
        {
            ZugferdWorking zugferdWorking = new ZugferdWorking(DbName, UserId);

            // An empty filename means no file was chosen. That counts as a cancel and returns
            // true, as does answering No below.
            string filename = zugferdWorking.SearchPdf();
            if (string.IsNullOrEmpty(filename))
            {
                return true;
            }

            FileInfo fileInfo = new FileInfo(filename);

            // The default button is the second one (No), so pressing Enter cancels the import.
            if (MessageBox.Show(
                    $"Datei \"{fileInfo.Name}\" wurde zum Import ausgewählt.{Environment.NewLine}{Environment.NewLine}Möchten Sie fortsetzen?",
                    "Import " + _caption,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2
                )
                == DialogResult.No)
            {
                return true;
            }

            bool result = zugferdWorking.ImportRechnungFromPdf(gutachtenId, filename);
            // ErrorText is copied on success too, but the message box shows it only on failure.
            ErrorText = zugferdWorking.ErrorText;

            MessageBox.Show(
                result ? "Rechnung wurde erfolgrech importiert." : ErrorText,
                "Import " + _caption,
                MessageBoxButtons.OK,
                result ? MessageBoxIcon.Information : MessageBoxIcon.Error
            );

            return result;
        }

        public bool CreateXmlRechnung(int gutachtenId, out string xmlFilename)
        {
            // The out value is set first so it is defined even if CreateXml throws; the worker's
            // out value then replaces it.
            xmlFilename = string.Empty;

            ZugferdWorking zugferdWorking = new ZugferdWorking(DbName, UserId);
            bool result = zugferdWorking.CreateXml(gutachtenId, false, out xmlFilename);
            ErrorText = zugferdWorking.ErrorText;

            if (!result)
            {
                MessageBox.Show(ErrorText, _caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        public bool CreateXmlStornoRechnung(int gutachtenId, out string xmlFilename)
        {
            xmlFilename = string.Empty;

            ZugferdWorking zugferdWorking = new ZugferdWorking(DbName, UserId);
            bool result = zugferdWorking.CreateXml(gutachtenId, true, out xmlFilename);
            ErrorText = zugferdWorking.ErrorText;

            if (!result)
            {
                MessageBox.Show(ErrorText, _caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }
    }
}
