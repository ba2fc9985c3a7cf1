using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CombiPlusGui.Controls {
	public partial class DataGridViewSearch : DataGridView {
		/// <summary>
		/// Initialisiert eine neues Objekt der <see cref="DataGridViewSearch"/> Klasse.
		/// </summary>
		public DataGridViewSearch() {
			InitializeComponent();

			// Single full-row selection with no editing, adding or deleting. Users may still
			// reorder columns.
			MultiSelect = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DataSource = null;
			BackgroundColor = Color.White;
			ReadOnly = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToOrderColumns = true;
			this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			RowHeadersVisible = false;
			// With a handler attached the grid no longer shows its default error dialog.
			DataError += DataGridViewSearch_DataError;
		}

		/// <summary>
		/// <see cref="DataGridView"/> wird gefüllt.
		/// </summary>
		/// <param name="list">Liste von Objekten mit denen die <see cref="DataGridView"/> gefüllt wird.</param>
		public void SetListToGrid<T>(IEnumerable<T> list) {
			// Unbinding and removing columns first ensures no columns of a previously shown type
			// remain.
			DataSource = null;
			this.DataBindings.Clear();
			Columns.Clear();
			DataTable dt = new DataTable();

			//Reflection verwenden
			PropertyInfo[] objProperties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

			//Columns für das DataTable erzeugen:
			foreach (var objProperty in objProperties) {

				// One column per public instance property, with the property's name and type.
				dt.Columns.Add(objProperty.Name, Nullable.GetUnderlyingType(objProperty.PropertyType) ?? objProperty.PropertyType);

			}

			//Fill the DatGrid table with the content of the list
			if (list != null) {

				foreach (var item in list) {

					DataRow dtRow = dt.NewRow();
					foreach (var objProperty in objProperties) {

						dtRow[objProperty.Name] = objProperty.GetValue(item) ?? DBNull.Value;

					}

					dt.Rows.Add(dtRow);

				}

			}

			DataSource = dt;
		}

		/// <summary>
		/// Aufrufer, falls ein Fehler in der <see cref="DataGridView"/> auftritt. 
		/// <para>Wird vom System aufgerufen.</para>
		/// </summary>
		void DataGridViewSearch_DataError(object sender, DataGridViewDataErrorEventArgs e) {
			string fehlertext =
				string.Format("{0}={1}{2}", "ColumnIndex", e.ColumnIndex, Environment.NewLine)
                + string.Format("{0}={1}{2}", "RowIndex", e.RowIndex, Environment.NewLine)
                + string.Format("{0}={1}{2}", "Context", e.Context, Environment.NewLine)
                + string.Format("{0}={1}{2}", "Exception", e.Exception, Environment.NewLine);
		}

		/// <summary>
		/// Liefert das entsprechende Obejt der übergebenen <see cref="DataGridViewRow"/>.
		/// </summary>
		/// <param name="row">Übergebene <see cref="DataGridViewRow"/>.</param>
		/// <returns>Aus der übergebenen <see cref="DataGridViewRow"/> erstelltes Objekt.</returns>
		public T GetObjectFromRow<T>(DataGridViewRow row) where T : new() {
			// Returned even after a failure, so properties set before an error keep their values
			// and the rest stay default.
			T entity = new T();

			try {
				List<string> columnsNames = new List<string>();

				foreach (DataGridViewCell cell in row.Cells) {
					columnsNames.Add(cell.OwningColumn.Name);
				}

				string cellName = "";
				string cellValue = "";

				foreach (PropertyInfo objProperty in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)) {

					// Column and property names match case-insensitively. Properties without a
					// column are skipped.
					cellName = columnsNames.Find(name => name.ToLower() == objProperty.Name.ToLower());
					if (!string.IsNullOrEmpty(cellName)) {
						// A null cell value throws here and ends the loop, returning the object
						// filled so far.
						cellValue = row.Cells[cellName].Value.ToString();
						// Empty values and properties without a setter are left at their default.
						if (!string.IsNullOrEmpty(cellValue) && objProperty.SetMethod != null) {

							if (Nullable.GetUnderlyingType(objProperty.PropertyType) != null) {
								// Example: "12$" becomes "12" before conversion to the
								// nullable's underlying type. For other types only "%" is removed,
								// so "15%" becomes "15".
								cellValue = row.Cells[cellName].Value.ToString().Replace("$", "");
								objProperty.SetValue(entity, Convert.ChangeType(cellValue, Type.GetType(Nullable.GetUnderlyingType(objProperty.PropertyType).ToString())), null);
							} else {
								cellValue = row.Cells[cellName].Value.ToString().Replace("%", "");
								objProperty.SetValue(entity, objProperty.PropertyType.IsEnum ? Enum.Parse(objProperty.PropertyType, cellValue) : Convert.ChangeType(cellValue, objProperty.PropertyType), null);
							}

						}
					}
				}

				return entity;

			} catch {
				return entity;
			}
		}

		/// <summary>
		/// Konvertiert die aktuellen Eintrage der <see cref="DataGridView"/> in eine Liste von T.
		/// </summary>
		/// <typeparam name="T">
		/// Typ des Objektes, in das konvertiert werden soll.
		/// <para>Achtung: Die Spaltenüberschrift muss den Namen des Properties von T entsprechen.</para>
		/// </typeparam>
		/// <returns>Typisierte Liste mit dem Inhalt des Grids.</returns>
		public List<T> GetListFromGrid<T>() where T : new() {

			List<T> resultList = new List<T>();

			try {

				List<string> columnsNames = new List<string>();

				// Only a DataTable source, as set by SetListToGrid, can be read back. Anything
				// else gives an empty list.
				if (!(DataSource is DataTable source)) {
					return resultList;
				}

				foreach (DataColumn col in source.Columns) {
					columnsNames.Add(col.ColumnName);
				}

				// Reads the DataTable, not the grid rows, so the result follows table order, not
				// the grid's sort order.
				resultList = source.AsEnumerable().ToList().ConvertAll(row => GetObject<T>(row, columnsNames));

				return resultList;

			} catch {
				return resultList;
			}
		}

		/// <summary>
		/// <see cref="DataRow"/> in eine T umwandeln.
		/// </summary>
		/// <typeparam name="T">Objekttyp.</typeparam>
		/// <param name="row">Übergebene <see cref="DataRow"/>.</param>
		/// <param name="columnsName">Liste der Spaltennamen.</param>
		/// <returns>DatRow als Objekt T.</returns>
		private T GetObject<T>(DataRow row, List<string> columnsName) where T : new() {
			// Create a new object

			T entity = new T();

			try {

				string cellName = "";
				string cellValue = "";

				foreach (PropertyInfo objProperty in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)) {

					cellName = columnsName.Find(name => name.ToLower() == objProperty.Name.ToLower());
					if (!string.IsNullOrEmpty(cellName)) {
						// Convert.ToString turns DBNull into an empty string, so null cells are
						// skipped here instead of throwing.
						cellValue = Convert.ToString(row[cellName]);
						if (!string.IsNullOrEmpty(cellValue) && objProperty.SetMethod != null) {

							if (Nullable.GetUnderlyingType(objProperty.PropertyType) != null) {
								cellValue = row[cellName].ToString().Replace("$", "");
								objProperty.SetValue(entity, Convert.ChangeType(cellValue, Type.GetType(Nullable.GetUnderlyingType(objProperty.PropertyType).ToString())), null);
							} else {
								cellValue = row[cellName].ToString().Replace("%", "");
								objProperty.SetValue(entity, objProperty.PropertyType.IsEnum ? Enum.Parse(objProperty.PropertyType, cellValue) : Convert.ChangeType(cellValue, objProperty.PropertyType), null);
							}

						}
					}
				}
			} catch {
				return entity;
			}

			return entity;

		}

	}
}
