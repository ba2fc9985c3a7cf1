/*
 * Exports and imports the settings for manual calculation through ManKalkEinstWorking. Each is
 * guarded by a Yes/No prompt whose default is No, and answering No returns true without doing
 * anything. After the worker runs, a single message box shows success or failure followed by the
 * worker's ErrorText, and the worker's result is returned.
 */
using System.Text;
using System.Windows.Forms;

using LormeMex.Export.ManuelleKalkulation;

namespace CombiPlusInterop.Export
{
    public class EinstellungenManuelleKalkulation : BasisInterop
    {
        public EinstellungenManuelleKalkulation(string dbName, int userId)
            :
            base(dbName, userId)
        {
        }

        public bool Export()
        {
            StringBuilder msgBox = new StringBuilder();
            msgBox.AppendLine("Beim Export wird eine XML-Datei mit allen Daten für die manuelle Kalkulation erstellt.");
            msgBox.AppendLine();
            msgBox.AppendLine("Möchten Sie den Export starten?");

            if (MessageBox.Show(
                msgBox.ToString(),
                "Export Daten für manuelle Kalkulation",
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return true;
            }

            // The wait cursor covers only the worker call and is reset before the result box is
            // shown.
            Cursor.Current = Cursors.WaitCursor;
            ManKalkEinstWorking manKalkEinstWorking = new ManKalkEinstWorking(DbName);
            bool result = manKalkEinstWorking.Export();
            Cursor.Current = Cursors.Default;

            // The box shows the result line first, then a blank line and the worker's text, which
            // may be empty.
            StringBuilder msgText = new StringBuilder(result ? "... erfolgreich" : "... nicht erfolgreich");
            msgText.AppendLine();
            msgText.AppendLine();
            msgText.AppendLine(manKalkEinstWorking.ErrorText);

            MessageBox.Show(msgText.ToString(), "Export Daten für manuelle Kalkulation");

            return result;
        }

        /// <summary>
        /// The prompt warns that the import deletes existing data. Apart from that text and the
        /// worker call, the flow mirrors Export.
        /// </summary>
        public bool Import()
        {
            StringBuilder msgBox = new StringBuilder();
            msgBox.AppendLine("Achtung.");
            msgBox.AppendLine();
            msgBox.AppendLine("Beim Import der Daten für die manuelle Kalkulation aus einer XML-Datei werden alle vorhande Daten gelöscht.");
            msgBox.AppendLine();
            msgBox.AppendLine("Möchten Sie den Import starten?");

            if (MessageBox.Show(
                msgBox.ToString(),
                "Import Daten für manuelle Kalkulation",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return true;
            }

            Cursor.Current = Cursors.WaitCursor;
            ManKalkEinstWorking manKalkEinstWorking = new ManKalkEinstWorking(DbName);
            bool result = manKalkEinstWorking.Import();
            Cursor.Current = Cursors.Default;

            StringBuilder msgText = new StringBuilder(result ? "... erfolgreich" : "... nicht erfolgreich");
            msgText.AppendLine();
            msgText.AppendLine();
            msgText.AppendLine(manKalkEinstWorking.ErrorText);

            MessageBox.Show(msgText.ToString(), "Import Daten für manuelle Kalkulation");

            return result;
        }
    }
}
