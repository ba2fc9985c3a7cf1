/*
 * Reads one row of SSHBEREIT1, selected by its GNR value, into an SshBereit1Data. Load builds a
 * SELECT over a long fixed column list, binds the number as pGNR, and returns the first row or a
 * new empty object. The delete, insert, update and validate hooks all throw NotSupportedException,
 * so this class is read-only.
 */
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;
using System;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    public class SshBereit1DataAccess : DataAccessBase<SshBereit1Data>
    {
        public SshBereit1DataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        /// <summary>
        /// The GNR value arrives as a string and is sent as the bound parameter pGNR, not as part
        /// of the SQL text.
        /// </summary>
        public SshBereit1Data Load(string gutachtenNr)
        {
            StringBuilder stmtQuery = new StringBuilder();

            // Append, not AppendLine, so the first column shares a line with select; the tab in
            // front of GNR keeps the keyword and the column name apart.
            stmtQuery.Append("select ");

            // Every column line ends in a comma except the last one, TRFREIGABE. A column added in
            // the middle needs its own comma, and one added at the end needs a comma on the line
            // before it. Only columns named in this list can bring values into the returned
            // SshBereit1Data.
            stmtQuery.AppendLine("\tGNR, ");
            stmtQuery.AppendLine("\tPNR, ");
            stmtQuery.AppendLine("\tINTERN, ");
            // VUNR and VUGSNR begin the VU-prefixed columns, which go on with VUNAME and with the
            // run from VUHONO to VUBOERSE further down.
            stmtQuery.AppendLine("\tVUNR, ");
            stmtQuery.AppendLine("\tVUGSNR, ");
            stmtQuery.AppendLine("\tGDATUM, ");
            stmtQuery.AppendLine("\tSCART, ");
            stmtQuery.AppendLine("\tSSHERW, ");
            stmtQuery.AppendLine("\tUKZ, ");
            stmtQuery.AppendLine("\tUKZERW, ");
            stmtQuery.AppendLine("\tVERSNR, ");
            stmtQuery.AppendLine("\tSCHADNR, ");
            stmtQuery.AppendLine("\tEUROKZ, ");
            // KNETTO/KBRUTTO and GNETTO/GBRUTTO come as NETTO/BRUTTO pairs that share a prefix,
            // followed by MWSTPROZ.
            stmtQuery.AppendLine("\tKNETTO, ");
            stmtQuery.AppendLine("\tKBRUTTO, ");
            stmtQuery.AppendLine("\tGNETTO, ");
            stmtQuery.AppendLine("\tGBRUTTO, ");
            stmtQuery.AppendLine("\tMWSTPROZ, ");
            stmtQuery.AppendLine("\tKLOHN, ");
            stmtQuery.AppendLine("\tKLACK, ");
            stmtQuery.AppendLine("\tKERSATZ, ");
            stmtQuery.AppendLine("\tKNEBEN, ");
            stmtQuery.AppendLine("\tRDAUER, ");
            stmtQuery.AppendLine("\tABZUG, ");
            stmtQuery.AppendLine("\tMWERT, ");
            stmtQuery.AppendLine("\tNWERT, ");
            stmtQuery.AppendLine("\tWWERT, ");
            stmtQuery.AppendLine("\tRWERT, ");
            stmtQuery.AppendLine("\tBAUJAHR, ");
            stmtQuery.AppendLine("\tERSTZUL, ");
            stmtQuery.AppendLine("\tZULASS, ");
            stmtQuery.AppendLine("\tHU, ");
            stmtQuery.AppendLine("\tAU, ");
            stmtQuery.AppendLine("\tHAND, ");
            stmtQuery.AppendLine("\tTACHO, ");
            stmtQuery.AppendLine("\tTACHOSTAND, ");
            // LEISTUNG and LEISTUNG1 are two separate columns, and both are read.
            stmtQuery.AppendLine("\tLEISTUNG, ");
            stmtQuery.AppendLine("\tLEISTUNG1, ");
            stmtQuery.AppendLine("\tHUBRAUM, ");
            stmtQuery.AppendLine("\tFNR, ");
            stmtQuery.AppendLine("\tFKZ, ");
            stmtQuery.AppendLine("\tFARBE, ");
            // From here the list holds address blocks that share one suffix order: ANREDE, TITEL,
            // NAME1, NAME2, NAME3, STRASSE, PLZ, AKZ, ORT. The M block starts here, and the VN and
            // AN blocks follow directly, with nine columns each.
            stmtQuery.AppendLine("\tMANREDE, ");
            stmtQuery.AppendLine("\tMTITEL, ");
            stmtQuery.AppendLine("\tMNAME1, ");
            stmtQuery.AppendLine("\tMNAME2, ");
            stmtQuery.AppendLine("\tMNAME3, ");
            stmtQuery.AppendLine("\tMSTRASSE, ");
            stmtQuery.AppendLine("\tMPLZ, ");
            stmtQuery.AppendLine("\tMAKZ, ");
            stmtQuery.AppendLine("\tMORT, ");
            stmtQuery.AppendLine("\tVNANREDE, ");
            stmtQuery.AppendLine("\tVNTITEL, ");
            stmtQuery.AppendLine("\tVNNAME1, ");
            stmtQuery.AppendLine("\tVNNAME2, ");
            stmtQuery.AppendLine("\tVNNAME3, ");
            stmtQuery.AppendLine("\tVNSTRASSE, ");
            stmtQuery.AppendLine("\tVNPLZ, ");
            stmtQuery.AppendLine("\tVNAKZ, ");
            stmtQuery.AppendLine("\tVNORT, ");
            stmtQuery.AppendLine("\tANANREDE, ");
            stmtQuery.AppendLine("\tANTITEL, ");
            stmtQuery.AppendLine("\tANNAME1, ");
            stmtQuery.AppendLine("\tANNAME2, ");
            stmtQuery.AppendLine("\tANNAME3, ");
            stmtQuery.AppendLine("\tANSTRASSE, ");
            stmtQuery.AppendLine("\tANPLZ, ");
            stmtQuery.AppendLine("\tANAKZ, ");
            stmtQuery.AppendLine("\tANORT, ");
            // SCORT and SCDATUM stand apart from SCART, which sits near the top of the list.
            stmtQuery.AppendLine("\tSCORT, ");
            stmtQuery.AppendLine("\tSCDATUM, ");
            stmtQuery.AppendLine("\tBERICHT, ");
            stmtQuery.AppendLine("\tUBER, ");
            stmtQuery.AppendLine("\tBETREFF, ");
            stmtQuery.AppendLine("\tKATEGO, ");
            stmtQuery.AppendLine("\tAUFTRAGV, ");
            // ANZBILD is the first ANZ-prefixed column. ANZKM, ANZRADIEN, ANZSTUNDEN, ANZRWB,
            // ANZRWBPDF and ANZSTUNDENDEC appear further down, not next to it.
            stmtQuery.AppendLine("\tANZBILD, ");
            stmtQuery.AppendLine("\tDRIVE, ");
            stmtQuery.AppendLine("\tINTVERSNR, ");
            stmtQuery.AppendLine("\tINTSCHADNR, ");
            stmtQuery.AppendLine("\tHERKUNFT, ");
            // REZEICHEN to REEDV form a run of RE-prefixed columns, with ANZKM among them.
            // REKONTO, REBLZ and a full RE address block come after the BS block.
            stmtQuery.AppendLine("\tREZEICHEN, ");
            stmtQuery.AppendLine("\tREDATUM, ");
            stmtQuery.AppendLine("\tRELEISTUNG, ");
            stmtQuery.AppendLine("\tRENETTO, ");
            stmtQuery.AppendLine("\tREBRUTTO, ");
            stmtQuery.AppendLine("\tREBEARB, ");
            stmtQuery.AppendLine("\tREKM, ");
            stmtQuery.AppendLine("\tANZKM, ");
            stmtQuery.AppendLine("\tREBUERO, ");
            stmtQuery.AppendLine("\tREBILD, ");
            stmtQuery.AppendLine("\tRESONST, ");
            stmtQuery.AppendLine("\tREEDV, ");
            // The BS block has only the STRASSE, PLZ, AKZ and ORT address suffixes, plus BSDATUM.
            stmtQuery.AppendLine("\tBSSTRASSE, ");
            stmtQuery.AppendLine("\tBSPLZ, ");
            stmtQuery.AppendLine("\tBSAKZ, ");
            stmtQuery.AppendLine("\tBSORT, ");
            stmtQuery.AppendLine("\tBSDATUM, ");
            stmtQuery.AppendLine("\tREKONTO, ");
            stmtQuery.AppendLine("\tREBLZ, ");
            // REANREDE to REORT is the fourth block with all nine suffixes, in the same order as
            // the M, VN and AN blocks.
            stmtQuery.AppendLine("\tREANREDE, ");
            stmtQuery.AppendLine("\tRETITEL, ");
            stmtQuery.AppendLine("\tRENAME1, ");
            stmtQuery.AppendLine("\tRENAME2, ");
            stmtQuery.AppendLine("\tRENAME3, ");
            stmtQuery.AppendLine("\tRESTRASSE, ");
            stmtQuery.AppendLine("\tREPLZ, ");
            stmtQuery.AppendLine("\tREAKZ, ");
            stmtQuery.AppendLine("\tREORT, ");
            stmtQuery.AppendLine("\tAUFTRAGNR, ");
            stmtQuery.AppendLine("\tAUFTRAGSN, ");
            stmtQuery.AppendLine("\tSTORNO, ");
            stmtQuery.AppendLine("\tADATUM, ");
            stmtQuery.AppendLine("\tERLEDIGORT, ");
            stmtQuery.AppendLine("\tWNETTO, ");
            stmtQuery.AppendLine("\tBEURTEILUNG, ");
            stmtQuery.AppendLine("\tAUFFIND, ");
            // SCHECK stands alone here; the run from SCHECKNMR to SCHECKSUMME comes a few lines
            // further down.
            stmtQuery.AppendLine("\tSCHECK, ");
            stmtQuery.AppendLine("\tKVNETTO, ");
            stmtQuery.AppendLine("\tKVERSATZ, ");
            stmtQuery.AppendLine("\tSSHGUTACHTENTYP, ");
            stmtQuery.AppendLine("\tKVFESTSTELL, ");
            stmtQuery.AppendLine("\tKVVERANLASS, ");
            stmtQuery.AppendLine("\tDIENSTFZG, ");
            // Seventeen columns share the SCHECK prefix in this run, from SCHECKNMR to
            // SCHECKSUMME.
            stmtQuery.AppendLine("\tSCHECKNMR, ");
            stmtQuery.AppendLine("\tSCHECKBET, ");
            stmtQuery.AppendLine("\tSCHECKDAT, ");
            stmtQuery.AppendLine("\tSCHECKCOD, ");
            stmtQuery.AppendLine("\tSCHECKREPKO, ");
            stmtQuery.AppendLine("\tSCHECKMWERT, ");
            stmtQuery.AppendLine("\tSCHECKWWERT, ");
            stmtQuery.AppendLine("\tSCHECKRWERT, ");
            stmtQuery.AppendLine("\tSCHECKNAUSF, ");
            stmtQuery.AppendLine("\tSCHECKKPAUS, ");
            stmtQuery.AppendLine("\tSCHECKABSCH, ");
            stmtQuery.AppendLine("\tSCHECKANMEL, ");
            stmtQuery.AppendLine("\tSCHECKVORAN, ");
            stmtQuery.AppendLine("\tSCHECKUMBAU, ");
            stmtQuery.AppendLine("\tSCHECKSONST, ");
            stmtQuery.AppendLine("\tSCHECKSELBS, ");
            stmtQuery.AppendLine("\tSCHECKSUMME, ");
            stmtQuery.AppendLine("\tWDAUER, ");
            stmtQuery.AppendLine("\tGEVO, ");
            stmtQuery.AppendLine("\tAUFTRAGART, ");
            stmtQuery.AppendLine("\tSONDERGUTACHTEN, ");
            stmtQuery.AppendLine("\tFIKTIVEABRECHNUNG, ");
            stmtQuery.AppendLine("\tANZRADIEN, ");
            stmtQuery.AppendLine("\tANZSTUNDEN, ");
            stmtQuery.AppendLine("\tANZRWB, ");
            stmtQuery.AppendLine("\tLACKART, ");
            // The Z block is the fifth full address block, again ANREDE through ORT in the same
            // nine-suffix order.
            stmtQuery.AppendLine("\tZANREDE, ");
            stmtQuery.AppendLine("\tZTITEL, ");
            stmtQuery.AppendLine("\tZNAME1, ");
            stmtQuery.AppendLine("\tZNAME2, ");
            stmtQuery.AppendLine("\tZNAME3, ");
            stmtQuery.AppendLine("\tZSTRASSE, ");
            stmtQuery.AppendLine("\tZPLZ, ");
            stmtQuery.AppendLine("\tZAKZ, ");
            stmtQuery.AppendLine("\tZORT, ");
            stmtQuery.AppendLine("\tVUNAME, ");
            stmtQuery.AppendLine("\tFART, ");
            stmtQuery.AppendLine("\tVUHONO, ");
            stmtQuery.AppendLine("\tVUKM, ");
            stmtQuery.AppendLine("\tVUZEIT, ");
            stmtQuery.AppendLine("\tVUFOTO, ");
            stmtQuery.AppendLine("\tVUCDC, ");
            stmtQuery.AppendLine("\tVUSONST, ");
            stmtQuery.AppendLine("\tVUBOERSE, ");
            // The RF block has no ANREDE and no TITEL and starts at NAME1, so it carries seven of
            // the nine address suffixes.
            stmtQuery.AppendLine("\tRFNAME1, ");
            stmtQuery.AppendLine("\tRFNAME2, ");
            stmtQuery.AppendLine("\tRFNAME3, ");
            stmtQuery.AppendLine("\tRFSTRASSE, ");
            stmtQuery.AppendLine("\tRFPLZ, ");
            stmtQuery.AppendLine("\tRFAKZ, ");
            stmtQuery.AppendLine("\tRFORT, ");
            stmtQuery.AppendLine("\tHSN, ");
            stmtQuery.AppendLine("\tTSN, ");
            stmtQuery.AppendLine("\tREFREMD, ");
            stmtQuery.AppendLine("\tINTSCHOEHE, ");
            stmtQuery.AppendLine("\tINTLEG, ");
            // SSHGNR is a column separate from GNR, which is the one the WHERE clause filters on.
            stmtQuery.AppendLine("\tSSHGNR, ");
            stmtQuery.AppendLine("\tSOFTWAREVERSION, ");
            stmtQuery.AppendLine("\tFILIALNR, ");
            // The KOMM columns come as TYP/NUMMER pairs, index 1 then 2, first for the VN prefix
            // and then for AN. VNKFZLKZ and ANKFZLKZ below keep the same VN-then-AN order.
            stmtQuery.AppendLine("\tVNKOMMTYP1, ");
            stmtQuery.AppendLine("\tVNKOMMNUMMER1, ");
            stmtQuery.AppendLine("\tVNKOMMTYP2, ");
            stmtQuery.AppendLine("\tVNKOMMNUMMER2, ");
            stmtQuery.AppendLine("\tANKOMMTYP1, ");
            stmtQuery.AppendLine("\tANKOMMNUMMER1, ");
            stmtQuery.AppendLine("\tANKOMMTYP2, ");
            stmtQuery.AppendLine("\tANKOMMNUMMER2, ");
            stmtQuery.AppendLine("\tVORSTEUERABZUGBERECHTIGT, ");
            stmtQuery.AppendLine("\tSCHADENSPARTE, ");
            stmtQuery.AppendLine("\tSCHADENART, ");
            stmtQuery.AppendLine("\tVNKFZLKZ, ");
            stmtQuery.AppendLine("\tANKFZLKZ, ");
            stmtQuery.AppendLine("\tFREIGABE, ");
            stmtQuery.AppendLine("\tVOLLST, ");
            stmtQuery.AppendLine("\tDECKBLATT, ");
            // GU_ID is also the name of the key column of T_CHECK_GU in CheckGutachtenDataAccess.
            stmtQuery.AppendLine("\tGU_ID, ");
            stmtQuery.AppendLine("\tMEMAIL, ");
            stmtQuery.AppendLine("\tAKTENLAGE, ");
            stmtQuery.AppendLine("\tREPAUFTRAG, ");
            stmtQuery.AppendLine("\tMARKENWS, ");
            stmtQuery.AppendLine("\tGAEMPFEMAIL, ");
            stmtQuery.AppendLine("\tBESTEUERUNGSART, ");
            stmtQuery.AppendLine("\tFFABRIKAT, ");
            stmtQuery.AppendLine("\tFTYP, ");
            stmtQuery.AppendLine("\tRWBERGEBNISSE, ");
            stmtQuery.AppendLine("\tWERKSTATTID, ");
            stmtQuery.AppendLine("\tSSHLEISTE, ");
            stmtQuery.AppendLine("\tANZRWBPDF, ");
            stmtQuery.AppendLine("\tANZSTUNDENDEC, ");
            stmtQuery.AppendLine("\tRWBEINSTELLDATUM, ");
            stmtQuery.AppendLine("\tCONTACTDATE, ");
            stmtQuery.AppendLine("\tREPLACEMENTTIMEMIN, ");
            stmtQuery.AppendLine("\tREPAIRTIMEMIN, ");
            // IBAN and BIC also appear as columns of T_KONTO, which BankkontoDataAccess reads.
            stmtQuery.AppendLine("\tIBAN, ");
            stmtQuery.AppendLine("\tBIC, ");
            stmtQuery.AppendLine("\tREASONOFREPAIRCHECK, ");
            // The CALCULATION and EXPERT runs share six suffixes in the same order:
            // CARBODYREPAIRCOSTS, SPAREPARTSCOSTS, DISCOUNT, PAINTINGCOSTS, ADDITIONALCOSTS,
            // TOTALCOSTS. CALCULATION adds BILLNUMBER in front of them.
            stmtQuery.AppendLine("\tCALCULATIONBILLNUMBER, ");
            stmtQuery.AppendLine("\tCALCULATIONCARBODYREPAIRCOSTS, ");
            stmtQuery.AppendLine("\tCALCULATIONSPAREPARTSCOSTS, ");
            stmtQuery.AppendLine("\tCALCULATIONDISCOUNT, ");
            stmtQuery.AppendLine("\tCALCULATIONPAINTINGCOSTS, ");
            stmtQuery.AppendLine("\tCALCULATIONADDITIONALCOSTS, ");
            stmtQuery.AppendLine("\tCALCULATIONTOTALCOSTS, ");
            stmtQuery.AppendLine("\tEXPERTCARBODYREPAIRCOSTS, ");
            stmtQuery.AppendLine("\tEXPERTSPAREPARTSCOSTS, ");
            stmtQuery.AppendLine("\tEXPERTDISCOUNT, ");
            stmtQuery.AppendLine("\tEXPERTPAINTINGCOSTS, ");
            stmtQuery.AppendLine("\tEXPERTADDITIONALCOSTS, ");
            stmtQuery.AppendLine("\tEXPERTTOTALCOSTS, ");
            stmtQuery.AppendLine("\tREPAIRSTARTDATE, ");
            // TEMPORARYREPAIRSCOSTS and MODIFICATIONCOSTS each come as NET/GROSS pairs.
            stmtQuery.AppendLine("\tTEMPORARYREPAIRSCOSTSNET, ");
            stmtQuery.AppendLine("\tTEMPORARYREPAIRSCOSTSGROSS, ");
            stmtQuery.AppendLine("\tDEDUCTIONSPAREPARTS, ");
            stmtQuery.AppendLine("\tMODIFICATIONCOSTSNET, ");
            stmtQuery.AppendLine("\tMODIFICATIONCOSTSGROSS, ");
            stmtQuery.AppendLine("\tEXISTSDECLARATIONOFTRANSFER, ");
            stmtQuery.AppendLine("\tREPLACEMENTVALUEVATPERCENTAGE, ");
            stmtQuery.AppendLine("\tRISKCODE, ");
            stmtQuery.AppendLine("\tSALVAGEVALUEGROSS, ");
            stmtQuery.AppendLine("\tREGULIERUNG, ");
            // TRFREIGABE closes the list and must stay without a trailing comma, since the FROM
            // clause follows it directly.
            stmtQuery.AppendLine("\tTRFREIGABE ");

            // AppendLine after the last column and after the table name puts FROM and WHERE on
            // lines of their own, so they never run into the neighbouring words.
            stmtQuery.AppendLine("from    SSHBEREIT1 ");

            // GNR is both the filter column and the first selected column. The name pGNR here must
            // match the name given to AddParameter below.
            stmtQuery.AppendLine("where \tGNR = :pGNR");

            // Parameters are cleared before pGNR is added, so only this one is bound when the
            // query runs.
            Engine.ClearParameters();
            Engine.AddParameter("pGNR", gutachtenNr);

            var result = Engine.ExecuteQuery<SshBereit1Data>(stmtQuery.ToString());

            // If several rows share the GNR, FirstOrDefault keeps the first one that ExecuteQuery
            // returns and drops the rest. With no row, a new SshBereit1Data takes its place, so
            // the caller never receives null and has to recognise the empty object by its values.
            return result.FirstOrDefault() ?? new SshBereit1Data();
        }

        protected override void OnDelete(SshBereit1Data value)
        {
            throw new NotSupportedException();
        }

        protected override void OnInsert(SshBereit1Data value)
        {
            throw new NotSupportedException();
        }

        protected override void OnUpdate(SshBereit1Data value)
        {
            throw new NotSupportedException();
        }

        protected override bool OnValidate(SshBereit1Data value)
        {
            throw new NotSupportedException();
        }
    }
}
