/*
 * Reads and deletes report records for archiving, working through a shared DatabaseEngine on the
 * tables T_GU_GD and T_GU_GD2. The two date-based Load overloads validate the cutoff date, then
 * select every joined report dated on or before it, and one of them also filters by status. The
 * ID-based Load returns a single record or null. Each query clears the engine's parameters before
 * binding its own, because the engine is shared with the base class and with settings lookups.
 * Deleting a record first finds the dependent tables from the system catalog, clears their rows
 * and then removes the main T_GU_GD row, while insert, update and validate all throw.
 */
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LormeMex.DataAccess
{
    public class ArchivierungDataAccess : DataAccessBase<ArchivierungData>
    {
        public ArchivierungDataAccess(DatabaseEngine engine) : base(engine)
        {
        }


        public List<ArchivierungData> Load(DateTime gutachtenDatumBis)
        {
            // CompareTo gives -1 only for a date strictly before today's date, so a cutoff of
            // today compares as 0 and is rejected, and so is any future date.
            if (!gutachtenDatumBis.CompareTo(DateTime.Now.Date).Equals(-1)) throw new System.ArgumentException($"{nameof(gutachtenDatumBis)} = {gutachtenDatumBis.ToShortDateString()}{Environment.NewLine}Das Gutachtendatum für die Ermittlung den zuarchivierenden Gutachten muss in die Vergangenheit liegen.");
            // DateTime.MinValue lies before today and passes the first check, so it is caught
            // here.
            if (gutachtenDatumBis.Equals(DateTime.MinValue)) throw new System.ArgumentException($"{nameof(gutachtenDatumBis)} = {gutachtenDatumBis.ToShortDateString()}{Environment.NewLine}Das Gutachtendatum muss größer als minimales Datum sein.");
            if (gutachtenDatumBis.Equals(DateTime.MaxValue)) throw new System.ArgumentException($"{nameof(gutachtenDatumBis)} = {gutachtenDatumBis.ToShortDateString()}{Environment.NewLine}Das Gutachtendatum muss kleiner als maximales Datum sein.");

            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("    T_GU_GD.ID AS GuId, ");
            sb.AppendLine("    T_GU_GD.GDATUM AS GuDatum, ");
            sb.AppendLine("    T_GU_GD.GNR AS GuNummer, ");
            sb.AppendLine("    T_GU_GD2.SCHADNR AS SchadenNr, ");
            sb.AppendLine("    T_GU_GD2.VERSNR AS VersicherungsNr, ");
            sb.AppendLine("    T_GU_GD2.FPVERZ AS Ordner ");
            sb.AppendLine("FROM \tT_GU_GD");
            sb.AppendLine("\t\tINNER JOIN T_GU_GD2 ON T_GU_GD.ID = T_GU_GD2.ID ");
            // The <= bound includes reports dated on the cutoff itself, and the INNER JOIN drops
            // any T_GU_GD row that has no matching T_GU_GD2 row.
            sb.AppendLine("WHERE \tT_GU_GD.GDATUM <= :pGDATUM ");
            sb.AppendLine("AND \tT_GU_GD.ID > 0 ");
            sb.AppendLine("ORDER BY  ");
            sb.AppendLine("        T_GU_GD.ID DESC ");
            // Parameters left from an earlier query on the shared engine are cleared so only
            // pGDATUM is bound.
            Engine.ClearParameters();
            Engine.AddParameter("pGDATUM", gutachtenDatumBis);
            return Engine.ExecuteQuery<ArchivierungData>(sb.ToString());
        }

        /// <summary>
        /// Applies the same validation and query as the date-only overload, with an extra filter on
        /// STAT_ID equal to gutachtenStatus.
        /// </summary>
        public List<ArchivierungData> Load(DateTime gutachtenDatumBis, int gutachtenStatus)
        {
            if (!gutachtenDatumBis.CompareTo(DateTime.Now.Date).Equals(-1)) throw new System.ArgumentException($"gutachtenDatumBis = {gutachtenDatumBis.ToShortDateString() + Environment.NewLine}Das Gutachtendatum für die Ermittlung den zuarchivierenden Gutachten muss in die Vergangenheit liegen.");
            if (gutachtenDatumBis.Equals(DateTime.MinValue)) throw new System.ArgumentException($"gutachtenDatumBis = {gutachtenDatumBis.ToShortDateString() + Environment.NewLine}Das Gutachtendatum muss größer als minimales Datum sein.");
            if (gutachtenDatumBis.Equals(DateTime.MaxValue)) throw new System.ArgumentException($"gutachtenDatumBis = {gutachtenDatumBis.ToShortDateString() + Environment.NewLine}Das Gutachtendatum muss kleiner als maximales Datum sein.");

            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("    T_GU_GD.ID AS GuId, ");
            sb.AppendLine("    T_GU_GD.GDATUM AS GuDatum, ");
            sb.AppendLine("    T_GU_GD.GNR AS GuNummer, ");
            sb.AppendLine("    T_GU_GD2.SCHADNR AS SchadenNr, ");
            sb.AppendLine("    T_GU_GD2.VERSNR AS VersicherungsNr, ");
            sb.AppendLine("    T_GU_GD2.FPVERZ AS Ordner ");
            sb.AppendLine("FROM \tT_GU_GD");
            sb.AppendLine("\t\tINNER JOIN T_GU_GD2 ON T_GU_GD.ID = T_GU_GD2.ID ");
            sb.AppendLine("WHERE \tT_GU_GD.GDATUM <= :pGDATUM ");
            sb.AppendLine("AND \tT_GU_GD.ID > 0 ");
            sb.AppendLine("AND \tT_GU_GD.STAT_ID = :pSTAT_ID ");
            sb.AppendLine("ORDER BY  ");
            sb.AppendLine("        T_GU_GD.ID DESC ");
            Engine.ClearParameters();
            Engine.AddParameter("pGDATUM", gutachtenDatumBis);
            Engine.AddParameter("pSTAT_ID", gutachtenStatus);
            return Engine.ExecuteQuery<ArchivierungData>(sb.ToString());
        }

        /// <summary>
        /// Uses a LEFT OUTER JOIN, so a report with no T_GU_GD2 row is still returned and its
        /// T_GU_GD2 columns come back empty. Because of the ID &gt; 0 condition, a guId of 0 or
        /// less always yields null.
        /// </summary>
        public ArchivierungData Load(int guId)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("    T_GU_GD.ID AS GuId, ");
            sb.AppendLine("    T_GU_GD.GDATUM AS GuDatum, ");
            sb.AppendLine("    T_GU_GD.GNR AS GuNummer, ");
            sb.AppendLine("    T_GU_GD2.SCHADNR AS SchadenNr, ");
            sb.AppendLine("    T_GU_GD2.VERSNR AS VersicherungsNr, ");
            sb.AppendLine("    T_GU_GD2.FPVERZ AS Ordner ");
            sb.AppendLine("FROM \tT_GU_GD");
            sb.AppendLine("\t\tLEFT OUTER JOIN T_GU_GD2 ON T_GU_GD.ID = T_GU_GD2.ID ");
            sb.AppendLine("WHERE \tT_GU_GD.ID = :pGUID ");
            sb.AppendLine("AND \tT_GU_GD.ID > 0 ");
            sb.AppendLine("ORDER BY  ");
            sb.AppendLine("        T_GU_GD.ID DESC ");
            Engine.ClearParameters();
            Engine.AddParameter("pGUID", guId);
            var result = Engine.ExecuteQuery<ArchivierungData>(sb.ToString());

            // Returns the first row when the query gave a non-empty list, and null otherwise.
            if (result != null && result.Count > 0)
            {
                return result.First();
            }
            return null;
        }


        public void Connect()
        {
            Engine.Connect();
        }

        /// <summary>
        /// The IsConnected check means calling this on an already closed engine does nothing.
        /// </summary>
        public void Disconnect()
        {
            if (Engine.IsConnected) Engine.Disconnect();
        }

        /// <summary>
        /// Reads the settings record anew on each call, through the same engine, so the engine must
        /// already be connected.
        /// </summary>
        public string GetVerzeichnisNamePdfs()
        {
            var pfad = new EinstellungenDataAccess(Engine).GetEinstellungData().Verzeichnis_Pdfs;
            return pfad.CheckBackslash();
        }

        public string GetVerzeichnisNameFotos()
        {
            var pfad = new EinstellungenDataAccess(Engine).GetEinstellungData().Verzeichnis_Fotos;
            return pfad.CheckBackslash();
        }

        #region intern methods

        /// <summary>
        /// The dependent tables are cleared first and the T_GU_GD row is deleted last. If the
        /// catalog lookup finds no dependent tables, the method returns early and the main row is
        /// not deleted either.
        /// </summary>
        protected override void OnDelete(ArchivierungData value)
        {
            var tableInfos = LoadTableColumnInfo();
            if (tableInfos.Count <= 0) return;

            foreach (var tableinfo in tableInfos)
            {
                var query = new StringBuilder();
                // The table and column names come from the catalog lookup and the numeric GuId is
                // written straight into the text. The base class's CommandText receives the
                // statement, which ExecuteNonQuery then runs.
                query.AppendFormat("DELETE FROM {0} WHERE {1} = {2} ", tableinfo.TableName, tableinfo.ColumnsName, value.GuId);
                CommandText = query.ToString();
                Engine.ExecuteNonQuery();
            }

            // The row is removed only when ID, GDATUM and GNR all match the passed value. If the
            // value's date or number differs from the stored row, no row is deleted.
            CommandText = "DELETE FROM T_GU_GD WHERE ID = :pGUID AND GDATUM = :pGDATUM AND GNR = :pGNR ";
            Engine.ClearParameters();
            Engine.AddParameter("pGUID", value.GuId);
            Engine.AddParameter("pGDATUM", value.GuDatum);
            Engine.AddParameter("pGNR", value.GuNummer);
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(ArchivierungData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(ArchivierungData value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(ArchivierungData value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Builds the list of tables and key columns whose rows refer to a report. The first query
        /// takes foreign-key constraints that reference T_GU_GD. The second takes every other table
        /// that has a GU_ID column, excluding those already found and T_GU_GD itself.
        /// </summary>
        private List<SysTablesColumnsName> LoadTableColumnInfo()
        {
            StringBuilder query1 = new StringBuilder();            
            query1.AppendLine("SELECT NAME AS TableName, REFSCOLUMN AS ColumnsName ");
            query1.AppendLine("FROM SYSFKCONSTRAINTS ");
            query1.AppendLine("WHERE REFDTBNAME = 'T_GU_GD' ");
            query1.AppendLine("ORDER BY NAME ");
            var result1 = Engine.ExecuteQuery<SysTablesColumnsName>(query1.ToString());

            StringBuilder query2 = new StringBuilder();
            query2.AppendLine("SELECT TBNAME AS TableName, NAME AS ColumnsName ");
            query2.AppendLine("FROM SYSCOLUMNS ");
            query2.AppendLine("WHERE NAME = 'GU_ID' ");
            query2.AppendLine("AND TBNAME NOT IN (SELECT NAME FROM SYSFKCONSTRAINTS WHERE REFDTBNAME = 'T_GU_GD') ");
            query2.AppendLine("AND TBNAME NOT IN ( 'T_GU_GD') ");
            query2.AppendLine("ORDER BY TBNAME ");
            var result2 = Engine.ExecuteQuery<SysTablesColumnsName>(query2.ToString());

            var result = new List<SysTablesColumnsName>();
            // The GU_ID tables are added before the foreign-key tables, so OnDelete clears them in
            // that order.
            result.AddRange(result2);
            result.AddRange(result1);
            return result;
        }
        #endregion intern methods
    }
}
