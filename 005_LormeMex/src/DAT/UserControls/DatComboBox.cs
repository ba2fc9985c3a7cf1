using System.Windows.Forms;

namespace LormeMex.DAT.UserControls
{
    /// <summary>
    /// Base for the DAT combo boxes. It holds the placeholder text and its index.
    /// </summary>
    public class DatComboBox : ComboBox
    {
        /// <summary>
        /// Forms compare against this text literally, so changing it needs matching changes there.
        /// </summary>
        public const string ComboboxStartText = "Bitte auswählen";
        public const int ComboboxStartIndex = 0;

        /// <summary>
        /// DAT eigenes Usercontrol für Combobox
        /// die Pflichtfunktionen sind zu finden in:
        ///  <list type="bullet">
        ///		<item>
        ///		<term>Constructor</term> dort DropDownStyle auf DropDownList stellen
        ///		</item>
        ///		<item>
        ///		<term>GetSelectedItem</term> das ausgewählte Item zurückgeben
        ///		</item>
        ///		<item>
        ///		<term>SetDataSource</term> die Liste hinzufügen die später auswählbar sein soll
        ///		</item>
        ///		<item>
        ///		<term>SetSelectedItem</term> das ausgewählte Item selektieren
        ///		</item>
        /// </list>
        /// </summary>
        public DatComboBox()
        {

        }

    }
}
