/*
 * Reads, lists and updates branch rows in T_FILIALE through the DatabaseEngine passed to the
 * constructor. Every statement follows the same order on that engine: clear its parameters, bind
 * the named values, then run the statement, so values bound by an earlier call are not sent with
 * the next one. Load fetches one row by ID and then LoadEmail looks up its MAIL_ID in T_MAIL to
 * fill the e-mail address; Load returns an object even when nothing is found. OnUpdate writes the
 * row back with the values bound by SetSqlParameters, and ResetGuNrForAll sets the GALFD counter
 * on every row at once.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Text;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Data access for FilialeData; insert is not overridden here, only reading, the list query,
    /// the counter reset and the update.
    /// </summary>
    public class FilialeDataAccess : DataAccessBase<FilialeData>
    {
        /// <summary>
        /// The engine is handed to the base class and reached through Engine, and the same instance
        /// is used for every query this class runs.
        /// </summary>
        public FilialeDataAccess(DatabaseEngine engine) : 
            base(engine)
        {
        }

        /// <summary>
        /// lädt die Daten der Filiale mit der übergebenen Id
        /// </summary>
        /// <param name="filialeId">Id der Filiale, die geladen werden soll</param>
        public FilialeData Load(int filialeId)
        {
            // The column list is built line by line with a trailing space or comma on each piece,
            // so that the joined text stays valid SQL; a new column must be added here and, if it
            // is to be saved, also in OnUpdate and SetSqlParameters.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("    ID, NAME, KURZ, ABSENDER1, ABSENDER2, ");
            sb.AppendLine("    NAME1, NAME2, STRASSE, PLZ, LKZ, ORT, FAXNR, TELEFON, ");
            sb.AppendLine("    ZNAME1, ZNAME2, ZSTRASSE, ZPLZ, ZLKZ, ZORT, ");
            sb.AppendLine("    SSHFUSS, SSHKOPF, SSHRECHTS, ");
            sb.AppendLine("    CPFUSS, CPKOPF, CPRECHTS, CPFUSS_F, CPKOPF_F, CPRECHTS_F, ");
            sb.AppendLine("    STNR, STIDENTNR, ZFRIST, ");
            sb.AppendLine("    KONTO1_ID, KONTO2_ID, KONTO3_ID, ");
            sb.AppendLine("    RECH1, RECH2, RECH3, ");
            sb.AppendLine("    SNETZ1, SNETZ2, SNETZ3, ");
            sb.AppendLine("    AOL_ID, CARTV_ID, CARCA_ID, SNETZ_ID, WOM_ID, WINVALUE_ID, CRASHCAR_ID, HUESGES_ID,");
            sb.AppendLine("    SSH, FILIALNR, SSHFUSS_F, SSHKOPF_F, SSHRECHTS_F, SSH_GRAU, ");
            sb.AppendLine("    STR_DRUCK, ");
            sb.AppendLine("    OHNE_DRUCK, OHNE_FUSS, OHNE_RECHTS, ");
            sb.AppendLine("    OHNE_DRUCK_F, OHNE_FUSS_F, OHNE_RECHTS_F, ");
            sb.AppendLine("    SSHOHNE_DRUCK, SSHOHNE_FUSS, SSHOHNE_RECHTS, ");
            sb.AppendLine("    SSHOHNE_DRUCK_F, SSHOHNE_FUSS_F, SSHOHNE_RECHTS_F, ");
            sb.AppendLine("    ZERTIFIKATZEIT, GALFD, DATEV, ");
            sb.AppendLine("    VUNR_ID, VUNR_ADR_ID, ");
            sb.AppendLine("    AUDAKDNR, ");
            sb.AppendLine("    MAIL_ID, MAIL_GA, MAIL_RW, MAIL_SCHR, ");
            sb.AppendLine("    DRUCKSTRASSE, DRSTMANDANT, ");
            sb.AppendLine("    DRUCK_ID, FIRM_ID, ");
            sb.AppendLine("    KFZVS_KDNR, KFZVS_MAIL, ");
            sb.AppendLine("    ANREDE, INAKTIV, SNETZ_PLUS, ");
            sb.AppendLine("    SIXT_NR1, SIXT_NR2, ");
            sb.AppendLine("    USFR, FREMDKOSTEN, RESTWERT24_ID, ECX_ID, RW40_ID ");
            sb.AppendLine("FROM T_FILIALE ");
            // The placeholder here is nID, while the update and the e-mail lookup use pID; the
            // name must match the one passed to AddParameter below.
            sb.AppendLine("WHERE ID = :nID ");

            // Parameters are cleared first because the engine is shared, and the previous call may
            // have left pID or other values bound.
            Engine.ClearParameters();
            Engine.AddParameter("nID", filialeId);

            // Every returned row is mapped onto a FilialeData by the engine; a null result or an
            // empty list both fall through to the empty object at the end.
            var result = Engine.ExecuteQuery<FilialeData>(sb.ToString());
            if (result != null && result.Count > 0)
            {
                // The row is picked again by Id in memory; if no row carries the requested Id,
                // Find yields null, which LoadEmail tolerates and the line after replaces with an
                // empty object.
                var filialeData = result.Find(match => match.Id.Equals(filialeId));

                // Runs after the branch query has finished, because it clears the engine
                // parameters and binds its own pID. Example: branch 5 with MAIL_ID 3 leads to a
                // lookup of T_MAIL ID 3, and its NAME becomes EmailAdresse.
                LoadEmail(filialeData);

                // Callers receive a new FilialeData instead of null when no row matched, so they
                // can read properties without a null check.
                return filialeData ?? new FilialeData();
            }

            // Reached when the query returned null or no rows, for example for an Id that does not
            // exist.
            return new FilialeData();
        }

        /// <summary>
        /// Returns ID and NAME pairs for choosing a branch, built as ShowDataItem objects.
        /// </summary>
        public List<ShowDataItem> GetList()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ID, NAME ");
            sb.AppendLine("FROM T_FILIALE ");
            // Branches flagged INAKTIV are left out of the list, but Load still reads them by Id.
            sb.AppendLine("WHERE INAKTIV = 0 ");
            sb.AppendLine("ORDER BY NAME ");

            // No parameters are needed, but clearing still matters, since leftover bindings from
            // an earlier call would otherwise stay on the engine.
            Engine.ClearParameters();

            // The engine result is returned unchanged, without the null check that Load applies.
            return Engine.ExecuteQuery<ShowDataItem>(sb.ToString());
        }
        /// <summary>
        /// Reset der laufenden Gutachtennummer für alle Filialen
        /// </summary>
        /// <param name="startwert">Startwert für den Reset</param>
        public void ResetGuNrForAll(int startwert)
        {
            // The statement has no WHERE clause, so every branch row gets the same GALFD value.
            // Example: startwert 1000 sets GALFD to 1000 on all branches. A FilialeData loaded
            // before the reset still holds its old GALFD, and OnUpdate writes that value back.
            CommandText = "update T_FILIALE set GALFD = :pGALFD ";

            // Here the value is bound with AddParameter, while OnUpdate uses SetValue.
            Engine.ClearParameters();
            Engine.AddParameter("pGALFD", startwert);
            // ExecuteNonQuery is called without arguments; the statement reaches it only through
            // the CommandText assigned above, so that assignment must come first.
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// E-Mail-Account für Filiale
        /// </summary>
        private void LoadEmail(FilialeData value)
        {
            // Skips the lookup when there is no object or when Mail_id is zero or negative, which
            // leaves EmailAdresse as it was.
            if (value != null && value.Mail_id > 0)
            {
                Engine.ClearParameters();
                Engine.AddParameter("pID", value.Mail_id);

                // Reads only the NAME column of the matching T_MAIL row as a single value.
                string email = Engine.ExecuteSingleQuery("select NAME from T_MAIL where ID = :pID ");
                // An empty or missing name does not overwrite an address that is already set.
                if (!string.IsNullOrEmpty(email))
                {
                    value.EmailAdresse = email;
                }
            }
        }

        /// <summary>
        /// Overrides the base-class update hook and writes one branch row, identified by its ID,
        /// from the values of the passed object.
        /// </summary>
        protected override void OnUpdate(FilialeData value)
        {
            // The SET list names the same columns that Load reads, except ID, which only selects
            // the row in the WHERE clause; EmailAdresse is not written, since it is derived from
            // MAIL_ID on loading. Each :p placeholder must have a SetValue call of the same name
            // in SetSqlParameters.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update T_FILIALE ");
            sb.AppendLine("set ");
            sb.AppendLine("	NAME = :pNAME, ");
            sb.AppendLine("	KURZ = :pKURZ, ");
            sb.AppendLine("	ABSENDER1 = :pABSENDER1, ");
            sb.AppendLine("	ABSENDER2 = :pABSENDER2, ");
            sb.AppendLine("	NAME1 = :pNAME1, ");
            sb.AppendLine("	NAME2 = :pNAME2, ");
            sb.AppendLine("	STRASSE = :pSTRASSE, ");
            sb.AppendLine("	PLZ = :pPLZ, ");
            sb.AppendLine("	LKZ = :pLKZ, ");
            sb.AppendLine("	ORT = :pORT, ");
            sb.AppendLine("	ZNAME1 = :pZNAME1, ");
            sb.AppendLine("	ZNAME2 = :pZNAME2, ");
            sb.AppendLine("	ZSTRASSE = :pZSTRASSE, ");
            sb.AppendLine("	ZPLZ = :pZPLZ, ");
            sb.AppendLine("	ZLKZ = :pZLKZ, ");
            sb.AppendLine("	ZORT = :pZORT, ");
            sb.AppendLine("	SSHFUSS = :pSSHFUSS, ");
            sb.AppendLine("	SSHKOPF = :pSSHKOPF, ");
            sb.AppendLine("	SSHRECHTS = :pSSHRECHTS, ");
            sb.AppendLine("	CPFUSS = :pCPFUSS, ");
            sb.AppendLine("	CPKOPF = :pCPKOPF, ");
            sb.AppendLine("	CPRECHTS = :pCPRECHTS, ");
            sb.AppendLine("	STNR = :pSTNR, ");
            sb.AppendLine("	STIDENTNR = :pSTIDENTNR, ");
            sb.AppendLine("	ZFRIST = :pZFRIST, ");
            sb.AppendLine("	KONTO1_ID = :pKONTO1_ID, ");
            sb.AppendLine("	KONTO2_ID = :pKONTO2_ID, ");
            sb.AppendLine("	KONTO3_ID = :pKONTO3_ID, ");
            sb.AppendLine("	RECH1 = :pRECH1, ");
            sb.AppendLine("	RECH2 = :pRECH2, ");
            sb.AppendLine("	RECH3 = :pRECH3, ");
            sb.AppendLine("	SNETZ1 = :pSNETZ1, ");
            sb.AppendLine("	SNETZ2 = :pSNETZ2, ");
            sb.AppendLine("	SNETZ3 = :pSNETZ3, ");
            sb.AppendLine("	AOL_ID = :pAOL_ID, ");
            sb.AppendLine("	CARTV_ID = :pCARTV_ID, ");
            sb.AppendLine("	CARCA_ID = :pCARCA_ID, ");
            sb.AppendLine("	SNETZ_ID = :pSNETZ_ID, ");
            sb.AppendLine("	CPFUSS_F = :pCPFUSS_F, ");
            sb.AppendLine("	CPKOPF_F = :pCPKOPF_F, ");
            sb.AppendLine("	CPRECHTS_F = :pCPRECHTS_F, ");
            sb.AppendLine("	SSH = :pSSH, ");
            sb.AppendLine("	FILIALNR = :pFILIALNR, ");
            sb.AppendLine("	WOM_ID = :pWOM_ID, ");
            sb.AppendLine("	SSHFUSS_F = :pSSHFUSS_F, ");
            sb.AppendLine("	SSHKOPF_F = :pSSHKOPF_F, ");
            sb.AppendLine("	SSHRECHTS_F = :pSSHRECHTS_F, ");
            sb.AppendLine("	SSH_GRAU = :pSSH_GRAU, ");
            sb.AppendLine("	STR_DRUCK = :pSTR_DRUCK, ");
            sb.AppendLine("	WINVALUE_ID = :pWINVALUE_ID, ");
            sb.AppendLine("	OHNE_DRUCK = :pOHNE_DRUCK, ");
            sb.AppendLine("	OHNE_FUSS = :pOHNE_FUSS, ");
            sb.AppendLine("	OHNE_RECHTS = :pOHNE_RECHTS, ");
            sb.AppendLine("	OHNE_DRUCK_F = :pOHNE_DRUCK_F, ");
            sb.AppendLine("	OHNE_FUSS_F = :pOHNE_FUSS_F, ");
            sb.AppendLine("	OHNE_RECHTS_F = :pOHNE_RECHTS_F, ");
            sb.AppendLine("	SSHOHNE_DRUCK = :pSSHOHNE_DRUCK, ");
            sb.AppendLine("	SSHOHNE_FUSS = :pSSHOHNE_FUSS, ");
            sb.AppendLine("	SSHOHNE_RECHTS = :pSSHOHNE_RECHTS, ");
            sb.AppendLine("	SSHOHNE_DRUCK_F = :pSSHOHNE_DRUCK_F, ");
            sb.AppendLine("	SSHOHNE_FUSS_F = :pSSHOHNE_FUSS_F, ");
            sb.AppendLine("	SSHOHNE_RECHTS_F = :pSSHOHNE_RECHTS_F, ");
            sb.AppendLine("	ZERTIFIKATZEIT = :pZERTIFIKATZEIT, ");
            sb.AppendLine("	FAXNR = :pFAXNR, ");
            sb.AppendLine("	GALFD = :pGALFD, ");
            sb.AppendLine("	MAIL_ID = :pMAIL_ID, ");
            sb.AppendLine("	TELEFON = :pTELEFON, ");
            sb.AppendLine("	DATEV = :pDATEV, ");
            sb.AppendLine("	VUNR_ID = :pVUNR_ID, ");
            sb.AppendLine("	AUDAKDNR = :pAUDAKDNR, ");
            sb.AppendLine("	MAIL_GA = :pMAIL_GA, ");
            sb.AppendLine("	MAIL_RW = :pMAIL_RW, ");
            sb.AppendLine("	MAIL_SCHR = :pMAIL_SCHR, ");
            sb.AppendLine("	DRUCKSTRASSE = :pDRUCKSTRASSE, ");
            sb.AppendLine("	DRSTMANDANT = :pDRSTMANDANT, ");
            sb.AppendLine("	DRUCK_ID = :pDRUCK_ID, ");
            sb.AppendLine("	VUNR_ADR_ID = :pVUNR_ADR_ID, ");
            sb.AppendLine("	FIRM_ID = :pFIRM_ID, ");
            sb.AppendLine("	KFZVS_KDNR = :pKFZVS_KDNR, ");
            sb.AppendLine("	KFZVS_MAIL = :pKFZVS_MAIL, ");
            sb.AppendLine("	ANREDE = :pANREDE, ");
            sb.AppendLine("	INAKTIV = :pINAKTIV, ");
            sb.AppendLine("	SNETZ_PLUS = :pSNETZ_PLUS, ");
            sb.AppendLine("	SIXT_NR1 = :pSIXT_NR1, ");
            sb.AppendLine("	SIXT_NR2 = :pSIXT_NR2, ");
            sb.AppendLine("	CRASHCAR_ID = :pCRASHCAR_ID, ");
            sb.AppendLine("	HUESGES_ID = :pHUESGES_ID, ");
            sb.AppendLine("	USFR = :pUSFR, ");
            sb.AppendLine("	FREMDKOSTEN = :pFREMDKOSTEN, ");
            sb.AppendLine("	RESTWERT24_ID = :pRESTWERT24_ID, ");
            sb.AppendLine("	ECX_ID = :pECX_ID, ");
            sb.AppendLine("	RW40_ID = :pRW40_ID ");
            // The row to change is chosen by pID, which SetSqlParameters binds from value.Id; a
            // FilialeData without a stored Id changes no row.
            sb.AppendLine("where   ID = :pID ");

            // Clearing before binding keeps the pID from an earlier LoadEmail call, or any other
            // leftover value, from staying on the engine.
            Engine.ClearParameters();
            SetSqlParameters(value);

            // The statement is assigned after the parameters are bound but before ExecuteNonQuery,
            // which runs whatever CommandText holds at that moment.
            CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds one value for each placeholder used in OnUpdate, including pID for the WHERE
        /// clause; most properties are passed on as they are.
        /// </summary>
        private void SetSqlParameters(FilialeData value)
        {
            // pID drives the WHERE clause of the update and is not itself changed.
            Engine.SetValue("pID", value.Id);
            Engine.SetValue("pNAME", value.Name);
            Engine.SetValue("pKURZ", value.Kurz);
            Engine.SetValue("pABSENDER1", value.Absender1);
            Engine.SetValue("pABSENDER2", value.Absender2);
            Engine.SetValue("pNAME1", value.Name1);
            Engine.SetValue("pNAME2", value.Name2);
            Engine.SetValue("pSTRASSE", value.Strasse);
            Engine.SetValue("pPLZ", value.Plz);
            Engine.SetValue("pLKZ", value.Lkz);
            Engine.SetValue("pORT", value.Ort);
            Engine.SetValue("pZNAME1", value.Zname1);
            Engine.SetValue("pZNAME2", value.Zname2);
            Engine.SetValue("pZSTRASSE", value.Zstrasse);
            Engine.SetValue("pZPLZ", value.Zplz);
            Engine.SetValue("pZLKZ", value.Zlkz);
            Engine.SetValue("pZORT", value.Zort);
            Engine.SetValue("pSSHFUSS", value.Sshfuss);
            Engine.SetValue("pSSHKOPF", value.Sshkopf);
            Engine.SetValue("pSSHRECHTS", value.Sshrechts);
            Engine.SetValue("pCPFUSS", value.Cpfuss);
            Engine.SetValue("pCPKOPF", value.Cpkopf);
            Engine.SetValue("pCPRECHTS", value.Cprechts);
            Engine.SetValue("pSTNR", value.Stnr);
            Engine.SetValue("pSTIDENTNR", value.Stidentnr);

            // A nullable value without content is sent as DBNull.Value, which ADO.NET treats as
            // SQL NULL, so the ZFRIST column is emptied rather than set to a default.
            if (value.Zfrist.HasValue)
            {
                Engine.SetValue("pZFRIST", value.Zfrist);
            }
            else
            {
                Engine.SetValue("pZFRIST", DBNull.Value);
            }
            
            Engine.SetValue("pKONTO1_ID", value.Konto1_id);
            Engine.SetValue("pKONTO2_ID", value.Konto2_id);
            Engine.SetValue("pKONTO3_ID", value.Konto3_id);
            Engine.SetValue("pRECH1", value.Rech1);
            Engine.SetValue("pRECH2", value.Rech2);
            Engine.SetValue("pRECH3", value.Rech3);
            Engine.SetValue("pSNETZ1", value.Snetz1);
            Engine.SetValue("pSNETZ2", value.Snetz2);
            Engine.SetValue("pSNETZ3", value.Snetz3);
            Engine.SetValue("pAOL_ID", value.Aol_id);
            Engine.SetValue("pCARTV_ID", value.Cartv_id);
            Engine.SetValue("pCARCA_ID", value.Carca_id);
            Engine.SetValue("pSNETZ_ID", value.Snetz_id);
            Engine.SetValue("pCPFUSS_F", value.Cpfuss_f);
            Engine.SetValue("pCPKOPF_F", value.Cpkopf_f);
            Engine.SetValue("pCPRECHTS_F", value.Cprechts_f);
            Engine.SetValue("pSSH", value.Ssh);
            Engine.SetValue("pFILIALNR", value.Filialnr);
            Engine.SetValue("pWOM_ID", value.Wom_id);
            Engine.SetValue("pSSHFUSS_F", value.Sshfuss_f);
            Engine.SetValue("pSSHKOPF_F", value.Sshkopf_f);
            Engine.SetValue("pSSHRECHTS_F", value.Sshrechts_f);
            Engine.SetValue("pSSH_GRAU", value.Ssh_grau);
            Engine.SetValue("pSTR_DRUCK", value.Str_druck);
            Engine.SetValue("pWINVALUE_ID", value.Winvalue_id);
            Engine.SetValue("pOHNE_DRUCK", value.Ohne_druck);
            Engine.SetValue("pOHNE_FUSS", value.Ohne_fuss);
            Engine.SetValue("pOHNE_RECHTS", value.Ohne_rechts);
            Engine.SetValue("pOHNE_DRUCK_F", value.Ohne_druck_f);
            Engine.SetValue("pOHNE_FUSS_F", value.Ohne_fuss_f);
            Engine.SetValue("pOHNE_RECHTS_F", value.Ohne_rechts_f);
            Engine.SetValue("pSSHOHNE_DRUCK", value.Sshohne_druck);
            Engine.SetValue("pSSHOHNE_FUSS", value.Sshohne_fuss);
            Engine.SetValue("pSSHOHNE_RECHTS", value.Sshohne_rechts);
            Engine.SetValue("pSSHOHNE_DRUCK_F", value.Sshohne_druck_f);
            Engine.SetValue("pSSHOHNE_FUSS_F", value.Sshohne_fuss_f);
            Engine.SetValue("pSSHOHNE_RECHTS_F", value.Sshohne_rechts_f);
            Engine.SetValue("pZERTIFIKATZEIT", value.Zertifikatzeit);
            Engine.SetValue("pFAXNR", value.Faxnr);
            Engine.SetValue("pGALFD", value.Galfd);
            Engine.SetValue("pMAIL_ID", value.Mail_id);
            Engine.SetValue("pTELEFON", value.Telefon);
            Engine.SetValue("pDATEV", value.Datev);

            // Same null handling as for ZFRIST: with no VUNR_ID the column is written as NULL.
            if (value.Vunr_id.HasValue)
            {
                Engine.SetValue("pVUNR_ID", value.Vunr_id);
            }
            else
            {
                Engine.SetValue("pVUNR_ID", DBNull.Value);
            }
            
            Engine.SetValue("pAUDAKDNR", value.Audakdnr);
            Engine.SetValue("pMAIL_GA", value.Mail_ga);
            Engine.SetValue("pMAIL_RW", value.Mail_rw);
            Engine.SetValue("pMAIL_SCHR", value.Mail_schr);

            // Same null handling for DRUCKSTRASSE: with no value the column is written as NULL.
            if (value.Druckstrasse.HasValue)
            {
                Engine.SetValue("pDRUCKSTRASSE", value.Druckstrasse);
            }
            else
            {
                Engine.SetValue("pDRUCKSTRASSE", DBNull.Value);
            }
            
            Engine.SetValue("pDRSTMANDANT", value.Drstmandant);
            Engine.SetValue("pDRUCK_ID", value.Druck_id);
            
            // Same null handling for VUNR_ADR_ID: with no value the column is written as NULL.
            if (value.Vunr_adr_id.HasValue)
            {
                Engine.SetValue("pVUNR_ADR_ID", value.Vunr_adr_id);
            }
            else
            {
                Engine.SetValue("pVUNR_ADR_ID", DBNull.Value);
            }
            
            Engine.SetValue("pFIRM_ID", value.Firm_id);
            Engine.SetValue("pKFZVS_KDNR", value.Kfzvs_kdnr);
            Engine.SetValue("pKFZVS_MAIL", value.Kfzvs_mail);
            Engine.SetValue("pANREDE", value.Anrede);
            // Writing INAKTIV decides whether the branch still appears in GetList, which keeps
            // only rows with INAKTIV = 0.
            Engine.SetValue("pINAKTIV", value.Inaktiv);

            // Same null handling for SNETZ_PLUS: with no value the column is written as NULL.
            if (value.Snetz_plus.HasValue)
            {
                Engine.SetValue("pSNETZ_PLUS", value.Snetz_plus);
            }
            else
            {
                Engine.SetValue("pSNETZ_PLUS", DBNull.Value);
            }
            
            Engine.SetValue("pSIXT_NR1", value.Sixt_nr1);
            Engine.SetValue("pSIXT_NR2", value.Sixt_nr2);
            Engine.SetValue("pCRASHCAR_ID", value.Crashcar_id);
            Engine.SetValue("pHUESGES_ID", value.Huesges_id);
            Engine.SetValue("pUSFR", value.Usfr);
            Engine.SetValue("pFREMDKOSTEN", value.Fremdkosten);
            Engine.SetValue("pRESTWERT24_ID", value.Restwert24_id);
            Engine.SetValue("pECX_ID", value.Ecx_id);
            // This is the last placeholder in the SET list; a new column needs its binding added
            // here as well as in the statement in OnUpdate.
            Engine.SetValue("pRW40_ID", value.Rw40_Id);
        }

    }
}
