/*
 * Reads and writes rows of T_FIRMA through the DatabaseEngine held by the base class. Each method
 * builds its SQL text, clears the engine's parameters and binds its own before running the
 * statement, since the same engine serves every call. Load fetches one company by id, and GetList
 * returns id and name of the active companies. ResetGuNrForAll writes one start value into GALFD
 * of every row, and OnUpdate writes all columns of one company back by its ID.
 */
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class FirmaDataAccess : DataAccessBase<FirmaData>
    {
        #region Konstruktoren

        public FirmaDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #endregion

        #region public Funktionen

        /// <summary>
        /// Returns the company with the given id. When the query yields null, no rows, or no row
        /// whose Id equals firmaId, it returns a new empty FirmaData instead, so callers never get
        /// null from here. Example: firmaId 7 with no T_FIRMA row of ID 7 gives an empty list and
        /// then the fallback object.
        /// </summary>
        public FirmaData Load(int firmaId)
        {
            var commandText = new StringBuilder();
            ////
            commandText.AppendLine("SELECT ");
            // Each column is aliased, so the result set hands these names to
            // ExecuteQuery<FirmaData> rather than the raw column names.
            commandText.AppendLine("	ID AS Id, ");
            commandText.AppendLine("	NAME AS Name, ");
            commandText.AppendLine("	KURZ AS Kurz, ");
            commandText.AppendLine("	RGLFD AS Rglfd, ");
            commandText.AppendLine("	GALFD AS Galfd, ");
            commandText.AppendLine("	DATEV AS Datev, ");
            commandText.AppendLine("	MANDANT AS Mandant, ");
            commandText.AppendLine("	MAIL_GA AS Mailga, ");
            commandText.AppendLine("	MAIL_RW AS Mailrw, ");
            commandText.AppendLine("	MAIL_SCHR AS Mailschr, ");
            commandText.AppendLine("	INAKTIV AS Inaktiv, ");
            commandText.AppendLine("	USFR AS Usfr, ");
            commandText.AppendLine("	FREMDKOSTEN AS Fremdkosten ");
            commandText.AppendLine("FROM T_FIRMA ");
            commandText.AppendLine("WHERE ID = :nID ");
            ////
            Engine.ClearParameters();
            Engine.AddParameter("nID", firmaId);
            ////
            var lst = Engine.ExecuteQuery<FirmaData>(commandText.ToString());
            if (lst != null && lst.Count > 0)
            {
                // Find repeats the WHERE filter in memory; if several rows came back, the first
                // whose Id equals firmaId is taken.
                var fDat = lst.Find(match => match.Id.Equals(firmaId));
                return fDat ?? new FirmaData();
            }
            return new FirmaData();
        }

        /// <summary>
        /// Die Liste der vorhandenen Firmen
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<ShowDataItem> GetList()
        {
            // Only rows with INAKTIV = 0 are listed, sorted by NAME, and only ID and NAME are
            // selected for ShowDataItem. The result of ExecuteQuery is returned as it is, without
            // the null and empty check that Load does.
            var commandText1 = new StringBuilder();
            ////
            commandText1.AppendLine("SELECT ID, NAME ");
            commandText1.AppendLine("FROM T_FIRMA ");
            commandText1.AppendLine("WHERE INAKTIV = 0 ");
            commandText1.AppendLine("ORDER BY NAME ");
            ////
            Engine.ClearParameters();
            ////
            return Engine.ExecuteQuery<ShowDataItem>(commandText1.ToString());
        }

        /// <summary>
        /// The statement has no WHERE clause, so one call sets GALFD to startwert in every company
        /// row, active or not.
        /// </summary>
        public void ResetGuNrForAll(int startwert)
        {
            // CommandText is set before ClearParameters and AddParameter, and ExecuteNonQuery runs
            // whatever CommandText holds at that point.
            CommandText = "update T_FIRMA set GALFD = :pGALFD ";
            Engine.ClearParameters();
            Engine.AddParameter("pGALFD", startwert);
            Engine.ExecuteNonQuery();
        }

        #endregion

        #region protected Funktionen

        /// <summary>
        /// Writes every column except ID to the row whose ID equals value.Id; if no row has that
        /// ID, the update changes nothing. Parameters are bound through SetSqlParameters after the
        /// engine's list is cleared.
        /// </summary>
        protected override void OnUpdate(FirmaData value)
        {
            ////
            var commandText = new StringBuilder();
            ////
            commandText.AppendLine("update T_FIRMA ");
            commandText.AppendLine("set ");
            commandText.AppendLine("	NAME = :pNAME, ");
            commandText.AppendLine("	KURZ = :pKURZ, ");
            commandText.AppendLine("	RGLFD = :pRGLFD, ");
            commandText.AppendLine("	GALFD = :pGALFD, ");
            commandText.AppendLine("	DATEV = :pDATEV, ");
            commandText.AppendLine("	MANDANT = :pMANDANT, ");
            commandText.AppendLine("	MAIL_GA = :pMAIL_GA, ");
            commandText.AppendLine("	MAIL_RW = :pMAIL_RW, ");
            commandText.AppendLine("	MAIL_SCHR = :pMAIL_SCHR, ");
            commandText.AppendLine("	INAKTIV = :pINAKTIV, ");
            commandText.AppendLine("	USFR = :pUSFR, ");
            commandText.AppendLine("	FREMDKOSTEN = :pFREMDKOSTEN ");
            // ID appears only in the WHERE clause, so an update never changes a company's id.
            commandText.AppendLine("where   ID = :pID ");
            ////
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = commandText.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion

        #region privat Funktionen

        /// <summary>
        /// Binds one value per placeholder in OnUpdate's statement, pID included; these names must
        /// stay in step with the :p placeholders there.
        /// </summary>
        private void SetSqlParameters(FirmaData value)
        {
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pNAME", value.Name);
            Engine.SetValue("pKURZ", value.Kurz);
            Engine.SetValue("pRGLFD", value.RgLfd);
            Engine.SetValue("pGALFD", value.GaLfd);
            Engine.SetValue("pDATEV", value.Datev);
            Engine.SetValue("pMANDANT", value.Mandant);
            Engine.SetValue("pMAIL_GA", value.MailGa);
            Engine.SetValue("pMAIL_RW", value.MailRw);
            Engine.SetValue("pMAIL_SCHR", value.MailSchr);
            Engine.SetValue("pINAKTIV", value.Inaktiv);
            Engine.SetValue("pUSFR", value.Usfr);
            Engine.SetValue("pFREMDKOSTEN", value.Fremdkosten);
        }

        #endregion
    }
}
