/*
 * Reads, inserts, updates and deletes the photo rows of a Gutachten in T_GU_FOTOS, where GU_ID,
 * GKZ and BNR together pick out a single photo. Load returns rows ordered by BNR and also feeds
 * GetDateinamen, which narrows that list in memory. OnInsert and OnUpdate share SetSqlParameters,
 * which binds all seven columns.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public class FotoDataAccess : DataAccessBase<FotoData>
    {
        public FotoDataAccess(DatabaseEngine engine) :
            base(engine)
        {
        }

        /// <summary>
        /// lädt die notwendigen Gutachtenfotos für das übergebene Gutachten
        /// </summary>
        /// <param name="gutachtenId">Gutachten für das die Fotos geladen werden soll</param>
        public List<FotoData> Load(int gutachtenId)
        {
            // Sorting by BNR gives callers the photos in their numbered order.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("    GU_ID, GKZ, BNR, BVERZ, BDATEI, BTEXT, TEXTRTF ");
            sb.AppendLine("FROM T_GU_FOTOS ");
            sb.AppendLine("WHERE GU_ID = :pGU_ID ");
            sb.AppendLine("order by BNR ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);

            return Engine.ExecuteQuery<FotoData>(sb.ToString());
        }

        /// <summary>
        /// Loads every photo of the Gutachten and keeps those with a positive Gu_Id whose FotoGkz
        /// equals the given code; an empty or null load gives an empty list, never null.
        /// </summary>
        public List<FotoData> GetDateinamen(int gutachtenId, FotoKennzeichen fotoGkz)
        {
            List<FotoData> gutachtenFotos = Load(gutachtenId);

            if (gutachtenFotos != null && gutachtenFotos.Count > 0)
            {
                return gutachtenFotos.FindAll(match => match.Gu_Id > 0 && match.FotoGkz.Equals(fotoGkz));
            }

            return new List<FotoData>();
        }

        /// <summary>
        /// Liefert true, wenn die Fotoreihenfolge aktiv ist (Einstellung 238 = 1); die Fotos tragen
        /// dann die BNR als Präfix im Dateinamen.
        /// </summary>
        public bool IsFotoreihenfolge()
        {
            // Creates a new EinstellungenDataAccess on the same engine and reads the settings
            // again on every call.
            return new EinstellungenDataAccess(Engine).GetEinstellungData().Fotoreihenfolge.Equals(1);
        }

        public void DeleteAlleFotos(int gutachtenId)
        {
            var sb = new StringBuilder();
            // Removes every photo row of the Gutachten in one statement.
            sb.AppendLine("delete from T_GU_FOTOS where GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);

            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(FotoData value)
        {
            var sb = new StringBuilder();
            // The insert lists the same seven columns that Load reads.
            sb.AppendLine("insert into T_GU_FOTOS ( GU_ID, GKZ, BNR, BVERZ, BDATEI, BTEXT, TEXTRTF ) ");
            sb.AppendLine("values ( :pGU_ID, :pGKZ, :pBNR, :pBVERZ, :pBDATEI, :pBTEXT, :pTEXTRTF) ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(FotoData value)
        {
            var sb = new StringBuilder();
            // Only path, file name and the two text columns change; GU_ID, GKZ and BNR act as the
            // key, so changing them on the object targets a different row or none.
            sb.AppendLine("update T_GU_FOTOS ");
            sb.AppendLine("set ");
            sb.AppendLine("	BVERZ = :pBVERZ, ");
            sb.AppendLine("	BDATEI = :pBDATEI, ");
            sb.AppendLine("	BTEXT = :pBTEXT, ");
            sb.AppendLine("	TEXTRTF = :pTEXTRTF ");
            sb.AppendLine("where GU_ID = :pGU_ID ");
            sb.AppendLine("and GKZ = :pGKZ ");
            sb.AppendLine("and	BNR = :pBNR ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds all seven values; OnUpdate uses three of them in its WHERE clause and four in its
        /// SET list.
        /// </summary>
        private void SetSqlParameters(FotoData value)
        {
            Engine.SetValue("pGU_ID", value.Gu_Id);
            Engine.SetValue("pGKZ", value.Gkz);
            Engine.SetValue("pBNR", value.BNr);
            Engine.SetValue("pBVERZ", value.BVerz);
            Engine.SetValue("pBDATEI", value.BDatei);
            Engine.SetValue("pBTEXT", value.BText);
            Engine.SetValue("pTEXTRTF", value.TextRtf);
        }
    }
}
