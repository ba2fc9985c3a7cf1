/*
 * Reads the marketing flags for one report and one exchange from T_GU_RW_VERMARKTUNG and returns
 * them as a VermarktungEinstelldatenData. Only reading is possible: every write and validation
 * override throws.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;
using System;
using System.Linq;
using System.Text;



namespace DorleRix.DataAccess
{
    public class VermarktungEinstelldatenDataAccess : DataAccessBase<VermarktungEinstelldatenData>
    {
        public VermarktungEinstelldatenDataAccess(DatabaseEngine engine) : base(engine) { }

        /// <summary>
        /// Selects by GU_ID and RW_ID, where the enum is cast to its int value for the comparison.
        /// The column aliases match the property names so the engine can map them. When several
        /// rows match, only the first is used. When none match, the caller gets a default object
        /// with both IDs at int.MinValue, never null.
        /// </summary>
        public VermarktungEinstelldatenData Load(int gutachtenId, RestwertBoersenEnum restwertBoerse)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select ");

            sql.Append("GU_ID, ");
            sql.Append("RW_ID, ");
            sql.Append("FAHRBEREIT, ");
            sql.Append("ROLLFAEHIG, ");
            sql.Append("AIRBAG, ");
            sql.Append("BRANDSCHADEN, ");
            sql.Append("WASSERSCHADEN, ");
            sql.Append("DACHSCHADEN, ");
            sql.Append("GETRIEBESCHADEN, ");
            sql.Append("DIEBSTAHL, ");
            sql.Append("HAGELSCHADEN, ");
            sql.Append("MOTORSCHADEN, ");
            sql.Append("WIEDERBESCHAFFUNGUEBERTRAGEN, ");
            sql.Append("GETRIEBERISIKO, ");
            sql.Append("MOTORRISIKO, ");
            sql.Append("ELEKTRONIKSCHADEN, ");
            sql.Append("REIMPORT ");
            sql.AppendLine();

            sql.AppendLine("from    T_GU_RW_VERMARKTUNG ");

            sql.AppendLine("where   GU_ID = :pGU_ID ");
            sql.AppendLine("and     RW_ID = :pRW_ID ");


            // Clears any parameters already on the engine, so that only :pGU_ID and :pRW_ID are
            // bound for this query.
            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);
            Engine.AddParameter("pRW_ID", (int)restwertBoerse);

            return Engine.ExecuteQuery<VermarktungEinstelldatenData>(sql.ToString()).FirstOrDefault() ?? new VermarktungEinstelldatenData();

        }

        /// <summary>
        /// Delete, insert, update and validate all throw NotSupportedException, so any base-class
        /// path that reaches them fails for this type.
        /// </summary>
        protected override void OnDelete(VermarktungEinstelldatenData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(VermarktungEinstelldatenData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(VermarktungEinstelldatenData value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(VermarktungEinstelldatenData value)
        {
            throw new NotSupportedException();
        }
    }
}
