/*
 * Manages the data source rows of a Gutachten in T_GU_QUELLE, where the pair GU_ID and
 * QUELLETYP_ID identifies a row: the update and delete statements match on exactly these two
 * columns. Load returns all rows of one Gutachten sorted by QUELLETYP_ID, and the four GetQuelle
 * methods pick the row of type 1, 2, 3 or 4 from that list, falling back to a new empty object.
 * The Set methods build or adjust one such row with fixed QuelleId, QuelleDruckId and FzbwId
 * combinations and pass it to Save of the base class. The protected overrides supply validation
 * and the insert, update and delete SQL, binding values on the shared engine.
 */
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Datenzugrifflogik für die Datenbanktabelle T_GU_Quelle
    /// </summary>
    public class GutachtenDatenquelleDataAccess : DataAccessBase<GutachtenDatenquelleData>
    {
        #region Konstruktoren

        public GutachtenDatenquelleDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #endregion

        #region public Funktionen

        /// <summary>
        /// Kalkulationslieferant ermitteln
        /// </summary>
        /// <param name="gutachtenId"></param>
        public GutachtenDatenquelleData GetQuelleKalkulation(int gutachtenId)
        {
            // Reads all source rows of the Gutachten and keeps the first whose QuelleTypId is 1.
            // With no such row, a new GutachtenDatenquelleData is returned, so the result is never
            // null.
            return Load(gutachtenId).FirstOrDefault(match => match.QuelleTypId.Equals(1))
                   ?? new GutachtenDatenquelleData();
        }

        /// <summary>
        /// Bewertungslieferant ermitteln
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public GutachtenDatenquelleData GetQuelleBewertung(int gutachtenId)
        {
            // Same lookup for QuelleTypId 2. The Bewertung setters call it to find out whether a
            // row is already stored.
            return Load(gutachtenId).FirstOrDefault(match => match.QuelleTypId.Equals(2))
                   ?? new GutachtenDatenquelleData();
        }

        /// <summary>
        /// Lieferant für VIN-Abfrage ermitteln
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public GutachtenDatenquelleData GetQuelleVinAbfrage(int gutachtenId)
        {
            // Same lookup for QuelleTypId 3.
            return Load(gutachtenId).FirstOrDefault(match => match.QuelleTypId.Equals(3))
                   ?? new GutachtenDatenquelleData();
        }

        /// <summary>
        /// Lieferant für manuelle Kalkulation ermitteln
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public GutachtenDatenquelleData GetQuelleManuelleKalkulation(int gutachtenId)
        {
            // Same lookup for QuelleTypId 4.
            return Load(gutachtenId).FirstOrDefault(match => match.QuelleTypId.Equals(4))
                   ?? new GutachtenDatenquelleData();
        }

        /// <summary>
        /// Quelle zu einem Gutachten laden
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<GutachtenDatenquelleData> Load(int gutachtenId)
        {
            // Aliases such as Guid and Quelletypid are the names these columns carry into
            // ExecuteQuery<GutachtenDatenquelleData>.
            var commandText1 = new StringBuilder();
            ////
            commandText1.AppendLine("SELECT ");
            commandText1.AppendLine("	GU_ID AS Guid, ");
            commandText1.AppendLine("	QUELLETYP_ID AS Quelletypid, ");
            commandText1.AppendLine("	QUELLE_ID AS Quelleid, ");
            commandText1.AppendLine("	QUELLEART AS Quelleart, ");
            commandText1.AppendLine("	QUELLEDRUCK_ID AS Quelledruckid, ");
            commandText1.AppendLine("	FZBW_ID AS Fzbwid, ");
            commandText1.AppendLine("	QUELLEDATEI AS Quelledatei, ");
            commandText1.AppendLine("	ANDRUCKBEWERTUNG AS Andruckbewertung ");
            commandText1.AppendLine("FROM    T_GU_QUELLE ");
            commandText1.AppendLine("where   GU_ID = :pGU_ID ");
            // Sorting by QUELLETYP_ID lets the GetQuelle methods' FirstOrDefault see the rows in
            // type order.
            commandText1.AppendLine("ORDER BY QUELLETYP_ID ");
            ////
            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", gutachtenId);
            //
            return Engine.ExecuteQuery<GutachtenDatenquelleData>(commandText1.ToString());
        }

        /// <summary>
        /// Kalkulationsquelle: Datanorm offline
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="quelleDateiname"></param>
        public void SetKalkulationDatOffline(int gutachtenId, string quelleDateiname)
        {
            // Builds a fresh type 1 row instead of loading the stored one, so Andruckbewertung and
            // QuelleArt come from the new object. QuelleArt is not set here; if it has no value,
            // SetSqlParameters writes DBNull for it. Offline differs from the online variant below
            // in QuelleId 2 instead of 4 and QuelleDruckId -1 instead of -2.
            var data = new GutachtenDatenquelleData
                           {
                               GuId = gutachtenId,
                               QuelleTypId = 1,
                               QuelleId = 2,
                               QuelleDatei = quelleDateiname,
                               FzbwId = 0,
                               QuelleDruckId = -1
                           };
            Save(data);
        }

        /// <summary>
        /// Kalkulationsquelle: Datanorm online
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="quelleDateiname"></param>
        public void SetKalkulationDatOnline(int gutachtenId, string quelleDateiname)
        {
            // Online variant: QuelleId 4, QuelleArt 1 and QuelleDruckId -2, with the given file
            // name stored in QUELLEDATEI.
            var data = new GutachtenDatenquelleData
                           {
                               GuId = gutachtenId,
                               QuelleTypId = 1,
                               QuelleId = 4,
                               QuelleDatei = quelleDateiname,
                               FzbwId = 0,
                               QuelleArt = 1,
                               QuelleDruckId = -2
                           };
            Save(data);
        }

        /// <summary>
        /// Kalkulationsquelle: Schwacke
        /// </summary>
        /// <param name="gutachtenId"></param>
        public void SetKalkulationSchwacke(int gutachtenId)
        {
            // No file name is stored for this source, and FzbwId is -3 instead of the 0 that the
            // other calculation setters write.
            var data = new GutachtenDatenquelleData
                           {
                               GuId = gutachtenId,
                               QuelleTypId = 1,
                               QuelleId = 8,
                               QuelleDatei = System.String.Empty,
                               FzbwId = -3,
                               QuelleArt = 1,
                               QuelleDruckId = -2
                           };
            Save(data);
        }

        /// <summary>
        /// Kalkulationsquelle: AUDA-PAD Web
        /// </summary>
        /// <param name="gutachtenId"></param>
        public void SetKalkulationAudaPadWeb(int gutachtenId, string quelleDateiname)
        {
            // Same shape as the online variant, but with QuelleId 7 and QuelleDruckId -1.
            var data = new GutachtenDatenquelleData
                           {
                               GuId = gutachtenId,
                               QuelleTypId = 1,
                               QuelleId = 7,
                               QuelleDatei = quelleDateiname,
                               FzbwId = 0,
                               QuelleArt = 1,
                               QuelleDruckId = -1
                           };
            Save(data);
        }

        /// <summary>
        /// Kalkulationsquelle: gtmotive
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="quelleDateiname"></param>
        public void SetKalkulationGtmotive(int gutachtenId, string quelleDateiname)
        {
            // QuelleId 9; otherwise the same values as the online variant, including QuelleDruckId
            // -2.
            var data = new GutachtenDatenquelleData
                           {
                               GuId = gutachtenId,
                               QuelleTypId = 1,
                               QuelleId = 9,
                               QuelleDatei = quelleDateiname,
                               FzbwId = 0,
                               QuelleArt = 1,
                               QuelleDruckId = -2
                           };
            Save(data);
        }

        /// <summary>
        /// QuelleId 10; otherwise the same values as the gtmotive variant.
        /// </summary>
        public void SetKalkulationAltedex(int gutachtenId, string quelleDateiname)
        {
            var data = new GutachtenDatenquelleData
                           {
                               GuId = gutachtenId,
                               QuelleTypId = 1,
                               QuelleId = 10,
                               QuelleDatei = quelleDateiname,
                               FzbwId = 0,
                               QuelleArt = 1,
                               QuelleDruckId = -2
                           };
            Save(data);
        }

        /// <summary>
        /// Bewertungsquelle: DataTec
        /// </summary>
        /// <param name="gutachtenId"></param>
        public void SetBewertungDatOnline(int gutachtenId, int fzbwId)
        {
            // Unlike the calculation setters, the Bewertung setters start from the stored type 2
            // row. Columns they don't touch, such as QuelleArt and Andruckbewertung, therefore
            // keep their saved values.
            var data = GetQuelleBewertung(gutachtenId);
            // A GuId of 0 is taken to mean no stored row, as is a null result. A new row is then
            // started with only the Gutachten id and type 2, and the lines below fill in the rest.
            if (data == null || data.GuId == 0)
            {
                data = new GutachtenDatenquelleData
                               {
                                   GuId = gutachtenId,
                                   QuelleTypId = 2
                               };
            }
            // These four values are overwritten whether the row was loaded or newly built, and the
            // file name is always cleared.
            data.QuelleId = 4;
            data.FzbwId = fzbwId;
            data.QuelleDatei = System.String.Empty;
            data.QuelleDruckId = -2;
            Save(data);
        }

        /// <summary>
        /// Bewertungsquelle : Schwacke
        /// </summary>
        /// <param name="gutachtenId"></param>
        public void SetBewertungSchwacke(int gutachtenId, int fzbwId)
        {
            var data = GetQuelleBewertung(gutachtenId);
            if (data == null || data.GuId == 0)
            {
                data = new GutachtenDatenquelleData
                               {
                                   GuId = gutachtenId,
                                   QuelleTypId = 2
                               };
            }

            // Schwacke is QuelleId 8, again with QuelleDruckId -2.
            data.QuelleId = 8;
            data.FzbwId = fzbwId;
            data.QuelleDatei = System.String.Empty;
            data.QuelleDruckId = -2;
            Save(data);
        }

        /// <summary>
        /// Bewertungsquelle: AUDA-PAD Web
        /// </summary>
        /// <param name="gutachtenId"></param>
        public void SetBewertungAudaPadWeb(int gutachtenId, int fzbwId)
        {
            var data = GetQuelleBewertung(gutachtenId);
            if (data == null || data.GuId == 0)
            {
                data = new GutachtenDatenquelleData
                               {
                                   GuId = gutachtenId,
                                   QuelleTypId = 2
                               };
            }

            // AUDA-PAD Web uses QuelleId 7 and, as its calculation counterpart does, QuelleDruckId
            // -1.
            data.QuelleId = 7;
            data.FzbwId = fzbwId;
            data.QuelleDatei = System.String.Empty;
            data.QuelleDruckId = -1;
            Save(data);
        }

        /// <summary>
        /// Bewertungsquelle: Altedex
        /// </summary>
        /// <param name="gutachtenId"></param>
        public void SetBewertungAltedex(int gutachtenId, int fzbwId)
        {
            var data = GetQuelleBewertung(gutachtenId);
            if (data == null || data.GuId == 0)
            {
                data = new GutachtenDatenquelleData
                {
                    GuId = gutachtenId,
                    QuelleTypId = 2
                };
            }
            // Altedex is QuelleId 10 with QuelleDruckId -2.
            data.QuelleId = 10;
            data.FzbwId = fzbwId;
            data.QuelleDatei = System.String.Empty;
            data.QuelleDruckId = -2;
            Save(data);
        }

        /// <summary>
        /// VIN-Abfragequelle: DataTec
        /// </summary>
        /// <param name="gutachtenId"></param>
        public void SetVinAbfrageDatOnline(int gutachtenId)
        {
            // VIN sources are type 3. Like the calculation setters, they build a fresh row instead
            // of loading the stored one, here with QuelleArt 0 and QuelleDruckId 0.
            var data = new GutachtenDatenquelleData
                           {
                               GuId = gutachtenId,
                               QuelleTypId = 3,
                               QuelleId = 4,
                               QuelleDatei = System.String.Empty,
                               FzbwId = 0,
                               QuelleArt = 0,
                               QuelleDruckId = 0
                           };
            Save(data);
        }
        public void SetVinAbfrageAltedex(int gutachtenId)
        {
            // Same values as the DataTec VIN row, except QuelleId 10.
            var data = new GutachtenDatenquelleData
            {
                GuId = gutachtenId,
                QuelleTypId = 3,
                QuelleId = 10,
                QuelleDatei = System.String.Empty,
                FzbwId = 0,
                QuelleArt = 0,
                QuelleDruckId = 0
            };
            Save(data);
        }
        #endregion

        #region protected Funktionen

        /// <summary>
        /// Rejects null with a fixed message. Otherwise it defers to the data object's own Validate
        /// and copies that error text into ErrorText; true means the value may be written.
        /// </summary>
        protected override bool OnValidate(GutachtenDatenquelleData value)
        {
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }
            ////
            string errText;
            if (!value.Validate(out errText))
            {
                ErrorText = errText;
                return false;
            }
            ////
            return true;
        }

        protected override void OnInsert(GutachtenDatenquelleData value)
        {
            var commandText1 = new StringBuilder();
            ////
            commandText1.AppendLine("insert into T_GU_QUELLE ( ");
            // The column list and the values list below must keep the same order, since each
            // placeholder fills the column at its position.
            commandText1.AppendLine("    GU_ID, QUELLETYP_ID, QUELLE_ID, QUELLEART, QUELLEDRUCK_ID, FZBW_ID, QUELLEDATEI, ANDRUCKBEWERTUNG ");
            commandText1.AppendLine(") values ( ");
            // Append rather than AppendLine puts the closing parenthesis from the next line on
            // this same line, which leaves the SQL unchanged.
            commandText1.Append(" :pGU_ID, :pQUELLETYP_ID, :pQUELLE_ID, :pQUELLEART, :pQUELLEDRUCK_ID, :pFZBW_ID, :pQUELLEDATEI, :pANDRUCKBEWERTUNG ");
            commandText1.AppendLine(") ");
            ////
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = commandText1.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Only the non-key columns are set. GU_ID and QUELLETYP_ID appear solely in the WHERE
        /// clause, so an update never moves a row to another Gutachten or type.
        /// </summary>
        protected override void OnUpdate(GutachtenDatenquelleData value)
        {
            var commandText1 = new StringBuilder();
            ////
            commandText1.AppendLine("update T_GU_QUELLE ");
            commandText1.AppendLine("set ");
            commandText1.AppendLine("	QUELLE_ID = :pQUELLE_ID, ");
            commandText1.AppendLine("	QUELLEART = :pQUELLEART, ");
            commandText1.AppendLine("	QUELLEDRUCK_ID = :pQUELLEDRUCK_ID, ");
            commandText1.AppendLine("	FZBW_ID = :pFZBW_ID, ");
            commandText1.AppendLine("	QUELLEDATEI = :pQUELLEDATEI, ");
            commandText1.AppendLine("	ANDRUCKBEWERTUNG = :pANDRUCKBEWERTUNG ");
            commandText1.AppendLine("where   GU_ID = :pGU_ID ");
            commandText1.AppendLine("and     QUELLETYP_ID = :pQUELLETYP_ID ");
            ////
            Engine.ClearParameters();
            // SetSqlParameters binds all eight parameters, including the two keys used in the
            // WHERE clause.
            SetSqlParameters(value);
            CommandText = commandText1.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the row for the GuId and QuelleTypId pair of value. Only those two parameters
        /// are bound, since the statement uses no others.
        /// </summary>
        protected override void OnDelete(GutachtenDatenquelleData value)
        {
            var commandText = new StringBuilder();
            ////
            commandText.AppendLine("delete from T_GU_QUELLE ");
            commandText.AppendLine("where   GU_ID = :pGU_ID ");
            commandText.AppendLine("and     QUELLETYP_ID = :pQUELLETYP_ID ");
            ////
            Engine.ClearParameters();
            Engine.SetValue("pGU_ID", value.GuId);
            Engine.SetValue("pQUELLETYP_ID", value.QuelleTypId);
            CommandText = commandText.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion

        #region privat Funktionen

        private void SetSqlParameters(GutachtenDatenquelleData value)
        {
            Engine.SetValue("pGU_ID", value.GuId);
            Engine.SetValue("pQUELLETYP_ID", value.QuelleTypId);
            Engine.SetValue("pQUELLE_ID", value.QuelleId);
            // QuelleArt is nullable; without a value, DBNull is bound so the column is written as
            // NULL. Example: SetKalkulationDatOffline leaves QuelleArt unset, so if the new object
            // holds no value, the row gets NULL.
            if (value.QuelleArt.HasValue)
            {
                Engine.SetValue("pQUELLEART", value.QuelleArt);
            }
            else
            {
                Engine.SetValue("pQUELLEART", System.DBNull.Value);
            }
            
            Engine.SetValue("pQUELLEDRUCK_ID", value.QuelleDruckId);
            Engine.SetValue("pFZBW_ID", value.FzbwId);
            Engine.SetValue("pQUELLEDATEI", value.QuelleDatei);
            // The boolean is stored as 1 for true and 0 for false.
            Engine.SetValue("pANDRUCKBEWERTUNG", (value.Andruckbewertung ? 1 : 0));
        }

        #endregion
    }
}
