using System.Collections.Generic;
using System.Windows.Forms;

namespace CombiPlusGui.Controls {
    /// <summary>
    /// ComboBox, die an Datenbank gebunden ist.
    /// </summary>
    public partial class ComboBoxPlusMinus : ComboBox {
        /// <summary>
        /// Raised by the add entry of the context menu with the whole current text. Subscribers do
        /// the database work.
        /// </summary>
        public delegate void InsertTextToDatabase(string textToInsert);
        /// <summary>
        /// Datenbankeintrag hinzufügen.
        /// </summary>
        public event InsertTextToDatabase InsertTextToDatabaseEvent;

        public delegate void DeleteTextFromDatabase(string textToDelete);
        /// <summary>
        /// Datenbankeintrag löschen.
        /// </summary>
        public event DeleteTextFromDatabase DeleteTextFromDatabaseEvent;

        private string _oldContent = string.Empty;

        /// <summary>
        /// Initialisiert eine neues Objekt der <see cref="ComboBoxPlusMinus"/> Klasse.
        /// </summary>
        public ComboBoxPlusMinus() {
            InitializeComponent();
            InitializeMenuComboBox();

            // Default limit of 250 characters. InitializePlusMinusSql replaces it.
            MaxLength = 250;
        }

        /// <summary>
        /// Vorgegebene Liste in Auswahl einfügen.
        /// </summary>
        /// <param name="itemsList">Vorgegebene Liste.</param>
        public void AddItemList(List<string> itemsList) {
            // Cleared first, so a null or empty list leaves the box without entries instead of the
            // previous ones.
            DataSource = null;

            if (itemsList == null || itemsList.Count == 0) {
                return;
            }

            DataSource = itemsList;
        }

        /// <summary>
        /// Im Control anzuzeigender Text.
        /// </summary>
        /// <param name="textToShow">Anzuzeigender Text.</param>
        public void SetTextToShow(string textToShow) {
            Text = textToShow;
            SelectionLength = 0;
        }

        /// <summary>
        /// <see cref="ComboBox.OnPaint(PaintEventArgs)"/>.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe) {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Intialisiert das Kontextmenü.
        /// </summary>
        private void InitializeMenuComboBox() {
            List<ToolStripItem> menuItems = new List<ToolStripItem> {
                new ToolStripMenuItem("CP-&Zufügen", null, (sender, e) => {
                    Menu_PlusText();
                }),
                new ToolStripMenuItem("CP-&Entfernen", null, (sender, e) => {
                    Menu_MinusText();
                }),
                new ToolStripSeparator(),
                new ToolStripMenuItem("Ausschneiden", null, (sender, e) => {
                    Menu_Cut();
                }),
                new ToolStripMenuItem("Kopieren", null, (sender, e) => {
                    Menu_Copy();
                }),
                new ToolStripMenuItem("Einfügen", null, (sender, e) => {
                    Menu_Paste();
                })
            };

            ContextMenuStrip menuStrip = new ContextMenuStrip();
            menuStrip.Items.AddRange(menuItems.ToArray());

            ContextMenuStrip = menuStrip;
        }

        /// <summary>
        /// CP-Text zufügen.
        /// </summary>
        private void Menu_PlusText() {
            // Without a subscriber nothing happens.
            InsertTextToDatabaseEvent?.Invoke(Text);
        }

        /// <summary>
        /// CP-Text entfernen.
        /// </summary>
        private void Menu_MinusText() {
            DeleteTextFromDatabaseEvent?.Invoke(Text);
        }

        /// <summary>
        /// Ausschneiden aus Clipboard.
        /// </summary>
        private void Menu_Cut() {
            // Without a selection nothing is done and the clipboard keeps its contents.
            if (SelectionLength <= 0) {
                return;
            }

            Menu_Copy();
            // Copy runs before the selection is cleared, so the removed text is already on the
            // clipboard.
            SelectedText = string.Empty;
        }

        /// <summary>
        /// Kopieren in Clipboard.
        /// </summary>
        private void Menu_Copy() {
            if (SelectionLength <= 0) {
                return;
            }

            _oldContent = Text;
            ToClipboard(SelectedText);
        }

        /// <summary>
        /// Einfügen von Clipboard.
        /// </summary>
        private void Menu_Paste() {
            string clipboardText = FromClipboart();
            // An empty clipboard leaves the text unchanged.
            if (string.IsNullOrEmpty(clipboardText)) {
                return;
            }

            _oldContent = Text;
            // Replaces the selection, or inserts at the caret when nothing is selected.
            SelectedText = clipboardText;
        }

        /// <summary>
        /// <see cref="Clipboard"/> mit Text füllen.
        /// </summary>
        /// <param name="text">Text der in <see cref="Clipboard"/> gelegt werden soll.</param>
        private static void ToClipboard(string text) {
            Clipboard.Clear();
            // True keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(text, true);
        }

        /// <summary>
        /// <see cref="Clipboard"/> auslesen.
        /// </summary>
        /// <returns>Inhalt der Zwischenablage.</returns>
        private static string FromClipboart() {
            return Clipboard.GetText();
        }

        /// <summary>
        /// Inhalt wieder rückgängig machen.
        /// </summary>
        private void Menu_Undo() {
            if (string.IsNullOrEmpty(_oldContent)) {
                return;
            }

            string newContent = Text;

            Text = _oldContent;
            _oldContent = newContent;
        }
    }
}
