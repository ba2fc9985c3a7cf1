/*
 * Inserts a GutachtenEmailData row into T_GU_MAIL through the DatabaseEngine passed to the base
 * class. It clears and refills the engine's parameters, puts the SQL into CommandText, and then
 * calls ExecuteNonQuery, which runs that stored text.
 */
using System;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class GutachtenEmailDataAccess : DataAccessBase<GutachtenEmailData>
    {
        public GutachtenEmailDataAccess(DatabaseEngine engine)
            : base(engine)
            {}

        #region implementation of abstract base class

        protected override void OnInsert(GutachtenEmailData value)
            {
            var sqlComm = new StringBuilder();
            sqlComm.AppendLine("insert into T_GU_MAIL ( GU_ID, TEXT1, TEXT2, MANUELL ) ");
            sqlComm.AppendLine("values ( :pGU_ID, :pTEXT1, :pTEXT2, :pMANUELL ) ");

            // Parameters live on the shared engine, so leftovers from an earlier command are
            // removed before the four for this insert are set.
            Engine.ClearParameters();
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pTEXT1", value.Text1);
            Engine.SetValue("pTEXT2", value.Text2);
            // A null Manuell is sent as DBNull.Value so the column gets SQL NULL.
            if (value.Manuell != null)
                Engine.SetValue("pMANUELL", value.Manuell);
            else
                Engine.SetValue("pMANUELL", DBNull.Value);
            CommandText = sqlComm.ToString();
            Engine.ExecuteNonQuery();
            }

        protected override void OnUpdate(GutachtenEmailData value)
            {
            }

        protected override void OnDelete(GutachtenEmailData value)
            {
            }
        #endregion
        }
    }
