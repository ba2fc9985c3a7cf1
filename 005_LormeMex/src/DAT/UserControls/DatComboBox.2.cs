/*
 * Base combo box that supplies the placeholder text and the start key that the derived selection
 * boxes insert and preselect.
 */
namespace LormeMex.DAT.UserControls
{
    #region using

    using System.Windows.Forms;

    #endregion

    public class DatComboBox : ComboBox
    {
        public const string ComboboxStartText = "Bitte auswählen";
        public const int ComboboxStartIndex = 0;

        public DatComboBox()
        {
        }
    }    
}
