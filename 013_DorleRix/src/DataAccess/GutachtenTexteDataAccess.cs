/*
 * Reads and writes the text lines of a Gutachten in T_GU_TEXTE, where GU_ID, ZEILE and GKZ
 * identify a row. Insert and update clear the engine's parameters, bind all nine columns through
 * SetSqlParameters and run the statement held in CommandText. The query methods instead pass their
 * SQL straight to ExecuteQuery or ExecuteSingleQuery. GetNextZeilenNr gives the line number for a
 * new row, and DeleteTitelGkz removes all rows of one title and GKZ.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class GutachtenTexteDataAccess : DataAccessBase<GutachtenTexteData>
        {
        public const string SOLLEREN_Titel = "CombiMobile-Titel/Texte";
        public const string SOLLEREN_GKZ = "A";

        public GutachtenTexteDataAccess ( DatabaseEngine engine )
            : base(engine) {}

        #region implementation of abstract base class

        protected override void OnInsert ( GutachtenTexteData value )
            {
            var sqlComm = new StringBuilder();
            sqlComm.AppendLine("insert into T_GU_TEXTE ( ");
            sqlComm.AppendLine("    GU_ID, ZEILE, GKZ, TINR, TITEL, TENR, TEXT, RTF, ROT ");
            sqlComm.AppendLine(") values ( ");
            sqlComm.AppendLine("    :pGU_ID, :pZEILE, :pGKZ, :pTINR, :pTITEL, :pTENR, :pTEXT, :pRTF, :pROT");
            sqlComm.AppendLine(")");

            Engine.ClearParameters ( );
            // SetSqlParameters binds all nine parameters, and this insert uses every one of them.
            SetSqlParameters(value);
            CommandText = sqlComm.ToString();
            Engine.ExecuteNonQuery();
            }

        protected override void OnUpdate ( GutachtenTexteData value )
            {
            var sqlComm = new StringBuilder();
            sqlComm.AppendLine("UPDATE  T_GU_TEXTE set ");
            sqlComm.AppendLine("	TINR = :pTINR, ");
            sqlComm.AppendLine("	TITEL = :pTITEL, ");
            sqlComm.AppendLine("	TENR = :pTENR, ");
            sqlComm.AppendLine("	TEXT = :pTEXT, ");
            sqlComm.AppendLine("	RTF = :pRTF, ");
            sqlComm.AppendLine("	ROT = :pROT ");
            // The WHERE clause uses the three key columns, so only rows with that GU_ID, ZEILE and
            // GKZ change, and those three columns keep their values.
            sqlComm.AppendLine("WHERE	GU_ID = :pGU_ID ");
            sqlComm.AppendLine("AND	ZEILE = :pZEILE ");
            sqlComm.AppendLine("AND	GKZ = :pGKZ ");

            Engine.ClearParameters ( );
            SetSqlParameters(value);
            CommandText = sqlComm.ToString();
            Engine.ExecuteNonQuery();
            }
        #endregion

        #region public methods

        /// <summary>
        /// Returns only the key columns of every text row, plus GNR from T_GU_GD as GUNUMMER. The
        /// inner join leaves out text rows whose GU_ID has no matching T_GU_GD.ID. Rows come sorted
        /// by GU_ID, ZEILE and GKZ, and a null or empty result becomes a new empty list.
        /// </summary>
        public List<GutachtenTexteData> LoadPrimaryKeys()
            {
            var sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("select ");
            sqlCmd.AppendLine("	T_GU_TEXTE.GU_ID as GU_ID, ");
            sqlCmd.AppendLine("	T_GU_TEXTE.ZEILE as ZEILE, ");
            sqlCmd.AppendLine("	T_GU_TEXTE.GKZ as GKZ, ");
            sqlCmd.AppendLine("	T_GU_GD.GNR as GUNUMMER ");
            sqlCmd.AppendLine("from T_GU_TEXTE ");
            sqlCmd.AppendLine("	 inner join T_GU_GD on T_GU_TEXTE.GU_ID = T_GU_GD.ID ");
            sqlCmd.AppendLine("order by ");
            sqlCmd.AppendLine("    T_GU_TEXTE.GU_ID, T_GU_TEXTE.ZEILE, T_GU_TEXTE.GKZ ");

            Engine.ClearParameters();
            List<GutachtenTexteData> result = Engine.ExecuteQuery<GutachtenTexteData>(sqlCmd.ToString());
            if (result != null && result.Count > 0)
                return result;

            return new List<GutachtenTexteData>();
            }

        /// <summary>
        /// Loads the rows for one full key. Callers always get a list, which is empty when the
        /// engine returns null or no rows.
        /// </summary>
        public List<GutachtenTexteData> Load ( int gutachtenId, int zeile, string gkz )
            {
            var sqlCmd = new StringBuilder ( );
            sqlCmd.AppendLine ( "SELECT " );
            sqlCmd.AppendLine ( "	GU_ID, ZEILE, GKZ, " );
            sqlCmd.AppendLine ( "	TINR, TITEL, TENR, TEXT, RTF, ROT ");
            sqlCmd.AppendLine ( "FROM    T_GU_TEXTE " );
            sqlCmd.AppendLine ( "WHERE	GU_ID = :pGU_ID " );
            sqlCmd.AppendLine ( "AND	    ZEILE = :pZEILE " );
            sqlCmd.AppendLine ( "AND	    GKZ = :pGKZ " );
            sqlCmd.AppendLine ( "ORDER BY " );
            sqlCmd.AppendLine ( "    GU_ID, ZEILE, GKZ " );

            Engine.ClearParameters ( );
            Engine.SetValue ( "pGU_ID", gutachtenId );
            Engine.SetValue ( "pZEILE", zeile );
            Engine.SetValue ( "pGKZ", gkz );

            List<GutachtenTexteData> result = Engine.ExecuteQuery<GutachtenTexteData> ( sqlCmd.ToString ( ) );
            if ( result != null && result.Count > 0 )
                return result;

            return new List<GutachtenTexteData> ( );
            }

        /// <summary>
        /// Selects by title instead of line number, so several ZEILE values can come back, sorted
        /// by line. The null-coalescing operator replaces a null result with an empty list.
        /// </summary>
        public List<GutachtenTexteData> Load(int gutachtenId, string titel, string gkz)
            {
            var sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("SELECT ");
            sqlCmd.AppendLine("	GU_ID, ZEILE, GKZ, ");
            sqlCmd.AppendLine("	TINR, TITEL, TENR, TEXT, RTF, ROT ");
            sqlCmd.AppendLine("FROM    T_GU_TEXTE ");
            sqlCmd.AppendLine("WHERE	GU_ID = :pGU_ID ");
            sqlCmd.AppendLine("AND	    TITEL = :pTITEL ");
            sqlCmd.AppendLine("AND	    GKZ = :pGKZ ");
            sqlCmd.AppendLine("ORDER BY ");
            sqlCmd.AppendLine("    GU_ID, ZEILE, GKZ ");

            Engine.ClearParameters();
            Engine.SetValue("pGU_ID", gutachtenId);
            Engine.SetValue("pTITEL", titel);
            Engine.SetValue("pGKZ", gkz);

            return Engine.ExecuteQuery<GutachtenTexteData>(sqlCmd.ToString()) ?? new List<GutachtenTexteData>();
            }

        public int GetNextZeilenNr ( int gutachtenId, string gkz )
            {
            Engine.ClearParameters();
            Engine.SetValue ( "pGU_ID", gutachtenId );
            Engine.SetValue ( "pGKZ", gkz );
            string sqlCmd = "SELECT @IF( @ISNA( MAX(ZEILE) ), 0, MAX(ZEILE) ) FROM T_GU_TEXTE WHERE GU_ID = :pGU_ID AND GKZ = :pGKZ ";
            int maxValue = Engine.ExecuteSingleQuery<int>(sqlCmd);

            return maxValue + 1;
            }

        /// <summary>
        /// Deletes every line of the given title and GKZ for one Gutachten, whatever its ZEILE.
        /// Like insert and update, the statement runs through CommandText.
        /// </summary>
        public void DeleteTitelGkz(int gutachtenId, string titel, string gkz)
            {
            var sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("DELETE ");
            sqlCmd.AppendLine("FROM    T_GU_TEXTE ");
            sqlCmd.AppendLine("WHERE	GU_ID = :pGU_ID ");
            sqlCmd.AppendLine("AND	    TITEL = :pTITEL ");
            sqlCmd.AppendLine("AND	    GKZ = :pGKZ ");

            Engine.ClearParameters();
            Engine.SetValue("pGU_ID", gutachtenId);
            Engine.SetValue("pTITEL", titel);
            Engine.SetValue("pGKZ", gkz);

            CommandText = sqlCmd.ToString();

            Engine.ExecuteNonQuery();

            }
        #endregion

        #region private methods

        /// <summary>
        /// Binds the parameters shared by insert and update. A null TINR or TENR is sent as
        /// DBNull.Value, so that column receives SQL NULL, while the other values are passed as
        /// they are.
        /// </summary>
        private void SetSqlParameters(GutachtenTexteData value)
            {
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pZEILE", value.Zeile);
            Engine.SetValue("pGKZ", value.Gkz);
            if (value.Tinr != null)
                Engine.SetValue("pTINR", value.Tinr);
            else
                Engine.SetValue("pTINR", DBNull.Value);
            Engine.SetValue("pTITEL", value.Titel);
            if (value.Tenr != null)
                Engine.SetValue("pTENR", value.Tenr);
            else
                Engine.SetValue("pTENR", DBNull.Value);
            Engine.SetValue("pTEXT", value.Text);
            Engine.SetValue("pRTF", value.Rtf);
            Engine.SetValue("pROT", value.Rot);
            }

        #endregion
        }
    }
