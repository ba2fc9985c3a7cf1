/*
 * Reads, inserts and updates one row per gutachten id in the T_GU_DATBEWERTUNG table, and maps its
 * columns to and from DatBewertung objects. It also stamps a flag column in T_GU_GD2. Every
 * operation goes through the shared Engine in the same order: clear the parameters, bind new ones
 * by name, then run the SQL. A query gets its SQL passed directly, while a write places its SQL in
 * CommandText before ExecuteNonQuery runs. Insert and update share SetSqlParameters, so both
 * statements must use exactly the placeholder names that method binds. Delete and validate throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// This datatyp represents T_GU_DATBEWERTUNG table
    /// </summary>
    public class DatBewertungDataAccess : DataAccessBase<DatBewertung>
    {
        /// <summary>
        /// The engine is handed to DataAccessBase and used here as Engine. Every statement in this
        /// class runs through that one instance, so its parameter list is shared between calls and
        /// is cleared before each statement.
        /// </summary>
        public DatBewertungDataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        /// <summary>
        /// Loads the datbewertung of the given gutachten id.
        /// </summary>
        /// <param name="gutachtenId">The gutachten id whose DatBewertung should be loaded.</param>
        public DatBewertung Load(int gutachtenId)
        {
            // Selects every column of the row and aliases each one to the DatBewertung property
            // name this class uses (Gu_id, Nwertb and so on). A new column therefore has to be
            // added here and also in the insert, the update and SetSqlParameters.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.GU_ID AS Gu_id, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.NWERTB AS Nwertb, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.NWERTN AS Nwertn, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.NWERTM AS Nwertm, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.EWERTB AS Ewertb, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.EWERTN AS Ewertn, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.EWERTM AS Ewertm, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.VWERTB AS Vwertb, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.VWERTN AS Vwertn, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.VWERTM AS Vwertm, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.WWERTB AS Wwertb, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.WWERTN AS Wwertn, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.WWERTM AS Wwertm, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.WTEXT AS Wtext, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.BDATUM AS Bdatum, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.DIFFSTPROZ AS Diffstproz, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.MWSTPROZ AS Mwstproz, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.VERBRAUCH AS Verbrauch, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.ANZACHSEN AS Anzachsen, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.LBEWDATUM AS Lbewdatum, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAKT_HAENDL_NR AS Kakt_haendl_nr, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAIB_ZP_ERST AS Kaib_zp_erst, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAIB_ZP_LAE AS Kaib_zp_lae, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAIB_ANZ_BEW AS Kaib_anz_bew, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAIB_JAHR_CD AS Kaib_jahr_cd, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAIB_MONAT_CD AS Kaib_monat_cd, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAIB_LNR_IM_MON AS Kaib_lnr_im_mon, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFH_SKL_ALT AS Kafh_skl_alt, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_KZ_RAHMEN AS Kafz_kz_rahmen, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_UNF_WE AS Kafz_unf_we, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_LNP AS Kafz_lnp, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_SOND_WE AS Kafz_sond_we, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_GRUNDWERT AS Kafz_grundwert, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_RWE_SERIE AS Kafz_rwe_serie, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_AB_KM_BE_D AS Kafz_ab_km_be_d, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_EZL_BE_D AS Kafz_ezl_be_d, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_AB_KM_BE_B AS Kafz_ab_km_be_b, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_EZL_BE_B AS Kafz_ezl_be_b, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_FU_SO_WE AS Kafz_fu_so_we, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_WERT_ERH AS Kafz_wert_erh, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_WERT_MIND AS Kafz_wert_mind, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_RWE_GESAMT AS Kafz_rwe_gesamt, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_KOR_FAK AS Kafz_kor_fak, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_FZ_ZUSTAND AS Kafz_fz_zustand, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_INS_WE_S AS Kafz_ins_we_s, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KAFZ_GARANTIE AS Kafz_garantie, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.VWDAT AS Vwdat, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.FGWERT AS Fgwert, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KFLEASING AS Kfleasing, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.KFANZAHLB AS Kfanzahlb, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.HVKWERT AS Hvkwert, ");
            sb.AppendLine("    T_GU_DATBEWERTUNG.GERUNDETEHVKWERT AS Gerundetehvkwert ");
            sb.AppendLine("FROM \tT_GU_DATBEWERTUNG ");
            // The id is bound as pGUID, not as pGU_ID, which is the name the write statements use.
            // The colon marks a named placeholder, and the parameter is registered under the same
            // name without the colon.
            sb.AppendLine("WHERE \tT_GU_DATBEWERTUNG.GU_ID = :pGUID ");

            // Clearing first removes any parameters left from a previous statement on the shared
            // engine, so only pGUID is bound for this query.
            Engine.ClearParameters();
            Engine.AddParameter("pGUID", gutachtenId);
            // Unlike the write methods, this passes the query text straight to ExecuteQuery
            // instead of going through CommandText.
            List<DatBewertung> list = Engine.ExecuteQuery<DatBewertung>(sb.ToString());
            // A null list and an empty list are handled alike. If several rows share the id, only
            // the first one returned is used. For example, with gutachtenId 42 and two matching
            // rows, the first is returned and the second is ignored.
            if (list != null && list.Count > 0) {
                return list.First();
            }
            // When no row exists, the caller still gets an object rather than null. A null check
            // therefore cannot detect a missing row, and callers must look at the returned
            // object's contents instead.
            return new DatBewertung();
        }

        /// <summary>
        /// Sets T_GU_GD2.DATBEWTEXT to 'DAT' for given gutachten id (special code piece!)
        /// </summary>
        /// <param name="value">DatBewertung object stores gutachten id.</param>
        public void SetDatBewertungText(DatBewertung value)
        {
            // Works on a different table, T_GU_GD2, and matches its ID column against the Gu_id of
            // the given object. Only Gu_id is read from value; every other property is ignored.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE T_GU_GD2 SET ");
            // The literal 'DAT' is written into the statement text itself, so the id is the only
            // bound parameter.
            sb.AppendLine("DATBEWTEXT = 'DAT' ");
            sb.AppendLine("WHERE   ID = :pGU_ID ");

            Engine.ClearParameters();
            // The id is bound with SetValue, the same call SetSqlParameters uses, under pGU_ID to
            // match the placeholder above. If no T_GU_GD2 row has this ID, the UPDATE changes
            // nothing.
            Engine.SetValue("pGU_ID", value.Gu_id);

            // ExecuteNonQuery takes no SQL argument, so CommandText must hold this statement
            // before ExecuteNonQuery is called.
            this.CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnDelete(DatBewertung value)
        {
            // Rows cannot be deleted through this class; any delete routed here ends in
            // NotSupportedException.
            throw new NotSupportedException();
        }

        protected override void OnInsert(DatBewertung value)
        {
            // Writes a new row that includes GU_ID. The column list and the VALUES list are in the
            // same order, so the n-th column receives the n-th placeholder. Adding or moving a
            // column in one list without the other stores values in the wrong columns or breaks
            // the statement with a count mismatch.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO T_GU_DATBEWERTUNG ( ");
            sb.AppendLine("    GU_ID, ");
            sb.AppendLine("    NWERTB, NWERTN, NWERTM, EWERTB, EWERTN, EWERTM, ");
            sb.AppendLine("    VWERTB, VWERTN, VWERTM, WWERTB, WWERTN, WWERTM, WTEXT, ");
            sb.AppendLine("    BDATUM, DIFFSTPROZ, MWSTPROZ, VERBRAUCH, ANZACHSEN, LBEWDATUM, ");
            sb.AppendLine("    KAKT_HAENDL_NR, KAIB_ZP_ERST, KAIB_ZP_LAE, KAIB_ANZ_BEW, KAIB_JAHR_CD, ");
            sb.AppendLine("    KAIB_MONAT_CD, KAIB_LNR_IM_MON, KAFH_SKL_ALT, KAFZ_KZ_RAHMEN, KAFZ_UNF_WE, ");
            sb.AppendLine("    KAFZ_LNP, KAFZ_SOND_WE, KAFZ_GRUNDWERT, KAFZ_RWE_SERIE, KAFZ_AB_KM_BE_D, ");
            sb.AppendLine("    KAFZ_EZL_BE_D, KAFZ_AB_KM_BE_B, KAFZ_EZL_BE_B, KAFZ_FU_SO_WE, KAFZ_WERT_ERH, ");
            sb.AppendLine("    KAFZ_WERT_MIND, KAFZ_RWE_GESAMT, KAFZ_KOR_FAK, KAFZ_FZ_ZUSTAND, KAFZ_INS_WE_S, ");
            sb.AppendLine("    KAFZ_GARANTIE,  ");
            sb.AppendLine("    VWDAT, FGWERT, KFLEASING, KFANZAHLB, HVKWERT, GERUNDETEHVKWERT ");
            // Each placeholder is the column name with a p in front. SetSqlParameters binds
            // exactly these names.
            sb.AppendLine(") VALUES (");
            sb.AppendLine("    :pGU_ID, ");
            sb.AppendLine("    :pNWERTB, :pNWERTN, :pNWERTM, :pEWERTB, :pEWERTN, :pEWERTM, ");
            sb.AppendLine("    :pVWERTB, :pVWERTN, :pVWERTM, :pWWERTB, :pWWERTN, :pWWERTM, :pWTEXT, ");
            sb.AppendLine("    :pBDATUM, :pDIFFSTPROZ, :pMWSTPROZ, :pVERBRAUCH, :pANZACHSEN, :pLBEWDATUM, ");
            sb.AppendLine("    :pKAKT_HAENDL_NR, :pKAIB_ZP_ERST, :pKAIB_ZP_LAE, :pKAIB_ANZ_BEW, :pKAIB_JAHR_CD, ");
            sb.AppendLine("    :pKAIB_MONAT_CD, :pKAIB_LNR_IM_MON, :pKAFH_SKL_ALT, :pKAFZ_KZ_RAHMEN, :pKAFZ_UNF_WE, ");
            sb.AppendLine("    :pKAFZ_LNP, :pKAFZ_SOND_WE, :pKAFZ_GRUNDWERT, :pKAFZ_RWE_SERIE, :pKAFZ_AB_KM_BE_D, ");
            sb.AppendLine("    :pKAFZ_EZL_BE_D, :pKAFZ_AB_KM_BE_B, :pKAFZ_EZL_BE_B, :pKAFZ_FU_SO_WE, :pKAFZ_WERT_ERH, ");
            sb.AppendLine("    :pKAFZ_WERT_MIND, :pKAFZ_RWE_GESAMT, :pKAFZ_KOR_FAK, :pKAFZ_FZ_ZUSTAND, :pKAFZ_INS_WE_S, ");
            sb.AppendLine("    :pKAFZ_GARANTIE, ");
            sb.AppendLine("    :pVWDAT, :pFGWERT, :pKFLEASING, :pKFANZAHLB, :pHVKWERT, :pGERUNDETEHVKWERT ");
            sb.AppendLine(") ");

            // Parameters are cleared before the shared binding routine runs, so none from an
            // earlier statement remain on the engine.
            Engine.ClearParameters();
            // Binds every placeholder of the INSERT, including pGU_ID for the key column.
            SetSqlParameters(value);

            this.CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnUpdate(DatBewertung value)
        {
            // Overwrites every non-key column of the existing row with the object's values. A
            // nullable property left without a value is bound as DBNull.Value and so sets its
            // column to NULL. GU_ID itself is never changed by this statement.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE T_GU_DATBEWERTUNG SET ");
            sb.AppendLine("NWERTB = :pNWERTB, ");
            sb.AppendLine("NWERTN = :pNWERTN, ");
            sb.AppendLine("NWERTM = :pNWERTM, ");
            sb.AppendLine("EWERTB = :pEWERTB, ");
            sb.AppendLine("EWERTN = :pEWERTN, ");
            sb.AppendLine("EWERTM = :pEWERTM, ");
            sb.AppendLine("VWERTB = :pVWERTB, ");
            sb.AppendLine("VWERTN = :pVWERTN, ");
            sb.AppendLine("VWERTM = :pVWERTM, ");
            sb.AppendLine("WWERTB = :pWWERTB, ");
            sb.AppendLine("WWERTN = :pWWERTN, ");
            sb.AppendLine("WWERTM = :pWWERTM, ");
            sb.AppendLine("WTEXT = :pWTEXT, ");
            sb.AppendLine("BDATUM = :pBDATUM, ");
            sb.AppendLine("DIFFSTPROZ = :pDIFFSTPROZ, ");
            sb.AppendLine("MWSTPROZ = :pMWSTPROZ, ");
            sb.AppendLine("VERBRAUCH = :pVERBRAUCH, ");
            sb.AppendLine("ANZACHSEN = :pANZACHSEN, ");
            sb.AppendLine("LBEWDATUM = :pLBEWDATUM, ");
            sb.AppendLine("KAKT_HAENDL_NR = :pKAKT_HAENDL_NR, ");
            sb.AppendLine("KAIB_ZP_ERST = :pKAIB_ZP_ERST, ");
            sb.AppendLine("KAIB_ZP_LAE = :pKAIB_ZP_LAE, ");
            sb.AppendLine("KAIB_ANZ_BEW = :pKAIB_ANZ_BEW, ");
            sb.AppendLine("KAIB_JAHR_CD = :pKAIB_JAHR_CD, ");
            sb.AppendLine("KAIB_MONAT_CD = :pKAIB_MONAT_CD, ");
            sb.AppendLine("KAIB_LNR_IM_MON = :pKAIB_LNR_IM_MON, ");
            sb.AppendLine("KAFH_SKL_ALT = :pKAFH_SKL_ALT, ");
            sb.AppendLine("KAFZ_KZ_RAHMEN = :pKAFZ_KZ_RAHMEN, ");
            sb.AppendLine("KAFZ_UNF_WE = :pKAFZ_UNF_WE, ");
            sb.AppendLine("KAFZ_LNP = :pKAFZ_LNP, ");
            sb.AppendLine("KAFZ_SOND_WE = :pKAFZ_SOND_WE, ");
            sb.AppendLine("KAFZ_GRUNDWERT = :pKAFZ_GRUNDWERT, ");
            sb.AppendLine("KAFZ_RWE_SERIE = :pKAFZ_RWE_SERIE, ");
            sb.AppendLine("KAFZ_AB_KM_BE_D = :pKAFZ_AB_KM_BE_D, ");
            sb.AppendLine("KAFZ_EZL_BE_D = :pKAFZ_EZL_BE_D, ");
            sb.AppendLine("KAFZ_AB_KM_BE_B = :pKAFZ_AB_KM_BE_B, ");
            sb.AppendLine("KAFZ_EZL_BE_B = :pKAFZ_EZL_BE_B, ");
            sb.AppendLine("KAFZ_FU_SO_WE = :pKAFZ_FU_SO_WE, ");
            sb.AppendLine("KAFZ_WERT_ERH = :pKAFZ_WERT_ERH, ");
            sb.AppendLine("KAFZ_WERT_MIND = :pKAFZ_WERT_MIND, ");
            sb.AppendLine("KAFZ_RWE_GESAMT = :pKAFZ_RWE_GESAMT, ");
            sb.AppendLine("KAFZ_KOR_FAK = :pKAFZ_KOR_FAK, ");
            sb.AppendLine("KAFZ_FZ_ZUSTAND = :pKAFZ_FZ_ZUSTAND, ");
            sb.AppendLine("KAFZ_INS_WE_S = :pKAFZ_INS_WE_S, ");
            sb.AppendLine("KAFZ_GARANTIE = :pKAFZ_GARANTIE, ");
            sb.AppendLine("VWDAT = :pVWDAT, ");
            sb.AppendLine("FGWERT = :pFGWERT, ");
            sb.AppendLine("KFLEASING = :pKFLEASING, ");
            sb.AppendLine("KFANZAHLB = :pKFANZAHLB, ");
            sb.AppendLine("HVKWERT = :pHVKWERT, ");
            sb.AppendLine("GERUNDETEHVKWERT = :pGERUNDETEHVKWERT ");
            // The row is found by GU_ID through the same pGU_ID parameter that the insert writes
            // into that column. An UPDATE whose WHERE matches no row changes nothing, so a row for
            // the id has to exist already.
            sb.AppendLine("WHERE   GU_ID = :pGU_ID ");

            Engine.ClearParameters();
            // SetSqlParameters binds the same names for update as for insert, so one routine
            // serves both statements.
            SetSqlParameters(value);

            this.CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override bool OnValidate(DatBewertung value)
        {
            // Validation is not implemented for this type, and any call throws
            // NotSupportedException.
            throw new NotSupportedException();
        }

        private void SetSqlParameters(DatBewertung value)
        {
            // Binds every placeholder used by the insert and update statements, in the order the
            // properties are listed. pGU_ID is bound directly, without a HasValue check or DBNull
            // mapping.
            Engine.SetValue("pGU_ID", value.Gu_id);
            // Nullable properties follow one pattern: a present value is bound as it is, and a
            // missing one as DBNull.Value, which stores SQL NULL in the column. For example,
            // Nwertb = 1500 binds 1500, while an unset Nwertb binds DBNull.Value.
            if (value.Nwertb.HasValue) {
                Engine.SetValue("pNWERTB", value.Nwertb);
            } else {
                Engine.SetValue("pNWERTB", DBNull.Value);
            }
            if (value.Nwertn.HasValue) {
                Engine.SetValue("pNWERTN", value.Nwertn);
            } else {
                Engine.SetValue("pNWERTN", DBNull.Value);
            }
            if (value.Nwertm.HasValue) {
                Engine.SetValue("pNWERTM", value.Nwertm);
            } else {
                Engine.SetValue("pNWERTM", DBNull.Value);
            }
            if (value.Ewertb.HasValue) {
                Engine.SetValue("pEWERTB", value.Ewertb);
            } else {
                Engine.SetValue("pEWERTB", DBNull.Value);
            }
            if (value.Ewertn.HasValue) {
                Engine.SetValue("pEWERTN", value.Ewertn);
            } else {
                Engine.SetValue("pEWERTN", DBNull.Value);
            }
            if (value.Ewertm.HasValue) {
                Engine.SetValue("pEWERTM", value.Ewertm);
            } else {
                Engine.SetValue("pEWERTM", DBNull.Value);
            }
            if (value.Vwertb.HasValue) {
                Engine.SetValue("pVWERTB", value.Vwertb);
            } else {
                Engine.SetValue("pVWERTB", DBNull.Value);
            }
            if (value.Vwertn.HasValue) {
                Engine.SetValue("pVWERTN", value.Vwertn);
            } else {
                Engine.SetValue("pVWERTN", DBNull.Value);
            }
            if (value.Vwertm.HasValue) {
                Engine.SetValue("pVWERTM", value.Vwertm);
            } else {
                Engine.SetValue("pVWERTM", DBNull.Value);
            }
            if (value.Wwertb.HasValue) {
                Engine.SetValue("pWWERTB", value.Wwertb);
            } else {
                Engine.SetValue("pWWERTB", DBNull.Value);
            }
            if (value.Wwertn.HasValue) {
                Engine.SetValue("pWWERTN", value.Wwertn);
            } else {
                Engine.SetValue("pWWERTN", DBNull.Value);
            }
            if (value.Wwertm.HasValue) {
                Engine.SetValue("pWWERTM", value.Wwertm);
            } else {
                Engine.SetValue("pWWERTM", DBNull.Value);
            }
            // Wtext is passed straight through without the HasValue check used for the surrounding
            // properties, so no DBNull substitution happens for it here.
            Engine.SetValue("pWTEXT", value.Wtext);
            if (value.Bdatum.HasValue) {
                Engine.SetValue("pBDATUM", value.Bdatum);
            } else {
                Engine.SetValue("pBDATUM", DBNull.Value);
            }
            if (value.Diffstproz.HasValue) {
                Engine.SetValue("pDIFFSTPROZ", value.Diffstproz);
            } else {
                Engine.SetValue("pDIFFSTPROZ", DBNull.Value);
            }
            if (value.Mwstproz.HasValue) {
                Engine.SetValue("pMWSTPROZ", value.Mwstproz);
            } else {
                Engine.SetValue("pMWSTPROZ", DBNull.Value);
            }
            // Verbrauch, like Wtext, is handed over unchanged instead of going through the
            // HasValue branch.
            Engine.SetValue("pVERBRAUCH", value.Verbrauch);
            if (value.Anzachsen.HasValue) {
                Engine.SetValue("pANZACHSEN", value.Anzachsen);
            } else {
                Engine.SetValue("pANZACHSEN", DBNull.Value);
            }
            if (value.Lbewdatum.HasValue) {
                Engine.SetValue("pLBEWDATUM", value.Lbewdatum);
            } else {
                Engine.SetValue("pLBEWDATUM", DBNull.Value);
            }
            // Kakt_haendl_nr is also bound directly, with no null-to-DBNull mapping.
            Engine.SetValue("pKAKT_HAENDL_NR", value.Kakt_haendl_nr);
            if (value.Kaib_zp_erst.HasValue) {
                Engine.SetValue("pKAIB_ZP_ERST", value.Kaib_zp_erst);
            } else {
                Engine.SetValue("pKAIB_ZP_ERST", DBNull.Value);
            }
            if (value.Kaib_zp_lae.HasValue) {
                Engine.SetValue("pKAIB_ZP_LAE", value.Kaib_zp_lae);
            } else {
                Engine.SetValue("pKAIB_ZP_LAE", DBNull.Value);
            }
            if (value.Kaib_anz_bew.HasValue) {
                Engine.SetValue("pKAIB_ANZ_BEW", value.Kaib_anz_bew);
            } else {
                Engine.SetValue("pKAIB_ANZ_BEW", DBNull.Value);
            }
            // These five properties are bound as they are as well, without the HasValue branch
            // applied to their neighbours.
            Engine.SetValue("pKAIB_JAHR_CD", value.Kaib_jahr_cd);
            Engine.SetValue("pKAIB_MONAT_CD", value.Kaib_monat_cd);
            Engine.SetValue("pKAIB_LNR_IM_MON", value.Kaib_lnr_im_mon);
            Engine.SetValue("pKAFH_SKL_ALT", value.Kafh_skl_alt);
            Engine.SetValue("pKAFZ_KZ_RAHMEN", value.Kafz_kz_rahmen);
            // From here to the end, every property uses the HasValue branch again and binds
            // DBNull.Value when no value is set.
            if (value.Kafz_unf_we.HasValue) {
                Engine.SetValue("pKAFZ_UNF_WE", value.Kafz_unf_we);
            } else {
                Engine.SetValue("pKAFZ_UNF_WE", DBNull.Value);
            }
            if (value.Kafz_lnp.HasValue) {
                Engine.SetValue("pKAFZ_LNP", value.Kafz_lnp);
            } else {
                Engine.SetValue("pKAFZ_LNP", DBNull.Value);
            }
            if (value.Kafz_sond_we.HasValue) {
                Engine.SetValue("pKAFZ_SOND_WE", value.Kafz_sond_we);
            } else {
                Engine.SetValue("pKAFZ_SOND_WE", DBNull.Value);
            }
            if (value.Kafz_grundwert.HasValue) {
                Engine.SetValue("pKAFZ_GRUNDWERT", value.Kafz_grundwert);
            } else {
                Engine.SetValue("pKAFZ_GRUNDWERT", DBNull.Value);
            }
            if (value.Kafz_rwe_serie.HasValue) {
                Engine.SetValue("pKAFZ_RWE_SERIE", value.Kafz_rwe_serie);
            } else {
                Engine.SetValue("pKAFZ_RWE_SERIE", DBNull.Value);
            }
            if (value.Kafz_ab_km_be_d.HasValue) {
                Engine.SetValue("pKAFZ_AB_KM_BE_D", value.Kafz_ab_km_be_d);
            } else {
                Engine.SetValue("pKAFZ_AB_KM_BE_D", DBNull.Value);
            }
            if (value.Kafz_ezl_be_d.HasValue) {
                Engine.SetValue("pKAFZ_EZL_BE_D", value.Kafz_ezl_be_d);
            } else {
                Engine.SetValue("pKAFZ_EZL_BE_D", DBNull.Value);
            }
            if (value.Kafz_ab_km_be_b.HasValue) {
                Engine.SetValue("pKAFZ_AB_KM_BE_B", value.Kafz_ab_km_be_b);
            } else {
                Engine.SetValue("pKAFZ_AB_KM_BE_B", DBNull.Value);
            }
            if (value.Kafz_ezl_be_b.HasValue) {
                Engine.SetValue("pKAFZ_EZL_BE_B", value.Kafz_ezl_be_b);
            } else {
                Engine.SetValue("pKAFZ_EZL_BE_B", DBNull.Value);
            }
            if (value.Kafz_fu_so_we.HasValue) {
                Engine.SetValue("pKAFZ_FU_SO_WE", value.Kafz_fu_so_we);
            } else {
                Engine.SetValue("pKAFZ_FU_SO_WE", DBNull.Value);
            }
            if (value.Kafz_wert_erh.HasValue) {
                Engine.SetValue("pKAFZ_WERT_ERH", value.Kafz_wert_erh);
            } else {
                Engine.SetValue("pKAFZ_WERT_ERH", DBNull.Value);
            }
            if (value.Kafz_wert_mind.HasValue) {
                Engine.SetValue("pKAFZ_WERT_MIND", value.Kafz_wert_mind);
            } else {
                Engine.SetValue("pKAFZ_WERT_MIND", DBNull.Value);
            }
            if (value.Kafz_rwe_gesamt.HasValue) {
                Engine.SetValue("pKAFZ_RWE_GESAMT", value.Kafz_rwe_gesamt);
            } else {
                Engine.SetValue("pKAFZ_RWE_GESAMT", DBNull.Value);
            }
            if (value.Kafz_kor_fak.HasValue) {
                Engine.SetValue("pKAFZ_KOR_FAK", value.Kafz_kor_fak);
            } else {
                Engine.SetValue("pKAFZ_KOR_FAK", DBNull.Value);
            }
            if (value.Kafz_fz_zustand.HasValue) {
                Engine.SetValue("pKAFZ_FZ_ZUSTAND", value.Kafz_fz_zustand);
            } else {
                Engine.SetValue("pKAFZ_FZ_ZUSTAND", DBNull.Value);
            }
            if (value.Kafz_ins_we_s.HasValue) {
                Engine.SetValue("pKAFZ_INS_WE_S", value.Kafz_ins_we_s);
            } else {
                Engine.SetValue("pKAFZ_INS_WE_S", DBNull.Value);
            }
            if (value.Kafz_garantie.HasValue) {
                Engine.SetValue("pKAFZ_GARANTIE", value.Kafz_garantie);
            } else {
                Engine.SetValue("pKAFZ_GARANTIE", DBNull.Value);
            }
            // Vwdat follows the same branch as Bdatum and Lbewdatum, so a missing value ends up as
            // NULL in its column.
            if (value.Vwdat.HasValue) {
                Engine.SetValue("pVWDAT", value.Vwdat);
            } else {
                Engine.SetValue("pVWDAT", DBNull.Value);
            }
            if (value.Fgwert.HasValue) {
                Engine.SetValue("pFGWERT", value.Fgwert);
            } else {
                Engine.SetValue("pFGWERT", DBNull.Value);
            }
            if (value.Kfleasing.HasValue) {
                Engine.SetValue("pKFLEASING", value.Kfleasing);
            } else {
                Engine.SetValue("pKFLEASING", DBNull.Value);
            }
            if (value.Kfanzahlb.HasValue) {
                Engine.SetValue("pKFANZAHLB", value.Kfanzahlb);
            } else {
                Engine.SetValue("pKFANZAHLB", DBNull.Value);
            }
            if (value.Hvkwert.HasValue) {
                Engine.SetValue("pHVKWERT", value.Hvkwert);
            } else {
                Engine.SetValue("pHVKWERT", DBNull.Value);
            }
            // Gerundetehvkwert is bound last. A column added to the SQL also needs a binding in
            // this method; otherwise this method leaves its placeholder without a value.
            if (value.Gerundetehvkwert.HasValue) {
                Engine.SetValue("pGERUNDETEHVKWERT", value.Gerundetehvkwert);
            } else {
                Engine.SetValue("pGERUNDETEHVKWERT", DBNull.Value);
            }
        }
    }
}
