/*
 * Stores payments booked against an invoice in T_RG_ZE. Load returns one invoice's payments with
 * the highest ID first. OnValidate rejects a null or self-invalid object and sets ErrorText.
 * Insert and update send every column, including the ID supplied by the caller, through the shared
 * SetSqlParameters, while delete binds only the ID. Each write clears the engine's parameters,
 * binds values, sets CommandText and executes, in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    public class RechnungsZahlungDataAccess : DataAccessBase<RechnungsZahlungData>
    {
        public RechnungsZahlungDataAccess(DatabaseEngine engine)
            : base( engine )
        {
        }


        #region Public Methods
        public List<RechnungsZahlungData> Load( int rechnungId )
        {
            List<RechnungsZahlungData> daten;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "select " );
            sb.AppendLine( "	ID, " );
            sb.AppendLine( "	RG_ID, " );
            sb.AppendLine( "	DATUM_ZE, " );
            sb.AppendLine( "	BETRAG, " );
            sb.AppendLine( "	KONTO_ID, " );
            sb.AppendLine( "	ADR_ART_ID, " );
            sb.AppendLine( "	USER_ID, " );
            sb.AppendLine( "	REST, " );
            sb.AppendLine( "	UNEINBRINGBAR, " );
            sb.AppendLine( "	MEMO, " );
            sb.AppendLine( "	BELEGNR " );
            sb.AppendLine( "from T_RG_ZE " );
            // This placeholder has no trailing space, but the line break from AppendLine keeps it
            // apart from ORDER BY.
            sb.AppendLine( "where RG_ID = :pRG_ID" );
            // Descending ID order lists the highest-numbered payment first, for example IDs 12, 9,
            // 4.
            sb.AppendLine( "order by ID desc " );

            Engine.ClearParameters();
            Engine.AddParameter( "pRG_ID", rechnungId );

            daten = Engine.ExecuteQuery<RechnungsZahlungData>(sb.ToString());
            // Unlike some other loaders, this one does not replace a null result with an empty
            // list.
            return daten;
        }
        #endregion Public Methods

        #region Protected Methods
        protected override bool OnValidate(RechnungsZahlungData value)
        {
            // A null payment gets a fixed message here instead of reaching value.Validate, which
            // would throw on null.
            if ( value == null )
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string msg;
            if ( value.Validate( out msg ) == false )
            {
                ErrorText = msg;
                return false;
            }

            return true;
        }

        protected override void OnInsert(RechnungsZahlungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("insert into T_RG_ZE ( ");
            // ID is inserted explicitly, so the object has to carry its key before the insert;
            // this statement does not leave key assignment to the table.
            sb.Append("ID, ");
            sb.Append("RG_ID, ");
            sb.Append("DATUM_ZE, ");
            sb.Append("BETRAG, ");
            sb.Append("KONTO_ID, ");
            sb.Append("ADR_ART_ID, ");
            sb.Append("USER_ID, ");
            sb.Append("REST, ");
            sb.Append("UNEINBRINGBAR, ");
            sb.Append("MEMO, ");
            sb.Append("BELEGNR ");
            sb.AppendLine(") values ( ");
            sb.Append(":pID, ");
            sb.Append(":pRG_ID, ");
            sb.Append(":pDATUM_ZE, ");
            sb.Append(":pBETRAG, ");
            sb.Append(":pKONTO_ID, ");
            sb.Append(":pADR_ART_ID, ");
            sb.Append(":pUSER_ID, ");
            sb.Append(":pREST, ");
            sb.Append(":pUNEINBRINGBAR, ");
            sb.Append(":pMEMO, ");
            sb.Append(":pBELEGNR ");
            sb.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters( value );

            CommandText = sb.ToString();

            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(RechnungsZahlungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "update T_RG_ZE " );
            sb.AppendLine( "set " );
            sb.AppendLine( "	RG_ID = :pRG_ID, " );
            sb.AppendLine( "	DATUM_ZE = :pDATUM_ZE, " );
            sb.AppendLine( "	BETRAG = :pBETRAG, " );
            sb.AppendLine( "	KONTO_ID = :pKONTO_ID, " );
            sb.AppendLine( "	ADR_ART_ID = :pADR_ART_ID, " );
            sb.AppendLine( "	USER_ID = :pUSER_ID, " );
            sb.AppendLine( "	REST = :pREST, " );
            sb.AppendLine( "	UNEINBRINGBAR = :pUNEINBRINGBAR, " );
            sb.AppendLine( "	MEMO = :pMEMO, " );
            sb.AppendLine( "	BELEGNR = :pBELEGNR " );
            // Every column except ID is overwritten from the object. An object that was loaded,
            // partly changed and saved therefore replaces the whole row.
            sb.AppendLine( "where   ID = :pID " );

            Engine.ClearParameters();
            SetSqlParameters( value );

            CommandText = sb.ToString();

            Engine.ExecuteNonQuery();
        }

        protected override void OnDelete(RechnungsZahlungData value)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine( "delete from T_RG_ZE " );
            sb.AppendLine( "where   ID = :pID " );

            Engine.ClearParameters();
            // Only the ID is bound; all other fields of the object are ignored.
            Engine.SetValue<int>( "pID", value.Id );

            CommandText = sb.ToString();

            Engine.ExecuteNonQuery();
        }


        private void SetSqlParameters(RechnungsZahlungData value)
        {
            // pID is bound for both insert and update, and the update uses it only in its WHERE
            // clause.
            Engine.SetValue<int>( "pID", value.Id );
            Engine.SetValue<int>( "pRG_ID", value.Rg_id );
            // Date, amount and rest are nullable and are passed to SetValue as nullable types.
            // Uneinbringbar is a plain decimal, so it always carries a value.
            Engine.SetValue<DateTime?>( "pDATUM_ZE", value.Datum_ze );
            Engine.SetValue<decimal?>( "pBETRAG", value.Betrag );
            Engine.SetValue<int>( "pKONTO_ID", value.Konto_id );
            Engine.SetValue<int>( "pADR_ART_ID", value.Adr_art_id );
            Engine.SetValue<int>( "pUSER_ID", value.User_id );
            Engine.SetValue<decimal?>( "pREST", value.Rest );
            Engine.SetValue<decimal>( "pUNEINBRINGBAR", value.Uneinbringbar );
            Engine.SetValue<string>( "pMEMO", value.Memo );
            Engine.SetValue<string>( "pBELEGNR", value.Belegnr );
        }
        #endregion Protected Methods
    }
}
