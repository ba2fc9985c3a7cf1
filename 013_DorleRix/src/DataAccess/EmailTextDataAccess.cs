/*
 * Keeps mail texts in T_MAILCOMLS, keyed by GU_ID and COM_ID. LoadOhneTexte lists all key pairs
 * together with the GNR number joined from T_GU_GD but without M_TEXT, while Load fetches the text
 * for one pair. OnInsert and OnUpdate write records addressed by the same pair. GetLogVerzeichnis
 * hands the shared Engine to an EinstellungenDataAccess to locate the log folder.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    public class EmailTextDataAccess : DataAccessBase<EmailTextData>
    {
        public EmailTextDataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        #region Loader mit Stored Procedure
        /// <summary>
        /// The inner join drops rows whose GU_ID has no match in T_GU_GD; results are ordered by
        /// GU_ID then COM_ID, and an empty list is returned instead of null.
        /// </summary>
        public List<EmailTextData> LoadOhneTexte()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("    T_MAILCOMLS.GU_ID as GU_ID, ");
            sb.AppendLine("	T_MAILCOMLS.COM_ID as COM_ID, ");
            sb.AppendLine("	T_GU_GD.GNR as GUNUMMER ");
            sb.AppendLine("FROM T_MAILCOMLS ");
            sb.AppendLine("	 inner join T_GU_GD on T_MAILCOMLS.GU_ID = T_GU_GD.ID ");
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("    T_MAILCOMLS.GU_ID, T_MAILCOMLS.COM_ID ");

            Engine.ClearParameters();
            var list = Engine.ExecuteQuery<EmailTextData>(sb.ToString());

            if (list != null && list.Count > 0)
            {
                return list;
            }
            else
            {
                return new List<EmailTextData>();
            }
        }

        /// <summary>
        /// Filters on both keys and returns the first row, or null when none matches; with no ORDER
        /// BY, which row comes first is not fixed if several share the pair.
        /// </summary>
        public EmailTextData Load(int guId, int comId)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("    GU_ID, COM_ID, M_TEXT ");
            sb.AppendLine("FROM T_MAILCOMLS ");
            sb.AppendLine("WHERE COM_ID = :pCOM_ID ");
            sb.AppendLine("AND GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pCOM_ID", comId);
            Engine.AddParameter("pGU_ID", guId);

            var list = Engine.ExecuteQuery<EmailTextData>(sb.ToString());

            if (list != null && list.Count > 0)
            {
                return list.First();
            }
            else
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Builds a settings accessor on the same Engine and returns its log folder with the
        /// XML-LOGFILES subfolder and a trailing backslash appended.
        /// </summary>
        public string GetLogVerzeichnis()
        {
            var einstellungenDataAccess = new EinstellungenDataAccess(Engine);
            return einstellungenDataAccess.GetLogOrdner(@"XML-LOGFILES\");
        }

        /// <summary>
        /// Writes both keys and the text as a new row; nothing here checks whether the pair is
        /// already stored.
        /// </summary>
        protected override void OnInsert(EmailTextData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("INSERT INTO T_MAILCOMLS ( ");
            sb.AppendLine("    COM_ID, GU_ID, M_TEXT ");
            sb.AppendLine(") VALUES ( ");
            sb.AppendLine("    :pCOM_ID, :pGU_ID, :pM_TEXT ");
            sb.AppendLine(") ");

            Engine.ClearParameters();
            Engine.AddParameter("pCOM_ID", value.Com_Id);
            Engine.AddParameter("pGU_ID", value.Gu_Id);
            Engine.AddParameter("pM_TEXT", value.M_Text);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Changes only M_TEXT; the pair of COM_ID and GU_ID selects the row, so a pair that is not
        /// stored yet leaves the table unchanged.
        /// </summary>
        protected override void OnUpdate(EmailTextData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE  T_MAILCOMLS ");
            sb.AppendLine("SET     M_TEXT = :pM_TEXT ");
            sb.AppendLine("WHERE COM_ID = :pCOM_ID ");
            sb.AppendLine("AND GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pCOM_ID", value.Com_Id);
            Engine.AddParameter("pGU_ID", value.Gu_Id);
            Engine.AddParameter("pM_TEXT", value.M_Text);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }
    }
}
