/*
 * Reads and writes rows of T_GU_WBW, each keyed by GU_ID together with GKZ. Each row carries a
 * date, a session ID, two order fields, and the PDF, XML, RWPROGNOSEPDF and RESTWERTANGEBOT
 * contents. Load returns the row for one GU_ID and GKZ, falling back to a new empty object instead
 * of null. The write hooks clear the shared engine's parameters, bind values, and pass the
 * statement through CommandText to ExecuteNonQuery.
 */
using System;
using System.Linq;
using System.Text;
using DorleRix.Data;
using DorleRix.Basis;
using Gupta.SQLBase.Data;

namespace DorleRix.DataAccess
{
    public class WiederbeschaffungswertDataAccess : DataAccessBase<WiederbeschaffungswertData>
    {
        #region Constructors
        public WiederbeschaffungswertDataAccess(DatabaseEngine engine)
            : base(engine)
        { }
        #endregion

        #region public methods
        #region Load
        /// <summary>
        /// gkz takes a fixed default code when omitted. After the query, the list is searched again
        /// for the same GU_ID and GKZ. When the query returns nothing or no item matches, a freshly
        /// constructed WiederbeschaffungswertData comes back, so callers get an object rather than
        /// null and must tell an empty one from a loaded one.
        /// </summary>
        public WiederbeschaffungswertData Load(int gutachtenId, string gkz = "car.tv check")
        {
            var sb = new StringBuilder();
            sb.AppendLine("select ");
            sb.AppendLine("    GU_ID, GKZ, DATUM, SESSIONID, AUFTRAG1, AUFTRAG2, PDF, XML, RWPROGNOSEPDF, RESTWERTANGEBOT ");
            sb.AppendLine("from T_GU_WBW ");
            sb.AppendLine("where	GU_ID = :pGU_ID ");
            sb.AppendLine("and     GKZ = :pGKZ ");
            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);
            Engine.AddParameter("pGKZ", gkz);
            var result = Engine.ExecuteQuery<WiederbeschaffungswertData>(sb.ToString());
            if (result != null && result.Count > 0)
            {
                return result.Find(match => match.Gu_id.Equals(gutachtenId) && match.Gkz.Equals(gkz)) ?? new WiederbeschaffungswertData();
            }
            return new WiederbeschaffungswertData();
        }
        #endregion Load

        #endregion

        #region protected methods
        /// <summary>
        /// Deletes by both key columns, so rows with the same GU_ID under other GKZ values are
        /// kept.
        /// </summary>
        protected override void OnDelete(WiederbeschaffungswertData value)
        {
            var sb = new StringBuilder();
            sb.AppendLine("delete from T_GU_WBW ");
            sb.AppendLine("where	GU_ID = :pGU_ID ");
            sb.AppendLine("and     GKZ = :pGKZ ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", value.Gu_id);
            Engine.AddParameter("pGKZ", value.Gkz);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// All ten columns are written, and SetSqlParameters binds every placeholder, including the
        /// key pair.
        /// </summary>
        protected override void OnInsert(WiederbeschaffungswertData value)
        {
            var sb = new StringBuilder();
            sb.AppendLine("insert into T_GU_WBW ( ");
            sb.AppendLine("	GU_ID, ");
            sb.AppendLine("	GKZ, ");
            sb.AppendLine("	DATUM, ");
            sb.AppendLine("	SESSIONID, ");
            sb.AppendLine("	AUFTRAG1, ");
            sb.AppendLine("	AUFTRAG2, ");
            sb.AppendLine("	PDF, ");
            sb.AppendLine("	XML, ");
            sb.AppendLine("	RWPROGNOSEPDF, ");
            sb.AppendLine("    RESTWERTANGEBOT");
            sb.AppendLine(") values ( ");
            sb.AppendLine("	:pGU_ID, ");
            sb.AppendLine("	:pGKZ, ");
            sb.AppendLine("	:pDATUM, ");
            sb.AppendLine("	:pSESSIONID, ");
            sb.AppendLine("	:pAUFTRAG1, ");
            sb.AppendLine("	:pAUFTRAG2, ");
            sb.AppendLine("	:pPDF, ");
            sb.AppendLine("	:pXML, ");
            sb.AppendLine("	:pRWPROGNOSEPDF, ");
            sb.AppendLine("    :pRESTWERTANGEBOT ");
            sb.AppendLine(") ");
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Changes every non-key column of the row matching GU_ID and GKZ. Because SetSqlParameters
        /// is shared with insert, whatever the object holds in each field, empty values included,
        /// replaces the stored one.
        /// </summary>
        protected override void OnUpdate(WiederbeschaffungswertData value)
        {
            var sb = new StringBuilder();
            sb.AppendLine("update T_GU_WBW set ");
            sb.AppendLine("	DATUM = :pDATUM, ");
            sb.AppendLine("	SESSIONID = :pSESSIONID, ");
            sb.AppendLine("	AUFTRAG1 = :pAUFTRAG1, ");
            sb.AppendLine("	AUFTRAG2 = :pAUFTRAG2, ");
            sb.AppendLine("	PDF = :pPDF, ");
            sb.AppendLine("	XML = :pXML, ");
            sb.AppendLine("	RWPROGNOSEPDF = :pRWPROGNOSEPDF, ");
            sb.AppendLine("    RESTWERTANGEBOT = :pRESTWERTANGEBOT ");
            sb.AppendLine("where	GU_ID = :pGU_ID ");
            sb.AppendLine("and     GKZ = :pGKZ ");

            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// A null object sets a fixed ErrorText and returns false. Otherwise the object's own
        /// Validate supplies both the result and the message.
        /// </summary>
        protected override bool OnValidate(WiederbeschaffungswertData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }
            string errorMessage;
            if (!value.Validate(out errorMessage))
            {
                ErrorText = errorMessage;
                return false;
            }
            return true;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Used by both OnInsert and OnUpdate, whose statements share these ten placeholder names.
        /// </summary>
        private void SetSqlParameters(WiederbeschaffungswertData value)
        {
            Engine.SetValue("pGU_ID", value.Gu_id);
            Engine.SetValue("pGKZ", value.Gkz);
            // Datum is nullable: a missing date is sent as DBNull.Value, so the column receives
            // SQL NULL. The other fields are passed as they are.
            if (value.Datum.HasValue)
            {
                Engine.SetValue("pDATUM", value.Datum);
            }
            else
            {
                Engine.SetValue("pDATUM", DBNull.Value);
            }
            Engine.SetValue("pSESSIONID", value.Sessionid);
            Engine.SetValue("pAUFTRAG1", value.Auftrag1);
            Engine.SetValue("pAUFTRAG2", value.Auftrag2);
            Engine.SetValue("pPDF", value.Pdf);
            Engine.SetValue("pXML", value.Xml);
            Engine.SetValue("pRWPROGNOSEPDF", value.RwPrognosePdf);
            Engine.SetValue("pRESTWERTANGEBOT", value.Restwertangebot);
        }
        #endregion
    }
}
