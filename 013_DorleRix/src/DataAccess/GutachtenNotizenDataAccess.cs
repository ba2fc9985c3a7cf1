/*
 * Reads and writes the notes of one report in T_GU_NOTIZEN, where the pair GU_ID and DATUM
 * identifies a note instead of a separate key. Load fetches one report's notes with the oldest
 * first. The three overrides build delete, insert and update statements keyed on that pair, and
 * insert and update bind their values through the shared SetSqlParameters. Each write clears the
 * engine's parameters, binds the new ones, sets CommandText and then executes, in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class GutachtenNotizenDataAccess : DataAccessBase<GutachtenNotizenData>
    {
        public GutachtenNotizenDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #region Public Methods
        public List<GutachtenNotizenData> Load(int gutachtenId)
        {
            List<GutachtenNotizenData> notizen;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT ");
            sb.AppendLine("    GU_ID, DATUM, NAME, LTEXT ");
            sb.AppendLine("FROM T_GU_NOTIZEN ");
            // The :nGU_ID placeholder is filled by the AddParameter call below, which uses the
            // same name without the colon.
            sb.AppendLine("WHERE GU_ID = :nGU_ID ");
            sb.AppendLine("ORDER BY DATUM ");

            Engine.ClearParameters();
            Engine.AddParameter( "nGU_ID", gutachtenId );

            notizen = Engine.ExecuteQuery<GutachtenNotizenData>( sb.ToString() );

            return notizen;
        }
        #endregion Public Methods

        #region Protected Methods
        protected override void OnDelete(GutachtenNotizenData value)
        {
            StringBuilder sb = new StringBuilder();

            // Every row with the same GU_ID and DATUM is removed, so two notes saved with an
            // identical timestamp for one report are deleted together.
            sb.AppendLine("delete from T_GU_NOTIZEN ");
            sb.AppendLine("where   GU_ID = :pGU_ID ");
            sb.AppendLine("and	    DATUM = :pDATUM ");

            Engine.ClearParameters();
            Engine.SetValue<int>( "pGU_ID", value.Gu_id );
            Engine.SetValue<DateTime>( "pDATUM", value.Datum );

            // The statement reaches the engine through CommandText, not as an argument, so it is
            // assigned before ExecuteNonQuery runs.
            CommandText = sb.ToString();

            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(GutachtenNotizenData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "insert into T_GU_NOTIZEN ( " );
            sb.AppendLine( "	GU_ID, DATUM, NAME, LTEXT " );
            sb.AppendLine( ") values ( " );
            sb.AppendLine( "	:pGU_ID, :pDATUM, :pNAME, :pLTEXT " );
            sb.AppendLine( ") " );

            Engine.ClearParameters();
            SetSqlParameters( value );

            CommandText = sb.ToString();

            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(GutachtenNotizenData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("update T_GU_NOTIZEN ");
            sb.AppendLine("set ");
            sb.AppendLine("	NAME = :pNAME, ");
            sb.AppendLine("	LTEXT = :pLTEXT ");
            // GU_ID and DATUM only locate the row. If either changes on the object, the update
            // hits a different note or none at all.
            sb.AppendLine("where   GU_ID = :pGU_ID ");
            sb.AppendLine("and	    DATUM = :pDATUM ");

            Engine.ClearParameters();
            SetSqlParameters( value );

            CommandText = sb.ToString();

            Engine.ExecuteNonQuery();
        }


        private void SetSqlParameters(GutachtenNotizenData value)
        {
            // Names longer than 50 characters are cut, so a 60-character name is stored as its
            // first 50. The cut is written back to the passed object, and the caller sees the
            // shortened name afterwards.
            if ( string.IsNullOrEmpty( value.Name ) == false && value.Name.Length > 50 )
            {
                value.Name = value.Name.Substring( 0, 50 );
            }

            Engine.SetValue<int>( "pGU_ID", value.Gu_id );
            Engine.SetValue<DateTime>( "pDATUM", value.Datum );
            Engine.SetValue<string>( "pNAME", value.Name );
            Engine.SetValue<string>( "pLTEXT", value.Ltext );
        }
        #endregion Protected Methods
    }
}
