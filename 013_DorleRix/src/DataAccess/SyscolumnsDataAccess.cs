/*
 * Reads column metadata for a named table from SYSCOLUMNS, either as the full column list or as
 * one column picked by name in memory.
 */
namespace DorleRix.DataAccess {
	using DorleRix.Basis;
	using DorleRix.Data;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;


	/// <summary>Syscolumn DataAccess Objekt</summary>
	public class SyscolumnsDataAccess : DataAccessBase<SyscolumnsData> {

		/// <summary>
		/// Builds a fresh StringBuilder on each access, so Load can extend the text without
		/// affecting later reads.
		/// </summary>
		private StringBuilder _selectStatementWithFrom {
			get {
				var sb = new StringBuilder();
				sb.AppendLine("SELECT ");
				sb.AppendLine("	NAME, ");
				sb.AppendLine("	TBCREATOR, ");
				sb.AppendLine("	TBNAME, ");
				sb.AppendLine("	COLNO, ");
				sb.AppendLine("	COLTYPE, ");
				sb.AppendLine("	LENGTH, ");
				sb.AppendLine("	SCALE, ");
				sb.AppendLine("	NULLS, ");
				sb.AppendLine("	UPDATES, ");
				sb.AppendLine("	REMARKS, ");
				sb.AppendLine("	LABEL, ");
				sb.AppendLine("	AVGCOLLEN, ");
				sb.AppendLine("	AVGCOLLONGLEN ");
				sb.AppendLine("FROM 	SYSCOLUMNS ");

				return sb;
			}
		}



		/// <summary>Constructor</summary>
		public SyscolumnsDataAccess(DatabaseEngine engine):base(engine)
		{}


		public List<SyscolumnsData> Load(string tableName) {
			var sb = new StringBuilder();
			sb.AppendLine(this._selectStatementWithFrom.ToString());
			sb.AppendLine("WHERE TBNAME = :sTBNAME ");

			Engine.ClearParameters();
			Engine.AddParameter("sTBNAME", tableName);

			return Engine.ExecuteQuery<SyscolumnsData>(sb.ToString());
		}
		/// <summary>
		/// Searches the table's columns for columnName, ignoring case under the current culture.
		/// When the query returns null or nothing, or no name matches, a new empty SyscolumnsData
		/// comes back instead of null.
		/// </summary>
		public SyscolumnsData Load(string tableName, string columnName) {
			var col = Load(tableName);
			if (col != null && col.Count>0) {
				return col.FirstOrDefault(match => match.Name.Equals(columnName, StringComparison.CurrentCultureIgnoreCase)) ?? new SyscolumnsData();
			}
			return new SyscolumnsData();
		}
	}
}
