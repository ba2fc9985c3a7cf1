/*
 * Reads the rows of T_ADR_LOHN_DAT, ordered by ID, and lets a caller pick one row by its ID.
 * Load(int) fetches the whole table through Load() and searches the list in memory, so each single
 * lookup runs the full query.
 */
using System.Collections.Generic;
using System;
using DorleRix.Basis;
using DorleRix.Data;
using System.Text;

namespace DorleRix.DataAccess
{
    public class LohnfaktorenDatDataAccess : DataAccessBase<LohnfaktorenDatData>
    {
        public LohnfaktorenDatDataAccess(DatabaseEngine engine) : base(engine) { }
        /// <summary>
        /// Returns the row whose Id equals datLohnfaktorId. When the table is empty, it returns a
        /// new LohnfaktorenDatData. When rows exist but none matches, List.Find yields null.
        /// Example: with rows of Id 1 and 2, argument 3 gives null, while an empty table gives a
        /// fresh object.
        /// </summary>
        public LohnfaktorenDatData Load(int datLohnfaktorId)
        {
            List<LohnfaktorenDatData> alle = Load();
            if (alle.Count > 0)
            {
                return alle.Find(match => match.Id.Equals(datLohnfaktorId));
            }
            return new LohnfaktorenDatData();
        }

        /// <summary>
        /// Returns all rows with every listed column. A null or empty result from the engine
        /// becomes a new empty list, which Load(int) relies on when it reads Count.
        /// </summary>
        public List<LohnfaktorenDatData> Load()
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            stb.AppendLine("    ID, ADR_ID, NAME, ");
            stb.AppendLine("    MECHANIK_1, MECHANIK_2, MECHANIK_3, ");
            stb.AppendLine("    KAROSS_1, KAROSS_2, KAROSS_3, ");
            stb.AppendLine("    LACK_HERST, LACKSCHAD, LACKLOHN, LACK_EURO, LACK_AZT, LACK_INKL_MATERIAL, ");
            stb.AppendLine("    ELEK_1, ELEK_2, ELEK_3, ");
            stb.AppendLine("    USER_ID, ERSTELLT_AM, STANDARD, ");
            stb.AppendLine("    UEP, LACK_AUF, KLEIN_AUF, ");
            stb.AppendLine("    VERBRINGUNGSKOSTEN ");
            stb.AppendLine("FROM \tT_ADR_LOHN_DAT ");
            stb.AppendLine("ORDER BY ID ");
            // The query uses no parameters, and clearing first removes bindings left by an earlier
            // call on the same engine.
            Engine.ClearParameters();
            List<LohnfaktorenDatData> lst = Engine.ExecuteQuery<LohnfaktorenDatData>(stb.ToString());
            if (lst != null && lst.Count > 0)
            {
                return lst;
            }
            return new List<LohnfaktorenDatData>();
        }

      #region Implemenation nicht benötigt

        protected override void OnDelete(LohnfaktorenDatData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnInsert(LohnfaktorenDatData value)
        {
            throw new NotImplementedException();
        }

        protected override void OnUpdate(LohnfaktorenDatData value)
        {
            throw new NotImplementedException();
        }

        protected override bool OnValidate(LohnfaktorenDatData value)
        {
            throw new NotImplementedException();
        }
      #endregion
    }
}
