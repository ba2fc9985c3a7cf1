/*
 * Reads the lookup tables T_MAIL and T_VUKOOP as ID/NAME pairs sorted by name. It also offers
 * single-item lookups, which run the full list query and then search the result in memory.
 */
using System.Collections.Generic;
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess
{
    public class StammdatenDataAccess : DataAccessBase<ShowDataItem>
    {
        public StammdatenDataAccess( DatabaseEngine engine)
            : base( engine )
        {
        }

        /// <summary>
        /// Queries the whole mail list on every call and returns the first entry with that Id. If
        /// nothing matches it returns a new, empty ShowDataItem rather than null, so callers need
        /// no null check.
        /// </summary>
        public ShowDataItem GetEmailAdresse(int emailId)
        {
            return GetEmailAdressen().Find(match => match.Id == emailId) ?? new ShowDataItem();
        }

        public List<ShowDataItem> GetEmailAdressen()
        {
            var sqlStatement = new StringBuilder();
            sqlStatement.AppendLine("SELECT ID, NAME ");
            sqlStatement.AppendLine("FROM T_MAIL ");
            sqlStatement.AppendLine("ORDER BY NAME ");

            // The query binds no parameters, and clearing removes any values left on the shared
            // engine by an earlier command.
            Engine.ClearParameters();
            return Engine.ExecuteQuery<ShowDataItem>( sqlStatement.ToString() );
        }

        public ShowDataItem GetVuKoop(string name)
        {
            // The match uses string ==, which is exact and case-sensitive, so "Abc" does not find
            // "ABC". No match yields a new empty item.
            return GetVuKoopListe().Find(match => match.Name == name) ?? new ShowDataItem();
        }

        public List<ShowDataItem> GetVuKoopListe()
        {
            var sqlStatement = new StringBuilder();
            sqlStatement.AppendLine("SELECT ID, NAME ");
            sqlStatement.AppendLine("FROM T_VUKOOP ");
            sqlStatement.AppendLine("ORDER BY NAME ");

            Engine.ClearParameters();
            return Engine.ExecuteQuery<ShowDataItem>( sqlStatement.ToString() );
        }
    }
}
