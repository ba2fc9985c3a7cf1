/*
 * Loads insurer records from table T_VUNR, either by the primary key ID or by the value of the
 * NAME column. The lookup by name first fetches only the ID and then calls the key-based load, so
 * a name search costs two queries and returns the same full set of columns. Both paths return a
 * new empty VersicherungData when no row is found, so callers check the contents rather than
 * testing for null.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    public partial class VersicherungDataAccess : DataAccessBase<VersicherungData>
    {
        /// <summary>
        /// Passes the engine to the base class; both loads run their queries through it.
        /// </summary>
        public VersicherungDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        #region Methoden

        #region public

        #region öffentliche Methoden

        /// <summary>
        /// Läd den Datensatz anhand seines Primärschlüssels.
        /// </summary>
        /// <param name="vuNrId">Der Primärschlüssel des Versicherungsdatensatzes.</param>
        /// <returns>Versicherungsdatensatz.</returns>
        public VersicherungData Load(int vuNrId)
        {
            // Selects a fixed list of columns rather than all of them, so a column added to T_VUNR
            // is not loaded until it is named here.
            StringBuilder sqlStr = new StringBuilder();

            sqlStr.AppendLine("SELECT ");
            sqlStr.AppendLine("\tID, ");
            sqlStr.AppendLine("\tNAME, ");
            sqlStr.AppendLine("\tSSH, ");
            sqlStr.AppendLine("\tJPG_E, ");
            sqlStr.AppendLine("\tAN_3C, ");
            sqlStr.AppendLine("\tCDC_GEB, ");
            sqlStr.AppendLine("\tBEZEICHNUNG, ");
            sqlStr.AppendLine("\tSCHADNR, ");
            sqlStr.AppendLine("\tVERSNR, ");
            sqlStr.AppendLine("\tAUFTRAGG, ");
            sqlStr.AppendLine("\tAN_NETZ, ");
            sqlStr.AppendLine("\tSSHRWB, ");
            sqlStr.AppendLine("\tDIFFSTPROZ, ");
            sqlStr.AppendLine("\tSSHRWZ, ");
            sqlStr.AppendLine("\tSSHRWMAX, ");
            sqlStr.AppendLine("\tPROVKOOP, ");
            sqlStr.AppendLine("\tVERSPDF, ");
            sqlStr.AppendLine("\tINFOBLATT, ");
            sqlStr.AppendLine("\tDIFFSTART, ");
            sqlStr.AppendLine("\tMANDANT, ");
            sqlStr.AppendLine("\tDEL, ");
            sqlStr.AppendLine("\tEXTRA, ");
            sqlStr.AppendLine("\tTRGROESSE, ");
            sqlStr.AppendLine("\tVUTARIF, ");
            sqlStr.AppendLine("\tKOOP, ");
            sqlStr.AppendLine("\tAGEDIT, ");
            sqlStr.AppendLine("\tSSHVU_AO, ");
            sqlStr.AppendLine("\tSSHVU_CT, ");
            sqlStr.AppendLine("\tSSHVU_CC, ");
            sqlStr.AppendLine("\tSSHVU_WO, ");
            sqlStr.AppendLine("\tSSHVU_WV, ");
            sqlStr.AppendLine("\tVERRECHSATZ, ");
            sqlStr.AppendLine("\tRW_VUNR, ");
            sqlStr.AppendLine("\tREMYSSH, ");
            sqlStr.AppendLine("\tSSH_REZENTRAL, ");
            sqlStr.AppendLine("\tNAME2, ");
            sqlStr.AppendLine("\tDUAL, ");
            sqlStr.AppendLine("\tFRIST, ");
            sqlStr.AppendLine("\tWERTM, ");
            sqlStr.AppendLine("\tVUGSNR, ");
            sqlStr.AppendLine("\tPLAUSIBEL, ");
            sqlStr.AppendLine("\tTELEGUTA, ");
            sqlStr.AppendLine("\tWM_KASKO, ");
            sqlStr.AppendLine("\tVU_VERSAND, ");
            sqlStr.AppendLine("\tSTATUSMITTEILUNG, ");
            sqlStr.AppendLine("\tRGAUFSSH, ");
            sqlStr.AppendLine("\tKEINDRUCKVU, ");
            sqlStr.AppendLine("\tVU3CID, ");
            sqlStr.AppendLine("\tVU3CKURZNAME, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_ID, ");
            sqlStr.AppendLine("\tVERMARKTUNG_VU_ID, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_SCART, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_ZUSTIMMUNG, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_UNENTSCHLOSSEN, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_ANDRUCK, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_KEININTERESSE, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_ZUSTIMMUNG_PFL, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_UNENTSCHLOSSEN_PFL, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_KEININTERESSE_PFL, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_MAILADRESSE, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_KEINKONTAKT, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_KEINKONTAKT_PFL, ");
            sqlStr.AppendLine("\tSSHVU_ECX, ");
            sqlStr.AppendLine("\tSSHVU_RW40, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_AG_VORGABE, ");
            sqlStr.AppendLine("\tVERMARKTUNG_SSH_AG_VORGABE_PFL ");
            sqlStr.AppendLine("FROM T_VUNR ");
            sqlStr.AppendLine("WHERE ID = :nID ");

            // Clears earlier bindings, then binds the key under nID to match the :nID placeholder.
            Engine.ClearParameters();

            Engine.AddParameter("nID", vuNrId);

            List<VersicherungData> vuNrDataList = new List<VersicherungData>();
            // The list created on the line above is replaced by the query result, which may be
            // null or empty.
            vuNrDataList = Engine.ExecuteQuery<VersicherungData>(sqlStr.ToString());

            if (vuNrDataList != null && vuNrDataList.Count > 0)
            {
                // Only the first row is used; any further rows are ignored.
                return vuNrDataList[0];
            }
            else
            {
                // With no matching row, the caller gets an empty object rather than null.
                return new VersicherungData();
            }
        }

        /// <summary>
        /// Läd den Datensatz anhand des Versicherungsnamens.
        /// </summary>
        /// <param name="vuNr">Der Name der Versicherung.</param>
        /// <returns>Versicherungsdatensatz.</returns>
        public VersicherungData Load(string vuNr)
        {
            // A null or empty name returns an empty record without querying the database.
            if (string.IsNullOrEmpty(vuNr))
                return new VersicherungData();

            StringBuilder sqlStr = new StringBuilder();
            sqlStr.AppendLine("select ID from T_VUNR where NAME = :pNAME ");

            Engine.ClearParameters();

            Engine.AddParameter("pNAME", vuNr);

            // Only the ID is read here. What ExecuteSingleQuery yields for no match or for several
            // matching names depends on the engine; only a value above zero is treated as found.
            int vuNrId = Engine.ExecuteSingleQuery<int>(sqlStr.ToString());

            if(vuNrId > 0)
            {
                // Load(int) clears and rebinds the parameters itself, so the pNAME binding from
                // this lookup does not carry into the second query.
                return Load(vuNrId);
            }
            else
            {
                return new VersicherungData();
            }
        }

        #endregion öffentliche Methoden

        #endregion public

        #endregion Methoden
    }
}
