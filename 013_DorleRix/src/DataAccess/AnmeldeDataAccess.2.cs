namespace DorleRix.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using DorleRix.Basis;
    using DorleRix.Data;

    /// <summary>
    /// Dataaccess-Klasse für die T_ANMELDE Tabelle
    /// </summary>
    public class AnmeldeDataAccess : DataAccessBase<AnmeldeData>
    {
        public AnmeldeDataAccess(DatabaseEngine engine)
            : base(engine)
        {

        }

        /// <summary>
        /// Hides the base Load. Returns an empty AnmeldeData rather than null when no row exists,
        /// so callers must check Id and not test for null.
        /// </summary>
        public new AnmeldeData Load(int id)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ID, ANWENDUNG, ANMELDER, SEIT from T_ANMELDE where ID = :pID ");

            this.Engine.ClearParameters();
            this.Engine.AddParameter("pID", id);

            List<AnmeldeData> allEntries = Engine.ExecuteQuery<AnmeldeData>(builder.ToString());
            // ExecuteQuery may return null or an empty list, and both give a new empty object. The
            // Find repeats the ID filter already done in SQL.
            return (allEntries != null && allEntries.Count > 0) ? allEntries.Find(match => { return match.Id.Equals(id); }) ?? new AnmeldeData() : new AnmeldeData();
        }

        #region Overrides of DataAccessBase<AnmeldeData>

        /// <summary>
        /// Ursprüngliche Überschreibung von <see cref="DataAccessBase{T}"/> um constraints im Datensatz zum löschen zu identifizieren und den Datensatz zu löschen.
        /// </summary>
        /// <param name="value">Der Datknsatz der gelöscht werden soll.</param>
        protected override void OnDelete(AnmeldeData value)
        {
            // A non-positive Id cannot name a stored row, so it is rejected before any SQL is run.
            if (value.Id <= 0) throw new ArgumentOutOfRangeException("AnmeldeData, Id");

            this.CommandText = "delete from T_ANMELDE where ID = :pID ";

            Engine.ClearParameters();
            this.Engine.AddParameter("pID", value.Id);
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Ursprüngliche Überschreibung von <see cref="DataAccessBase{T}"/> um einen Datensatz in die Datenbasis einzutragen.
        /// </summary>
        /// <param name="value">Der Datensatz der in die Datenbasis eingetragen werden soll.</param>
        protected override void OnInsert(AnmeldeData value)
        {
            if (value.Id <= 0)
            {
                // A new key is fetched only when the caller has not set one. The assigned Id is
                // written back into value, so the caller sees it after the insert.
                value.Id = new EinstellungenDataAccess(Engine).GetNewPrimaryKey("T_ANMELDE", "ID");
            }

            StringBuilder builder = new StringBuilder();
            builder.AppendLine("insert into T_ANMELDE (");
            builder.AppendLine("ID, ANWENDUNG, ANMELDER, SEIT ");
            builder.AppendLine(") values (");
            builder.AppendLine(":pID, :pANWENDUNG, :pANMELDER, :pSEIT ");
            builder.AppendLine(") ");
            // Parameters are cleared before being set, so none are left over from an earlier
            // command on the shared engine.
            this.Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = builder.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override bool OnValidate(AnmeldeData value)
        {
            // Only null is rejected. Field contents are not checked here.
            if (value == null) throw new ArgumentNullException("AnmeldeData, value: Objekt nicht initialisiert.");

            return true;
        }

        /// <summary>
        /// Setzt die SQL-Parameter.
        /// </summary>
        /// <param name="value">Das Datenobjekt.</param>
        private void SetSqlParameters(AnmeldeData value)
        {
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pANWENDUNG", value.Anwendung);
            Engine.SetValue("pANMELDER", value.Anmelder);
            Engine.SetValue("pSEIT", value.Seit);
        }
        #endregion
    }
}
