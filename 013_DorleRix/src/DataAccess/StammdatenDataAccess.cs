/*
 * Supplies ID and name pairs as ShowDataItem from the lookup tables T_MAIL and T_VUKOOP, each
 * sorted by NAME. A single entry is found by loading the full list and searching it in memory. A
 * miss yields a new empty ShowDataItem instead of null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class StammdatenDataAccess : DataAccessBase<ShowDataItem>
    {
        #region Properties

        #endregion

        #region Constructor

        public StammdatenDataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        #endregion

        /// <summary>
        /// Runs the full T_MAIL query on every call and takes the first entry whose Id equals
        /// emailId.
        /// </summary>
        public ShowDataItem GetEmailAdresse(int emailId)
        {
            return GetEmailAdressen().Find(match => match.Id == emailId) ?? new ShowDataItem();
        }

        public List<ShowDataItem> GetEmailAdressen()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ID, NAME ");
            sb.AppendLine("FROM T_MAIL ");
            sb.AppendLine("ORDER BY NAME ");

            Engine.ClearParameters();
            return Engine.ExecuteQuery<ShowDataItem>(sb.ToString());
        }

        /// <summary>
        /// Compares Name with ordinary string equality, so case and spaces must match exactly. If
        /// names are duplicated, the first one in NAME order wins.
        /// </summary>
        public ShowDataItem GetVuKoop(string name)
        {
            return GetVuKoopListe().Find(match => match.Name == name) ?? new ShowDataItem();
        }

        public List<ShowDataItem> GetVuKoopListe()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ID, NAME ");
            sb.AppendLine("FROM T_VUKOOP ");
            sb.AppendLine("ORDER BY NAME ");

            Engine.ClearParameters();
            return Engine.ExecuteQuery<ShowDataItem>(sb.ToString());
        }

        protected override void OnDelete(ShowDataItem value)
        {
            throw new NotImplementedException();
        }

        protected override void OnInsert(ShowDataItem value)
        {
            throw new NotImplementedException();
        }

        protected override void OnUpdate(ShowDataItem value)
        {
            throw new NotImplementedException();
        }

        protected override bool OnValidate(ShowDataItem value)
        {
            throw new NotImplementedException();
        }
    }
}
