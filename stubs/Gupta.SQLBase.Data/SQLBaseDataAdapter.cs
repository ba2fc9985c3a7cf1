// Stand-in for Gupta.SQLBase.Data.SQLBaseDataAdapter: fills DataSets/DataTables from a SQLBaseCommand.
using System.Data;
using System.Data.Common;

namespace Gupta.SQLBase.Data
{
  public class SQLBaseDataAdapter : DataAdapter
  {
    private readonly SQLBaseCommand _command;

    public SQLBaseDataAdapter(SQLBaseCommand command)
    {
      _command = command;
    }

    public DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType, string srcTable)
    {
      using (var reader = _command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
        return FillSchema(dataSet, schemaType, srcTable, reader);
    }

    public int Fill(DataSet dataSet, string srcTable)
    {
      using (var reader = _command.ExecuteReader())
        return Fill(dataSet, srcTable, reader, 0, 0);
    }

    public int Fill(DataTable dataTable)
    {
      using (var reader = _command.ExecuteReader())
        return Fill(dataTable, reader);
    }
  }
}
