/*
 * Keeps a combo box's dropdown in step with database rows stored under one box name.
 * InitializePlusMinusSql has to run first: it stores the connection parameters and box name, loads
 * the rows, and hooks the base class's add and remove menu events. Each handler opens its own
 * DatabaseEngine connection, does its work, disconnects, and then reloads the whole list. Database
 * exceptions are swallowed, so a failed load leaves only the blank entry in the dropdown.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using System;
using System.Collections.Generic;

namespace CombiPlusGui.Controls {
    /// <summary>
    /// ComboBox, die an Datenbank gebunden ist.
    /// </summary>
    public partial class ComboBoxPlusMinusSql : ComboBoxPlusMinus {
        /// <summary>
        /// Set only by InitializePlusMinusSql, and read by the handlers and by LoadFromDatabase.
        /// </summary>
        private DatabaseConnectionParams _dbConnParams;
        private string _boxName;

        /// <summary>
        /// Initialisiert eine neues Objekt der <see cref="ComboBoxPlusMinusSql"/> Klasse.
        /// </summary>
        public ComboBoxPlusMinusSql() {
            InitializeComponent();
        }

        /// <summary>
        /// ComboBox mit allem anfelderlichen initialisieren.
        /// </summary>
        /// <param name="dbConnParams">Initialisiertes Objekt der <see cref="DatabaseConnectionParams"/> Klasse.</param>
        /// <param name="boxName">Name der ComboBox damit ComboBox-Einträge eineindeutig zugeordnet werden können.</param>
        /// <param name="textLength">Textlänge der ComboBox.</param>
        public void InitializePlusMinusSql(DatabaseConnectionParams dbConnParams, string boxName, int textLength) {
            if (string.IsNullOrEmpty(boxName)) {
                throw new ArgumentNullException("boxName");
            }

            // Zero and negative values are rejected: 0 throws, and 1 is accepted. The range
            // failure is still raised as an ArgumentNullException.
            if (textLength.CompareTo(0) <= 0) {
                throw new ArgumentNullException("textLength", "textLength muss größer 0 sein.");
            }

            // Null connection parameters are checked after boxName and textLength, so an invalid
            // boxName is reported first.
            _dbConnParams = dbConnParams ?? throw new ArgumentNullException("dbConnParams");
            _boxName = boxName;
            MaxLength = textLength;
            SetListeToComboBox(LoadFromDatabase());

            // Each call adds the handlers again, so calling this method twice makes every menu
            // action run its handler twice.
            InsertTextToDatabaseEvent += ComboBoxPlusMinusSql_InsertTextToDatabaseEvent;
            DeleteTextFromDatabaseEvent += ComboBoxPlusMinusSql_DeleteTextFromDatabaseEvent;
        }

        /// <summary>
        /// ComboBox-Eintrag auslesen.
        /// </summary>
        /// <returns>Liste von ComboBox-Einträgen.</returns>
        private List<PlusMinusData> LoadFromDatabase() {
            DatabaseEngine dbEngine = new DatabaseEngine(_dbConnParams);

            try {
                PlusMinusDataAccess plusMinusAccess = new PlusMinusDataAccess(dbEngine);
                dbEngine.Connect();
                // If Load throws, Disconnect is skipped, and the catch falls through to return an
                // empty list.
                List<PlusMinusData> plusMinusListe = plusMinusAccess.Load(_boxName);
                dbEngine.Disconnect();
                return plusMinusListe;
            } catch {
            }

            return new List<PlusMinusData>();
        }

        /// <summary>
        /// Einträge im Steuerelement anzeigen.
        /// </summary>
        /// <param name="plusMinusListe">Einträge als Ergebnis der Datenbank.</param>
        private void SetListeToComboBox(List<PlusMinusData> plusMinusListe) {
            // The current text is saved before rebinding and restored afterwards, so whatever the
            // user typed survives the reload.
            string tempText = Text;
            // The leading empty string gives a blank first entry. For example, rows "A" and "B"
            // become "", "A", "B". This also keeps the list non-empty, so AddItemList always binds
            // it.
            List<string> fertigeListe = new List<string> { string.Empty };

            foreach (PlusMinusData item in plusMinusListe) {
                fertigeListe.Add(item.Text);
            }

            AddItemList(fertigeListe);
            SetTextToShow(tempText);
        }

        /// <summary>
        /// Text in Datenbank einfügen.
        /// </summary>
        /// <param name="textToInsert">Einzufügender Text.</param>
        private void ComboBoxPlusMinusSql_InsertTextToDatabaseEvent(string textToInsert) {
            if (string.IsNullOrEmpty(textToInsert)) {
                return;
            }

            DatabaseEngine dbEngine = new DatabaseEngine(_dbConnParams);

            try {
                PlusMinusDataAccess plusMinusAccess = new PlusMinusDataAccess(dbEngine);
                dbEngine.Connect();

                List<PlusMinusData> plusMinusListe = plusMinusAccess.Load(_boxName);
                PlusMinusData newData = new PlusMinusData {
                    Box = _boxName,
                    Text = textToInsert
                };

                // The duplicate check compares each loaded row with newData through Equals and
                // stops at the first match. Only text that is not already present is inserted.
                bool enthalten = false;

                foreach (PlusMinusData item in plusMinusListe) {
                    enthalten = item.Equals(newData);

                    if (enthalten) {
                        break;
                    }
                }

                if (!enthalten) {
                    plusMinusAccess.SaveOnlyInsert(newData);
                }

                dbEngine.Disconnect();
            } catch {
            }

            // The list is reloaded over a new connection even when the insert above failed.
            SetListeToComboBox(LoadFromDatabase());
        }

        /// <summary>
        /// Text in Datenbank löschen.
        /// </summary>
        /// <param name="textToDelete">Zu löschender Text.</param>
        private void ComboBoxPlusMinusSql_DeleteTextFromDatabaseEvent(string textToDelete) {
            if (string.IsNullOrEmpty(textToDelete)) {
                return;
            }

            DatabaseEngine dbEngine = new DatabaseEngine(_dbConnParams);

            try {
                PlusMinusDataAccess plusMinusAccess = new PlusMinusDataAccess(dbEngine);
                dbEngine.Connect();
                // The row to delete is identified only by the box name and the text.
                plusMinusAccess.Delete(new PlusMinusData { Box = _boxName, Text = textToDelete });
                dbEngine.Disconnect();
            } catch {
            }

            SetListeToComboBox(LoadFromDatabase());
        }
    }
}
