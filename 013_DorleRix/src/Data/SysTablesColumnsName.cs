/*
 * Pairs a TableName string with a ColumnsName string, with no logic.
 */
namespace DorleRix.Data
{
    public class SysTablesColumnsName
    {
        public string TableName { get; set; }

        public string ColumnsName { get; set; }
    }
}
