using System.Collections.Generic;

namespace LormeMex.SQLBase
{
    /// <summary>
    /// One server process (session) with the cursors open for it, as SQLBaseAdmin.GetProcesses lists them.
    /// </summary>
    public class SQLBaseAdminProcess
    {
        public int Id { get; private set; }

        public string LoginName { get; private set; }

        public string Activity { get; set; }

        public List<SQLBaseAdminCursor> Cursors { get; } = new List<SQLBaseAdminCursor>();

        /// <summary>
        /// Database the process works on: that of its cursors, empty while it has none.
        /// </summary>
        public string Database => Cursors.Count > 0 ? Cursors[0].DatabaseName : string.Empty;

        public void Init(int id, string loginName)
        {
            Id = id;
            LoginName = loginName;
        }

        public void AddCursor(SQLBaseAdminCursor cursor)
        {
            Cursors.Add(cursor);
        }
    }
}
