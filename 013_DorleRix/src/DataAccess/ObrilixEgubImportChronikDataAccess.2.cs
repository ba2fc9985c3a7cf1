/*
 * Writes entries of an import log to T_EGUB_IMPORTCHRONIK through protected validation, insert and
 * update overrides. Both write paths clear the engine's parameters, bind all thirteen values
 * through SetSqlParameters, set CommandText and then execute, so insert and update share one
 * parameter set. A row is identified by ID: the insert writes it explicitly, and the update uses
 * it only in its WHERE clause.
 */
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Datenzugrifffunktionen für die Datenbanktabelle
    /// ObrilixEgubImportChronik
    /// </summary>
    public class ObrilixEgubImportChronikDataAccess : DataAccessBase<ObrilixEgubImportChronikData>
    {
        #region Konstruktoren

        public ObrilixEgubImportChronikDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #endregion

        #region protected Funktionen

        /// <summary>
        /// Null is rejected with a fixed message. Otherwise the data object's own Validate decides,
        /// and its error text is kept in ErrorText.
        /// </summary>
        protected override bool OnValidate(ObrilixEgubImportChronikData value)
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

        protected override void OnInsert(ObrilixEgubImportChronikData value)
        {
            var commandText1 = new StringBuilder();
            ////
            commandText1.AppendLine("insert into T_EGUB_IMPORTCHRONIK ( ");
            // ID is inserted from value.Id rather than produced by the statement, so the row gets
            // whatever value.Id holds.
            commandText1.AppendLine("    ID, ");
            commandText1.AppendLine("    LAUFAM, DATUMVON, DATUMBIS, BUERONR, MAHNCODE_ID, ARTIKEL_ID, VORGANGSART_ID, KONTO_ID, ");
            commandText1.AppendLine("    DATEINAME, ERRORCODE, ERRORTEXT, PROTOKOLLTEXT ");
            commandText1.AppendLine(") values ( ");
            // The placeholders follow the column list above position by position.
            commandText1.AppendLine("    :pID, ");
            commandText1.AppendLine("    :pLAUFAM, :pDATUMVON, :pDATUMBIS, :pBUERONR, :pMAHNCODE_ID, :pARTIKEL_ID, :pVORGANGSART_ID, :pKONTO_ID, ");
            commandText1.AppendLine("    :pDATEINAME, :pERRORCODE, :pERRORTEXT, :pPROTOKOLLTEXT ");
            commandText1.AppendLine(") ");
            
            ////
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = commandText1.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every column except ID in the row whose ID equals value.Id; with no such row,
        /// the statement changes nothing.
        /// </summary>
        protected override void OnUpdate(ObrilixEgubImportChronikData value)
        {
            var commandText1 = new StringBuilder();
            ////
            commandText1.AppendLine("update T_EGUB_IMPORTCHRONIK ");
            commandText1.AppendLine("set ");
            commandText1.AppendLine("	LAUFAM = :pLAUFAM, ");
            commandText1.AppendLine("	DATUMVON = :pDATUMVON, ");
            commandText1.AppendLine("	DATUMBIS = :pDATUMBIS, ");
            commandText1.AppendLine("	BUERONR = :pBUERONR, ");
            commandText1.AppendLine("	MAHNCODE_ID = :pMAHNCODE_ID, ");
            commandText1.AppendLine("	ARTIKEL_ID = :pARTIKEL_ID, ");
            commandText1.AppendLine("	VORGANGSART_ID = :pVORGANGSART_ID, ");
            commandText1.AppendLine("	KONTO_ID = :pKONTO_ID, ");
            commandText1.AppendLine("	DATEINAME = :pDATEINAME, ");
            commandText1.AppendLine("	ERRORCODE = :pERRORCODE, ");
            commandText1.AppendLine("	ERRORTEXT = :pERRORTEXT, ");
            commandText1.AppendLine("	PROTOKOLLTEXT = :pPROTOKOLLTEXT ");
            commandText1.AppendLine("where   ID = :pID ");
            ////
            Engine.ClearParameters();
            SetSqlParameters(value);
            CommandText = commandText1.ToString();
            Engine.ExecuteNonQuery();
        }

        #endregion

        #region privat Funktionen

        /// <summary>
        /// Serves both OnInsert and OnUpdate. Both statements use all thirteen placeholders, so
        /// every name here must match a :p placeholder in each.
        /// </summary>
        private void SetSqlParameters(ObrilixEgubImportChronikData value)
        {
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pLAUFAM", value.Laufam);
            Engine.SetValue("pDATUMVON", value.Datumvon);
            Engine.SetValue("pDATUMBIS", value.Datumbis);
            Engine.SetValue("pBUERONR", value.Bueronr);
            Engine.SetValue("pMAHNCODE_ID", value.Mahncode_id);
            Engine.SetValue("pARTIKEL_ID", value.Artikel_id);
            Engine.SetValue("pVORGANGSART_ID", value.Vorgangsart_id);
            Engine.SetValue("pKONTO_ID", value.Konto_id);
            Engine.SetValue("pDATEINAME", value.Dateiname);
            // The record's ErrorCode, ErrorText and ProtokollText fill ERRORCODE, ERRORTEXT and
            // PROTOKOLLTEXT. This ErrorText is the data object's property, not the ErrorText set
            // in OnValidate.
            Engine.SetValue("pERRORCODE", value.ErrorCode);
            Engine.SetValue("pERRORTEXT", value.ErrorText);
            Engine.SetValue("pPROTOKOLLTEXT", value.ProtokollText);
        }

        #endregion
    }
}
