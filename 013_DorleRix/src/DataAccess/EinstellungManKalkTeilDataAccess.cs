/*
 * Stores part entries of T_MK_TEIL, each belonging to a zone and identified by ID together with
 * ZONE_ID. Load returns the parts of one zone ordered by NAME. Delete and update both match on the
 * ID and ZONE_ID pair, while insert writes all seventeen columns. Insert and update share
 * SetSqlParameters, which first shortens six text fields in place on the passed object. It then
 * binds every value, turning each empty nullable number into DBNull.Value. As in the other
 * methods, parameters are cleared before binding and the statement goes through the inherited
 * CommandText before ExecuteNonQuery.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public class EinstellungManKalkTeilDataAccess : DataAccessBase<EinstellungManKalkTeilData>
    {
        #region Konstruktoren

        public EinstellungManKalkTeilDataAccess(DatabaseEngine engine)
            : base(engine)
        { }

        #endregion Konstruktoren

        #region Public

        #region Load

        /// <summary>
        /// Returns only the rows of the given zone, sorted by NAME. zoneId is bound with
        /// AddParameter after the engine's parameters are cleared.
        /// </summary>
        public List<EinstellungManKalkTeilData> Load(int zoneId)
        {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("select ");
            sbCommand.AppendLine("	ID, ");
            sbCommand.AppendLine("	ZONE_ID, ");
            sbCommand.AppendLine("	NAME, ");
            sbCommand.AppendLine("	PREIS, ");
            sbCommand.AppendLine("	ZEIT, ");
            sbCommand.AppendLine("	TE_ER, ");
            sbCommand.AppendLine("	TE_LO, ");
            sbCommand.AppendLine("	TE_LA, ");
            sbCommand.AppendLine("	LACKZEIT, ");
            sbCommand.AppendLine("	PAUSCH, ");
            sbCommand.AppendLine("	LACKPAUSCHAL, ");
            sbCommand.AppendLine("	REPARATURART_ID, ");
            sbCommand.AppendLine("	LACKART_ID, ");
            sbCommand.AppendLine("	ERSATZTEILNUMMER, ");
            sbCommand.AppendLine("	ARBEITSPOSNUMMER, ");
            sbCommand.AppendLine("	ANZAHL, ");
            sbCommand.AppendLine("	EINZELPREIS ");
            sbCommand.AppendLine("from    T_MK_TEIL  ");
            sbCommand.AppendLine("where   ZONE_ID = :pZONE_ID ");
            sbCommand.AppendLine("order by    NAME  ");

            this.Engine.ClearParameters();
            this.Engine.AddParameter("pZONE_ID", zoneId);

            return this.Engine.ExecuteQuery<EinstellungManKalkTeilData>(sbCommand.ToString());
        }

        #endregion Load

        #endregion Public

        #region Delete

        /// <summary>
        /// Both ID and ZONE_ID must match, so a row is removed only within its own zone. The two
        /// values come from value and are bound directly without SetSqlParameters.
        /// </summary>
        protected override void OnDelete(EinstellungManKalkTeilData value)
        {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("delete from T_MK_TEIL ");
            sbCommand.AppendLine("where 	ID = :pID ");
            sbCommand.AppendLine("and	    ZONE_ID = :pZONE_ID ");

            this.Engine.ClearParameters();

            this.Engine.SetValue("pID", value.Id);
            this.Engine.SetValue("pZONE_ID", value.Zone_id);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Delete


        #region Insert

        protected override void OnInsert(EinstellungManKalkTeilData value)
        {
            StringBuilder sbCommand = new StringBuilder();
            // The seventeen column names and the seventeen placeholders after values appear in the
            // same order. A new column has to be added to both lists, to the update set list if it
            // can change, to Load's select and to SetSqlParameters.
            sbCommand.AppendLine("insert into T_MK_TEIL ( ");
            sbCommand.AppendLine("	ID, ");
            sbCommand.AppendLine("	ZONE_ID, ");
            sbCommand.AppendLine("	NAME, ");
            sbCommand.AppendLine("	PREIS, ");
            sbCommand.AppendLine("	ZEIT, ");
            sbCommand.AppendLine("	TE_ER, ");
            sbCommand.AppendLine("	TE_LO, ");
            sbCommand.AppendLine("	TE_LA, ");
            sbCommand.AppendLine("	LACKZEIT, ");
            sbCommand.AppendLine("	PAUSCH, ");
            sbCommand.AppendLine("	LACKPAUSCHAL, ");
            sbCommand.AppendLine("	REPARATURART_ID, ");
            sbCommand.AppendLine("	LACKART_ID, ");
            sbCommand.AppendLine("	ERSATZTEILNUMMER, ");
            sbCommand.AppendLine("	ARBEITSPOSNUMMER, ");
            sbCommand.AppendLine("	ANZAHL, ");
            sbCommand.AppendLine("	EINZELPREIS ");
            sbCommand.AppendLine(") values ( ");
            sbCommand.AppendLine("	:pID, ");
            sbCommand.AppendLine("	:pZONE_ID, ");
            sbCommand.AppendLine("	:pNAME, ");
            sbCommand.AppendLine("	:pPREIS, ");
            sbCommand.AppendLine("	:pZEIT, ");
            sbCommand.AppendLine("	:pTE_ER, ");
            sbCommand.AppendLine("	:pTE_LO, ");
            sbCommand.AppendLine("	:pTE_LA, ");
            sbCommand.AppendLine("	:pLACKZEIT, ");
            sbCommand.AppendLine("	:pPAUSCH, ");
            sbCommand.AppendLine("	:pLACKPAUSCHAL, ");
            sbCommand.AppendLine("	:pREPARATURART_ID, ");
            sbCommand.AppendLine("	:pLACKART_ID, ");
            sbCommand.AppendLine("	:pERSATZTEILNUMMER, ");
            sbCommand.AppendLine("	:pARBEITSPOSNUMMER, ");
            sbCommand.AppendLine("	:pANZAHL, ");
            sbCommand.AppendLine("	:pEINZELPREIS ");
            sbCommand.AppendLine(") ");

            this.Engine.ClearParameters();

            this.SetSqlParameters(value);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Insert

        #region Update

        /// <summary>
        /// ID and ZONE_ID are not in the set list, so an update never moves a part to another zone.
        /// The two values only identify the row.
        /// </summary>
        protected override void OnUpdate(EinstellungManKalkTeilData value)
        {
            StringBuilder sbCommand = new StringBuilder();
            sbCommand.AppendLine("update T_MK_TEIL ");
            sbCommand.AppendLine("set ");
            sbCommand.AppendLine("	NAME = :pNAME, ");
            sbCommand.AppendLine("	PREIS = :pPREIS, ");
            sbCommand.AppendLine("	ZEIT = :pZEIT, ");
            sbCommand.AppendLine("	TE_ER = :pTE_ER, ");
            sbCommand.AppendLine("	TE_LO = :pTE_LO, ");
            sbCommand.AppendLine("	TE_LA = :pTE_LA, ");
            sbCommand.AppendLine("	LACKZEIT = :pLACKZEIT, ");
            sbCommand.AppendLine("	PAUSCH = :pPAUSCH, ");
            sbCommand.AppendLine("	LACKPAUSCHAL = :pLACKPAUSCHAL, ");
            sbCommand.AppendLine("	REPARATURART_ID = :pREPARATURART_ID, ");
            sbCommand.AppendLine("	LACKART_ID = :pLACKART_ID, ");
            sbCommand.AppendLine("	ERSATZTEILNUMMER = :pERSATZTEILNUMMER, ");
            sbCommand.AppendLine("	ARBEITSPOSNUMMER = :pARBEITSPOSNUMMER, ");
            sbCommand.AppendLine("	ANZAHL = :pANZAHL, ");
            sbCommand.AppendLine("	EINZELPREIS = :pEINZELPREIS ");
            sbCommand.AppendLine("where 	ID = :pID ");
            // Without this zone condition an ID alone would select the row; with it, a mismatched
            // Zone_id on value leaves every row untouched.
            sbCommand.AppendLine("and	    ZONE_ID = :pZONE_ID ");

            this.Engine.ClearParameters();

            this.SetSqlParameters(value);

            this.CommandText = sbCommand.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion Update

        #region Validate

        /// <summary>
        /// A null object fails with a fixed message. Otherwise the object's own Validate decides,
        /// and its message is copied into ErrorText.
        /// </summary>
        protected override bool OnValidate(EinstellungManKalkTeilData value)
        {
            if (value == null)
            {
                this.ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string errorText;
            if (!value.Validate(out errorText))
            {
                this.ErrorText = errorText;
                return false;
            }

            return true;
        }

        #endregion Validate

        #region private methods

        /// <summary>
        /// Runs for insert and update only. The length cuts below change the caller's object, so
        /// after saving it holds the same shortened text that was written.
        /// </summary>
        private void SetSqlParameters(EinstellungManKalkTeilData value)
        {
            // Name, Te_er, Te_lo and Te_la are cut to 250 characters, Ersatzteilnummer to 25 and
            // Arbeitsposnummer to 17. For example, a 20-character Arbeitsposnummer keeps its first
            // 17. Null or empty strings skip the check, which also avoids reading Length on null.
            if (!string.IsNullOrEmpty(value.Name) && value.Name.Length > 250)
            {
                value.Name = value.Name.Substring(0, 250);
            }
            if (!string.IsNullOrEmpty(value.Te_er) && value.Te_er.Length > 250)
            {
                value.Te_er = value.Te_er.Substring(0, 250);
            }
            if (!string.IsNullOrEmpty(value.Te_lo) && value.Te_lo.Length > 250)
            {
                value.Te_lo = value.Te_lo.Substring(0, 250);
            }
            if (!string.IsNullOrEmpty(value.Te_la) && value.Te_la.Length > 250)
            {
                value.Te_la = value.Te_la.Substring(0, 250);
            }
            if (!string.IsNullOrEmpty(value.Ersatzteilnummer) && value.Ersatzteilnummer.Length > 25)
            {
                value.Ersatzteilnummer = value.Ersatzteilnummer.Substring(0, 25);
            }
            if (!string.IsNullOrEmpty(value.Arbeitsposnummer) && value.Arbeitsposnummer.Length > 17)
            {
                value.Arbeitsposnummer = value.Arbeitsposnummer.Substring(0, 17);
            }
            // pID and pZONE_ID serve as insert values and as the where condition of update.
            this.Engine.SetValue("pID", value.Id);
            this.Engine.SetValue("pZONE_ID", value.Zone_id);
            this.Engine.SetValue("pNAME", value.Name);
            // Each nullable number follows the same pattern: its value when HasValue is true,
            // otherwise DBNull.Value, which ADO.NET sends as SQL NULL. Nine fields are handled
            // this way, from Preis down to Einzelpreis.
            if (value.Preis.HasValue)
            {
                this.Engine.SetValue("pPREIS", value.Preis);
            }
            else
            {
                this.Engine.SetValue("pPREIS", DBNull.Value);
            }
            if (value.Zeit.HasValue)
            {
                this.Engine.SetValue("pZEIT", value.Zeit);
            }
            else
            {
                this.Engine.SetValue("pZEIT", DBNull.Value);
            }
            // The three text fields are bound after their length cut without any null conversion.
            this.Engine.SetValue("pTE_ER", value.Te_er);
            this.Engine.SetValue("pTE_LO", value.Te_lo);
            this.Engine.SetValue("pTE_LA", value.Te_la);
            if (value.Lackzeit.HasValue)
            {
                this.Engine.SetValue("pLACKZEIT", value.Lackzeit);
            }
            else
            {
                this.Engine.SetValue("pLACKZEIT", DBNull.Value);
            }
            if (value.Pausch.HasValue)
            {
                this.Engine.SetValue("pPAUSCH", value.Pausch);
            }
            else
            {
                this.Engine.SetValue("pPAUSCH", DBNull.Value);
            }
            if (value.Lackpauschal.HasValue)
            {
                this.Engine.SetValue("pLACKPAUSCHAL", value.Lackpauschal);
            }
            else
            {
                this.Engine.SetValue("pLACKPAUSCHAL", DBNull.Value);
            }
            // The two foreign ids are nullable as well, so a part with no Reparaturart_id or
            // Lackart_id is stored with NULL in that column.
            if (value.Reparaturart_id.HasValue)
            {
                this.Engine.SetValue("pREPARATURART_ID", value.Reparaturart_id);
            }
            else
            {
                this.Engine.SetValue("pREPARATURART_ID", DBNull.Value);
            }
            if (value.Lackart_id.HasValue)
            {
                this.Engine.SetValue("pLACKART_ID", value.Lackart_id);
            }
            else
            {
                this.Engine.SetValue("pLACKART_ID", DBNull.Value);
            }
            // These two numbers are strings and are bound as they are after the cut to 25 and 17
            // characters.
            this.Engine.SetValue("pERSATZTEILNUMMER", value.Ersatzteilnummer);
            this.Engine.SetValue("pARBEITSPOSNUMMER", value.Arbeitsposnummer);
            if (value.Anzahl.HasValue)
            {
                this.Engine.SetValue("pANZAHL", value.Anzahl);
            }
            else
            {
                this.Engine.SetValue("pANZAHL", DBNull.Value);
            }
            // Einzelpreis is the last bound parameter. A new nullable column needs the same
            // HasValue branch so an empty value reaches the database as NULL.
            if (value.Einzelpreis.HasValue)
            {
                this.Engine.SetValue("pEINZELPREIS", value.Einzelpreis);
            }
            else
            {
                this.Engine.SetValue("pEINZELPREIS", DBNull.Value);
            }
        }

        #endregion private methods
    }
}
