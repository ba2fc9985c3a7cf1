using DorleRix.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CombiPlusGui.Controls {
    /// <summary>
    /// ComboBox mit festen Werten auf Anfang und Ende.
    /// </summary>
    public partial class ComboBoxBasis : ComboBox {
        /// <summary>
        /// Text of the placeholder entry. An item with this name counts as no selection.
        /// </summary>
        public const string ComboboxStartText = "Bitte auswählen";
        public const int ComboboxStartIndex = 0;
        /// <summary>
        /// liefert das aktuell ausgewählte Objekt des Typ <see cref="ShowDataItem"/>.
        /// </summary>
        public new ShowDataItem SelectedItem {
            get {
                if (base.SelectedItem != null) {
                    ShowDataItem item = (ShowDataItem)base.SelectedItem;
                    // The placeholder, or any item with Id 0, gives null, so callers see only real
                    // choices. The cast requires the list to hold ShowDataItem objects.
                    return item != null && item.Id != 0 && item.Name != ComboboxStartText ? item : null;
                }

                return null;
            }
        }

        /// <summary>
        /// Initialisiert eine neues Objekt der <see cref="ComboBoxBasis"/> Klasse.
        /// </summary>
        public ComboBoxBasis() {
            InitializeComponent();
        }

        /// <summary>
        /// Erzeugt eine Datasource für die ComboBox.
        /// </summary>
        /// <param name="values">Liste von Text die in der Datasource gebunden werden soll.</param>
        public void SetDataSource(List<ShowDataItem> values) {
            // Both members are set before DataSource, so the binding uses Id and Name from the
            // start.
            ValueMember = (nameof(ShowDataItem.Id));
            DisplayMember = (nameof(ShowDataItem.Name));
            DataSource = values;
        }
    }
}
