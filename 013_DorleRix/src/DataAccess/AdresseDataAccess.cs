/*
 * Reads a single address row from T_ADR by its ID, using the DatabaseEngine handed to the
 * constructor and shared through the base class. Load builds the SELECT text, resets the engine's
 * parameters, binds the ID and returns the first matching row. The class only reads: its validate,
 * insert, update and delete hooks each throw NotSupportedException, so any write path that reaches
 * them through the base class fails.
 */
using System;
using System.Linq;
using System.Text;
using DorleRix.Data;
using DorleRix.Basis;
using Gupta.SQLBase.Data;

namespace DorleRix.DataAccess
{
    public class AdresseDataAccess : DataAccessBase<AdresseData>
    {
        #region Constructors
        public AdresseDataAccess(DatabaseEngine engine)
            : base(engine)
        { }
        #endregion

        #region public methods
        #region Load
        /// <summary>
        /// Returns the row whose ID equals adresseId. FirstOrDefault yields the first result, or
        /// the type's default when no row matches, so callers must handle a missing address.
        /// </summary>
        public AdresseData Load(int adresseId)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("	ID, ");
            sb.AppendLine("	SUCHNAME, ");
            sb.AppendLine("	ADR_ART_ID, ");
            sb.AppendLine("	ADR_UART_ID, ");
            sb.AppendLine("	USER_ID, ");
            sb.AppendLine("	RGEIN_ID, ");
            sb.AppendLine("	ART, ");
            sb.AppendLine("	ERSTELLT, ");
            sb.AppendLine("	VUNR_ID, ");
            sb.AppendLine("	ANREDE, ");
            sb.AppendLine("	TITEL, ");
            sb.AppendLine("	NAME1, ");
            sb.AppendLine("	NAME2, ");
            sb.AppendLine("	NAME3, ");
            sb.AppendLine("	STRASSE, ");
            sb.AppendLine("	PLZ, ");
            sb.AppendLine("	AKZ, ");
            sb.AppendLine("	ORT, ");
            sb.AppendLine("	PLZ_PF, ");
            sb.AppendLine("	ORT_PF, ");
            sb.AppendLine("	POSTFACH, ");
            sb.AppendLine("	PF_AKTIV, ");
            sb.AppendLine("	BEMERKUNG, ");
            sb.AppendLine("	BEMERK_POP, ");
            sb.AppendLine("	ANSPRECH, ");
            sb.AppendLine("	MANDANT, ");
            sb.AppendLine("	SAMMELRG, ");
            sb.AppendLine("	TELEFON, ");
            sb.AppendLine("	FAX, ");
            sb.AppendLine("	MOBIL1, ");
            sb.AppendLine("	MOBIL2, ");
            sb.AppendLine("	MAIL, ");
            sb.AppendLine("	MWSTPROZ, ");
            sb.AppendLine("	INTERN, ");
            sb.AppendLine("	MC_REGUL, ");
            sb.AppendLine("	RWA, ");
            sb.AppendLine("	WS_QUAL, ");
            sb.AppendLine("	BEZEICHNUNG, ");
            sb.AppendLine("	USER_ID_AKT, ");
            sb.AppendLine("	DATUM_AKT, ");
            sb.AppendLine("	STIDENTNR, ");
            sb.AppendLine("	LEITWEGID, ");
            sb.AppendLine("	BUCHUNGSREFERENZ, ");
            // The last column carries no trailing comma. When adding a column after it, put a
            // comma here, or the statement will not parse.
            sb.AppendLine("	LIEFERANTENNUMMER ");
            sb.AppendLine("FROM T_ADR ");
            sb.AppendLine("WHERE ID = :nID ");
            // The engine keeps parameters between calls, so they are cleared first. Then nID is
            // bound for the :nID placeholder in the WHERE clause.
            Engine.ClearParameters();
            Engine.AddParameter("nID", adresseId);
            return Engine.ExecuteQuery<AdresseData>(sb.ToString()).FirstOrDefault();
        }
        #endregion
        #endregion

        #region protected methods
        /// <summary>
        /// Validation and the write hooks below are not offered for addresses; each one throws
        /// NotSupportedException.
        /// </summary>
        protected override bool OnValidate(AdresseData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(AdresseData value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(AdresseData value)
        {
            throw new NotSupportedException();
        }


        protected override void OnDelete(AdresseData value)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
