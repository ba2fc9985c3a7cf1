namespace DorleRix.Data
{
    /// <summary>
    /// Klasse zum Serialisieren der Gupta Schematabellen Daten (Columns, Table. Indexes) die Table Daten in ein Datenobjekt schreibt
    /// </summary>
    public class SysTablesColumnsName
    {
        /// <summary>
        /// A pair of table name and column name, used to list the schema.
        /// </summary>
        public string TableName { get; set; }
        public string ColumnsName { get; set; }
    }
}
