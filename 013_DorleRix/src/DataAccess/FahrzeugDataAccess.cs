/*
 * Reads and writes rows of table T_GU_FZ, where each row is addressed by the pair ID and GKZ, and
 * maps them to FahrzeugData objects through the DatabaseEngine held by the base class. The three
 * query methods share one column list from SqlSelectStatement and differ only in their WHERE and
 * ORDER BY clauses. GetErster builds on Load to pick the row with GKZ 0, or to return a new object
 * carrying only the ID. Writes arrive through the OnValidate, OnInsert, OnUpdate and OnDelete
 * overrides of DataAccessBase. Insert and update bind their values through SetSqlParameters, which
 * first shortens over-long strings on the object itself. Each method that issues SQL calls
 * ClearParameters before binding, so every statement starts from an empty parameter set on this
 * instance's engine.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Zugriff auf Datenbanktabelle 'T_GU_FZ': Gutachten - Fahrzeugdaten
    /// </summary>
    public class FahrzeugDataAccess : DataAccessBase<FahrzeugData>
    {
        /// <summary>
        /// Spaltenliste für einen lesenden Zugriff auf die Tabelle.
        /// </summary>
        private string SqlSelectStatement
        {
            // A new string is built on every access. It holds only the comma-separated column
            // names, each ended by AppendLine. The callers put SELECT before it and FROM after it,
            // so the property can serve every query in this class.
            get
            {
                // The StringBuilder is local to the getter, so concurrent or repeated reads of the
                // property share no state.
                StringBuilder sql = new StringBuilder();
                // Every line but the last ends in a comma so the lines join into one column list.
                // A new column added here must also go into OnInsert, OnUpdate and
                // SetSqlParameters if it is to be written, not only read.
                sql.AppendLine("    ID, GKZ, FKZ, FKBA, FNR, FART, FAUFBAU, FFABRIKAT, FTYP, FUNTERTYP, FARBE, LACK, LACKART, ");
                sql.AppendLine("    KM_GELESEN_WERT, KM_GELESEN_EH, KM_GELESEN_BEM, KM_ANGEGEBEN_WERT, KM_ANGEGEBEN_EH, KM_ANGEGEBEN_BEM, KM_GESCHAETZT_WERT, KM_GESCHAETZT_EH, KM_GESCHAETZT_BEM, ");
                sql.AppendLine("    TACHO14, TACHO24, TACHO34, ");
                sql.AppendLine("    FZUSTAND, AZUSTAND, KZUSTAND, LZUSTAND, ");
                sql.AppendLine("    ANSTOSS, MOTOR, SCHADSTOFF, FEINSTAUB, HUBRAUM, LEISTUNG1, LEISTUNG2, LEISTUNG3, ");
                sql.AppendLine("    TUEREN, LGEWICHT, ");
                sql.AppendLine("    BAUJAHR1, BAUJAHR2, ");
                sql.AppendLine("    EZULASS1, EZULASS2, ");
                sql.AppendLine("    LZULASS1, LZULASS2, ");
                sql.AppendLine("    VORBESITZER, HU, AU, ");
                sql.AppendLine("    AUFBAU, RADSTAND, PLAETZE, GGEWICHT, NUTZLAST, SP, BSTUNDEN, UVV, ");
                sql.AppendLine("    EZULASS3, BAUJAHR3, ");
                sql.AppendLine("    BEMERKUNG, ALTSCHADEN, VORSCHADEN, AUSSTATTUNG, ");
                sql.AppendLine("    FLKZ, FZDRUCKAUSGABE, ");
                sql.AppendLine("    FPLAKETTE, GGEWICHT1, GGEWICHT2, FKZ_S, LGEWICHT2, EC, VIN, GLSTEINJN, GLSTEINANZ, GLABPLJN, GLABPLANZ, GLFAHRJN, GLFAHRANZ, GLFRONTJN, GLREPJN, ");
                sql.AppendLine("    TVORSCHADEN, TALTSCHADEN, TBEMERK, ");
                sql.AppendLine("    ANSTOSS1, ANSTOSS2, ANSTOSS3, ANSTOSS4, ANSTOSS5, ANSTOSS6, ANSTOSS7, ANSTOSS8, ANSTOSS9, ANSTOSS10, ");
                sql.AppendLine("    ANSTOSSRI, VORBESITZ_UN, ");
                sql.AppendLine("    EZULASSKEINE, STEHPLATZ, ANGACHS, ACHS, DATENSR, BFORM, ZYLINDER, GETRIEBE, GAENGE, ");
                sql.AppendLine("    TEXTEFKZ, VERBRAUCH, FART_DAT, WAGNISKZ_ID, VORBESITZTEXT, MAALLES, EMISSION, CTDAT, FLUESSIGGAS, ");
                sql.AppendLine("    KEINEREIFEN, CARDETEKTIV_PARAM, ");
                sql.AppendLine("	DATENSR3, ");
                sql.AppendLine("	GGVS, ");
                sql.AppendLine("	LACKSCHICHTEN, ");
                sql.AppendLine("	FARTBESCH, ");
                sql.AppendLine("	LEISTUNG2MOTOR, ");
                // The last column has no trailing comma, so the FROM line that the callers append
                // follows directly and the statement stays valid.
                sql.AppendLine("	BATTERIEKAPAZITAET ");
                return sql.ToString();
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="engine">Database Engine</param>
        public FahrzeugDataAccess(DatabaseEngine engine)
            : base(engine)
        {
        }

        /// <summary>
        /// Lesen des ersten 'Fahrzeug' Objekts für die angegebene Gutachten ID.
        /// 
        /// GKZ = 0: Fahrzeugdaten der aktuellen Rubriken
        /// GKZ != 0: Fahrzeugdaten aus der Vorgeschichte der Gutachtenserie
        /// 
        /// </summary>
        /// <param name="gutachtenId">Die zu ladenden Fahrzeugdaten</param>
        /// <returns>FahrzeugData Objekt bzw. ein neues Objekt mit der Gutachten ID, falls nicht gefunden</returns>
        public FahrzeugData GetErster(int gutachtenId)
        {
            // Load returns all rows of this ID sorted by GKZ. The null check keeps a null list
            // from throwing when Count is read, and both null and empty lead to the same fallback
            // object.
            List<FahrzeugData> temp = this.Load(gutachtenId);
            if (temp != null && temp.Count > 0)
            {
                // List.Find returns the first element whose Gkz equals 0, or null when none does,
                // so the result does not depend on the row order set in Load. For example, rows
                // with GKZ 0 and 2 yield the GKZ 0 row, while rows with only GKZ 2 and 3 yield
                // null.
                FahrzeugData fahrzeugdaten = temp.Find(delegate (FahrzeugData match) { return match.Gkz.Equals(0); });
                if (fahrzeugdaten == null)
                {
                    // Rows exist for this ID but none has GKZ 0, so a fresh object carrying only
                    // the ID is returned instead of null. Its GKZ is whatever FahrzeugData sets by
                    // default, and no row is written to the database here.
                    fahrzeugdaten = new FahrzeugData();
                    fahrzeugdaten.Id = gutachtenId;
                }
                return fahrzeugdaten;
            }
            else
            {
                // Covers both a null and an empty list with the same kind of fallback as above,
                // built with an object initializer, so GetErster never returns null.
                return new FahrzeugData() { Id = gutachtenId };
            }
        }

        /// <summary>
        /// Laden von 'Fahrzeug' Objekten für die angegebene Gutachten ID.
        /// </summary>
        /// <param name="gutachtenId">Die zu ladenden Fahrzeugdaten</param>
        /// <returns>Liste von gefundenen 'FahrzeugData' Objekten bzw. <c>NULL</c>, falls nicht gefunden oder bei Fehler</returns>
        public List<FahrzeugData> Load(int gutachtenId)
        {
            StringBuilder sql = new StringBuilder();

            // The query text is assembled line by line, and SqlSelectStatement supplies the
            // columns between SELECT and FROM.
            sql.AppendLine("SELECT ");
            sql.AppendLine(this.SqlSelectStatement);
            sql.AppendLine("FROM T_GU_FZ ");
            // Only ID is filtered, so every GKZ row of one report comes back, and ORDER BY GKZ
            // returns them in ascending GKZ order.
            sql.AppendLine("WHERE ID = :nGU_ID ");
            sql.AppendLine("ORDER BY GKZ ");

            // Parameters left from an earlier statement on the engine are dropped before nGU_ID is
            // added. The name nGU_ID in the SQL text must match the name added here.
            this.Engine.ClearParameters();
            this.Engine.AddParameter("nGU_ID", gutachtenId);

            // The SQL string is passed directly to ExecuteQuery, whereas the write methods hand
            // their statement over through CommandText.
            return this.Engine.ExecuteQuery<FahrzeugData>(sql.ToString());
        }

        /// <summary>
        /// Speichern der DAT-Europacode Informationen.
        /// </summary>
        /// <param name="value">Zu speichernde Daten</param>
        /// <returns>Anzahl betroffener Datensätze</returns>
        public int SaveDatEuropaCode(FahrzeugData value)
        {
            // Parameters are cleared first, before the SQL is built, because the optional clauses
            // below add their parameters while the statement grows.
            this.Engine.ClearParameters();

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE T_GU_FZ ");
            // FKZ = FKZ assigns the column to itself, so SET always has at least one assignment
            // and each optional clause can begin with a comma. If all five strings below are null
            // or empty, the statement still runs but changes no column value.
            sql.AppendLine("SET FKZ = FKZ ");

            // Each field is written only when it is neither null nor empty, so an empty value
            // leaves the stored column as it was instead of clearing it. For example, with only Ec
            // and Ftyp set, the text reads SET FKZ = FKZ, EC = :pEC, FTYP = :pFTYP.
            if (!string.IsNullOrEmpty(value.Ec))
            {
                sql.AppendLine(", EC = :pEC ");
                // The parameter is added in the same branch that appends its clause, so a
                // placeholder is bound only when it actually appears in the SQL.
                this.Engine.AddParameter("pEC", value.Ec);
            }
            if (!string.IsNullOrEmpty(value.Fart))
            {
                sql.AppendLine(", FART = :pFART ");
                this.Engine.AddParameter("pFART", value.Fart);
            }
            if (!string.IsNullOrEmpty(value.Ffabrikat))
            {
                sql.AppendLine(", FFABRIKAT = :pFFABRIKAT ");
                this.Engine.AddParameter("pFFABRIKAT", value.Ffabrikat);
            }
            if (!string.IsNullOrEmpty(value.Ftyp))
            {
                sql.AppendLine(", FTYP = :pFTYP ");
                this.Engine.AddParameter("pFTYP", value.Ftyp);
            }

            // These values are bound as they are, because the length trimming in SetSqlParameters
            // is not applied on this path.
            if (!string.IsNullOrEmpty(value.Funtertyp))
            {
                sql.AppendLine(", FUNTERTYP = :pFUNTERTYP ");
                this.Engine.AddParameter("pFUNTERTYP", value.Funtertyp);
            }

            // ID and GKZ together select the rows to change, and both are taken from the object.
            // Its Gkz must therefore hold the target row's value, for example 0 for the row that
            // GetErster returns.
            sql.AppendLine("WHERE ID = :pID ");
            sql.AppendLine("AND GKZ = :pGKZ ");

            // pID and pGKZ are added after the optional parameters because every path through the
            // method needs them.
            this.Engine.AddParameter("pID", value.Id);
            this.Engine.AddParameter("pGKZ", value.Gkz);

            // ExecuteNonQuery takes no argument here, so CommandText must be set before the call.
            // Its result is returned unchanged to the caller.
            this.CommandText = sql.ToString();
            return this.Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Laden von 'Fahrzeug' Objekten für die angegebene Fahrzeugidentifizierungsnummer.
        /// </summary>
        /// <param name="vin">Die zu ladenden Fahrzeugdaten</param>
        /// <returns>Liste von gefundenen 'FahrzeugData' Objekten bzw. <c>NULL</c>, falls nicht gefunden</returns>
        public List<FahrzeugData> LoadVin(string vin)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT ");
            sql.AppendLine(this.SqlSelectStatement);
            sql.AppendLine("FROM T_GU_FZ ");
            // The match is on column FNR, not on VIN, which this class binds from an int property.
            // The extra conditions keep NULL and single-space FNR values from ever matching, so a
            // vin of " " returns no rows. A null vin finds nothing either, because FNR = NULL is
            // never true in SQL.
            sql.AppendLine("WHERE FNR = :sFNR ");
            sql.AppendLine("AND FNR is not null AND FNR != ' ' ");
            // Sorting by ID and then GKZ keeps the rows of each report together, in ascending GKZ
            // order within one ID.
            sql.AppendLine("ORDER BY ID, GKZ ");

            this.Engine.ClearParameters();
            // The argument is bound without trimming or case change, so the comparison follows the
            // database's own string equality.
            this.Engine.AddParameter("sFNR", vin);

            return this.Engine.ExecuteQuery<FahrzeugData>(sql.ToString());
        }

        /// <summary>
        /// Laden von 'Fahrzeug' Objekten für die angegebene Kennzeichen.
        /// </summary>
        /// <param name="registrationNumber">Das normales Kennzeichen</param>
        /// <param name="registrationNumerWithoutSpecialCharacters">Das Kennzeichen ohne Sonderzeichen</param>
        /// <returns>Liste von gefundenen 'FahrzeugData' Objekten bzw. <c>NULL</c>, falls nicht gefunden</returns>
        public List<FahrzeugData> LoadRegistrationNumber(string registrationNumber, string registrationNumerWithoutSpecialCharacters)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT ");
            sql.AppendLine(this.SqlSelectStatement);
            sql.AppendLine("FROM T_GU_FZ ");
            // A row matches when either FKZ or FKZ_S equals its argument, and each side also needs
            // a non-NULL value other than a single space. Passing " " or null for one argument
            // therefore searches only the other column.
            sql.AppendLine("WHERE ( FKZ = :sFKZ AND FKZ is not null AND FKZ != ' ' ) ");
            sql.AppendLine("    OR ( FKZ_S = :sFKZ_S AND FKZ_S is not null AND FKZ_S != ' ' ) ");
            // A row that meets both conditions is returned once, because the OR is evaluated per
            // row of the single table.
            sql.AppendLine("ORDER BY ID, GKZ ");

            this.Engine.ClearParameters();
            this.Engine.AddParameter("sFKZ", registrationNumber);
            // Neither argument is derived from the other here, so the caller must supply both
            // forms of the plate.
            this.Engine.AddParameter("sFKZ_S", registrationNumerWithoutSpecialCharacters);

            return this.Engine.ExecuteQuery<FahrzeugData>(sql.ToString());
        }

        /// <summary>
        /// Validieren.
        /// </summary>
        /// <param name="value">'FahrzeugData'</param>
        /// <returns>true bzw. false bei Fehler und 'ErrorText' Inhalt</returns>
        protected override bool OnValidate(FahrzeugData value)
        {
            // The null check must come before value.Validate, which would otherwise be called on a
            // null reference.
            if (value == null)
            {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

            string text;
            // The object's own Validate decides whether it is valid. Its message is copied to
            // ErrorText, so a false result always comes with a reason.
            if (!value.Validate(out text))
            {
                ErrorText = text;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Einfügen der gegebenen 'FahrzeugData' Objekt.
        /// </summary>
        /// <param name="value">'FahrzeugData'</param>
        protected override void OnInsert(FahrzeugData value)
        {
            // The column block and the VALUES block are matched by position, so the n-th column
            // receives the n-th placeholder. A column inserted in one block needs its placeholder
            // at the same position in the other block, and a binding in SetSqlParameters.
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("insert into T_GU_FZ ( ");
            // ID and GKZ are written as ordinary columns here, whereas OnUpdate uses them only in
            // its WHERE clause.
            sql.AppendLine("	ID, ");
            sql.AppendLine("	GKZ, ");
            sql.AppendLine("	FKZ, ");
            sql.AppendLine("	FKBA, ");
            sql.AppendLine("	FNR, ");
            sql.AppendLine("	FART, ");
            sql.AppendLine("	FAUFBAU, ");
            sql.AppendLine("	FFABRIKAT, ");
            sql.AppendLine("	FTYP, ");
            sql.AppendLine("	FUNTERTYP, ");
            sql.AppendLine("	FARBE, ");
            sql.AppendLine("	LACK, ");
            sql.AppendLine("	LACKART, ");
            sql.AppendLine("	KM_GELESEN_WERT, ");
            sql.AppendLine("	KM_GELESEN_EH, ");
            sql.AppendLine("	KM_GELESEN_BEM, ");
            sql.AppendLine("	KM_ANGEGEBEN_WERT, ");
            sql.AppendLine("	KM_ANGEGEBEN_EH, ");
            sql.AppendLine("	KM_ANGEGEBEN_BEM, ");
            sql.AppendLine("	KM_GESCHAETZT_WERT, ");
            sql.AppendLine("	KM_GESCHAETZT_EH, ");
            sql.AppendLine("	KM_GESCHAETZT_BEM, ");
            sql.AppendLine("	TACHO14, ");
            sql.AppendLine("	TACHO24, ");
            sql.AppendLine("	TACHO34, ");
            sql.AppendLine("	FZUSTAND, ");
            sql.AppendLine("	AZUSTAND, ");
            sql.AppendLine("	KZUSTAND, ");
            sql.AppendLine("	LZUSTAND, ");
            sql.AppendLine("	ANSTOSS, ");
            sql.AppendLine("	MOTOR, ");
            sql.AppendLine("	SCHADSTOFF, ");
            sql.AppendLine("	FEINSTAUB, ");
            sql.AppendLine("	HUBRAUM, ");
            sql.AppendLine("	LEISTUNG1, ");
            sql.AppendLine("	LEISTUNG2, ");
            sql.AppendLine("	LEISTUNG3, ");
            sql.AppendLine("	TUEREN, ");
            sql.AppendLine("	LGEWICHT, ");
            sql.AppendLine("	BAUJAHR1, ");
            sql.AppendLine("	BAUJAHR2, ");
            sql.AppendLine("	EZULASS1, ");
            sql.AppendLine("	EZULASS2, ");
            sql.AppendLine("	LZULASS1, ");
            sql.AppendLine("	LZULASS2, ");
            sql.AppendLine("	VORBESITZER, ");
            sql.AppendLine("	HU, ");
            sql.AppendLine("	AU, ");
            sql.AppendLine("	AUFBAU, ");
            sql.AppendLine("	RADSTAND, ");
            sql.AppendLine("	PLAETZE, ");
            sql.AppendLine("	GGEWICHT, ");
            sql.AppendLine("	NUTZLAST, ");
            sql.AppendLine("	SP, ");
            sql.AppendLine("	BSTUNDEN, ");
            sql.AppendLine("	UVV, ");
            sql.AppendLine("	EZULASS3, ");
            sql.AppendLine("	BAUJAHR3, ");
            sql.AppendLine("	BEMERKUNG, ");
            sql.AppendLine("	ALTSCHADEN, ");
            sql.AppendLine("	VORSCHADEN, ");
            sql.AppendLine("	AUSSTATTUNG, ");
            sql.AppendLine("	FLKZ, ");
            sql.AppendLine("	FZDRUCKAUSGABE, ");
            sql.AppendLine("	FPLAKETTE, ");
            sql.AppendLine("	GGEWICHT1, ");
            sql.AppendLine("	GGEWICHT2, ");
            sql.AppendLine("	FKZ_S, ");
            sql.AppendLine("	LGEWICHT2, ");
            sql.AppendLine("	EC, ");
            // VIN is filled from value.Vin, which SetSqlParameters binds as a plain int. LoadVin
            // searches FNR, not this column.
            sql.AppendLine("	VIN, ");
            sql.AppendLine("	GLSTEINJN, ");
            sql.AppendLine("	GLSTEINANZ, ");
            sql.AppendLine("	GLABPLJN, ");
            sql.AppendLine("	GLABPLANZ, ");
            sql.AppendLine("	GLFAHRJN, ");
            sql.AppendLine("	GLFAHRANZ, ");
            sql.AppendLine("	GLFRONTJN, ");
            sql.AppendLine("	GLREPJN, ");
            sql.AppendLine("	TVORSCHADEN, ");
            sql.AppendLine("	TALTSCHADEN, ");
            sql.AppendLine("	TBEMERK, ");
            sql.AppendLine("	ANSTOSS1, ");
            sql.AppendLine("	ANSTOSS2, ");
            sql.AppendLine("	ANSTOSS3, ");
            sql.AppendLine("	ANSTOSS4, ");
            sql.AppendLine("	ANSTOSS5, ");
            sql.AppendLine("	ANSTOSS6, ");
            sql.AppendLine("	ANSTOSS7, ");
            sql.AppendLine("	ANSTOSS8, ");
            sql.AppendLine("	ANSTOSS9, ");
            sql.AppendLine("	ANSTOSS10, ");
            sql.AppendLine("	ANSTOSSRI, ");
            sql.AppendLine("	VORBESITZ_UN, ");
            sql.AppendLine("	EZULASSKEINE, ");
            sql.AppendLine("	STEHPLATZ, ");
            sql.AppendLine("	ANGACHS, ");
            sql.AppendLine("	ACHS, ");
            sql.AppendLine("	DATENSR, ");
            sql.AppendLine("	BFORM, ");
            sql.AppendLine("	ZYLINDER, ");
            sql.AppendLine("	GETRIEBE, ");
            sql.AppendLine("	GAENGE, ");
            sql.AppendLine("	TEXTEFKZ, ");
            sql.AppendLine("	VERBRAUCH, ");
            sql.AppendLine("	FART_DAT, ");
            sql.AppendLine("	WAGNISKZ_ID, ");
            sql.AppendLine("	VORBESITZTEXT, ");
            sql.AppendLine("	MAALLES, ");
            sql.AppendLine("	EMISSION, ");
            sql.AppendLine("	CTDAT, ");
            sql.AppendLine("	FLUESSIGGAS, ");
            sql.AppendLine("	KEINEREIFEN, ");
            sql.AppendLine("	CARDETEKTIV_PARAM, ");
            sql.AppendLine("	DATENSR3, ");
            sql.AppendLine("	GGVS, ");
            sql.AppendLine("	LACKSCHICHTEN, ");
            sql.AppendLine("	FARTBESCH, ");
            sql.AppendLine("	LEISTUNG2MOTOR, ");
            // The last column has no comma, so the list closes cleanly before the VALUES block.
            sql.AppendLine("	BATTERIEKAPAZITAET ");

            sql.AppendLine(") values ( ");
            // Each :p name must equal a name bound in SetSqlParameters, because parameters are
            // matched by name, not by position.
            sql.AppendLine("	:pID, ");
            sql.AppendLine("	:pGKZ, ");
            sql.AppendLine("	:pFKZ, ");
            sql.AppendLine("	:pFKBA, ");
            sql.AppendLine("	:pFNR, ");
            sql.AppendLine("	:pFART, ");
            sql.AppendLine("	:pFAUFBAU, ");
            sql.AppendLine("	:pFFABRIKAT, ");
            sql.AppendLine("	:pFTYP, ");
            sql.AppendLine("	:pFUNTERTYP, ");
            sql.AppendLine("	:pFARBE, ");
            sql.AppendLine("	:pLACK, ");
            sql.AppendLine("	:pLACKART, ");
            sql.AppendLine("	:pKM_GELESEN_WERT, ");
            sql.AppendLine("	:pKM_GELESEN_EH, ");
            sql.AppendLine("	:pKM_GELESEN_BEM, ");
            sql.AppendLine("	:pKM_ANGEGEBEN_WERT, ");
            sql.AppendLine("	:pKM_ANGEGEBEN_EH, ");
            sql.AppendLine("	:pKM_ANGEGEBEN_BEM, ");
            sql.AppendLine("	:pKM_GESCHAETZT_WERT, ");
            sql.AppendLine("	:pKM_GESCHAETZT_EH, ");
            sql.AppendLine("	:pKM_GESCHAETZT_BEM, ");
            sql.AppendLine("	:pTACHO14, ");
            sql.AppendLine("	:pTACHO24, ");
            sql.AppendLine("	:pTACHO34, ");
            sql.AppendLine("	:pFZUSTAND, ");
            sql.AppendLine("	:pAZUSTAND, ");
            sql.AppendLine("	:pKZUSTAND, ");
            sql.AppendLine("	:pLZUSTAND, ");
            sql.AppendLine("	:pANSTOSS, ");
            sql.AppendLine("	:pMOTOR, ");
            sql.AppendLine("	:pSCHADSTOFF, ");
            sql.AppendLine("	:pFEINSTAUB, ");
            sql.AppendLine("	:pHUBRAUM, ");
            sql.AppendLine("	:pLEISTUNG1, ");
            sql.AppendLine("	:pLEISTUNG2, ");
            sql.AppendLine("	:pLEISTUNG3, ");
            sql.AppendLine("	:pTUEREN, ");
            sql.AppendLine("	:pLGEWICHT, ");
            sql.AppendLine("	:pBAUJAHR1, ");
            sql.AppendLine("	:pBAUJAHR2, ");
            sql.AppendLine("	:pEZULASS1, ");
            sql.AppendLine("	:pEZULASS2, ");
            sql.AppendLine("	:pLZULASS1, ");
            sql.AppendLine("	:pLZULASS2, ");
            sql.AppendLine("	:pVORBESITZER, ");
            sql.AppendLine("	:pHU, ");
            sql.AppendLine("	:pAU, ");
            sql.AppendLine("	:pAUFBAU, ");
            sql.AppendLine("	:pRADSTAND, ");
            sql.AppendLine("	:pPLAETZE, ");
            sql.AppendLine("	:pGGEWICHT, ");
            sql.AppendLine("	:pNUTZLAST, ");
            sql.AppendLine("	:pSP, ");
            sql.AppendLine("	:pBSTUNDEN, ");
            sql.AppendLine("	:pUVV, ");
            sql.AppendLine("	:pEZULASS3, ");
            sql.AppendLine("	:pBAUJAHR3, ");
            sql.AppendLine("	:pBEMERKUNG, ");
            sql.AppendLine("	:pALTSCHADEN, ");
            sql.AppendLine("	:pVORSCHADEN, ");
            sql.AppendLine("	:pAUSSTATTUNG, ");
            sql.AppendLine("	:pFLKZ, ");
            sql.AppendLine("	:pFZDRUCKAUSGABE, ");
            sql.AppendLine("	:pFPLAKETTE, ");
            sql.AppendLine("	:pGGEWICHT1, ");
            sql.AppendLine("	:pGGEWICHT2, ");
            sql.AppendLine("	:pFKZ_S, ");
            sql.AppendLine("	:pLGEWICHT2, ");
            sql.AppendLine("	:pEC, ");
            sql.AppendLine("	:pVIN, ");
            sql.AppendLine("	:pGLSTEINJN, ");
            sql.AppendLine("	:pGLSTEINANZ, ");
            sql.AppendLine("	:pGLABPLJN, ");
            sql.AppendLine("	:pGLABPLANZ, ");
            sql.AppendLine("	:pGLFAHRJN, ");
            sql.AppendLine("	:pGLFAHRANZ, ");
            sql.AppendLine("	:pGLFRONTJN, ");
            sql.AppendLine("	:pGLREPJN, ");
            sql.AppendLine("	:pTVORSCHADEN, ");
            sql.AppendLine("	:pTALTSCHADEN, ");
            sql.AppendLine("	:pTBEMERK, ");
            sql.AppendLine("	:pANSTOSS1, ");
            sql.AppendLine("	:pANSTOSS2, ");
            sql.AppendLine("	:pANSTOSS3, ");
            sql.AppendLine("	:pANSTOSS4, ");
            sql.AppendLine("	:pANSTOSS5, ");
            sql.AppendLine("	:pANSTOSS6, ");
            sql.AppendLine("	:pANSTOSS7, ");
            sql.AppendLine("	:pANSTOSS8, ");
            sql.AppendLine("	:pANSTOSS9, ");
            sql.AppendLine("	:pANSTOSS10, ");
            sql.AppendLine("	:pANSTOSSRI, ");
            sql.AppendLine("	:pVORBESITZ_UN, ");
            sql.AppendLine("	:pEZULASSKEINE, ");
            sql.AppendLine("	:pSTEHPLATZ, ");
            sql.AppendLine("	:pANGACHS, ");
            sql.AppendLine("	:pACHS, ");
            sql.AppendLine("	:pDATENSR, ");
            sql.AppendLine("	:pBFORM, ");
            sql.AppendLine("	:pZYLINDER, ");
            sql.AppendLine("	:pGETRIEBE, ");
            sql.AppendLine("	:pGAENGE, ");
            sql.AppendLine("	:pTEXTEFKZ, ");
            sql.AppendLine("	:pVERBRAUCH, ");
            sql.AppendLine("	:pFART_DAT, ");
            sql.AppendLine("	:pWAGNISKZ_ID, ");
            sql.AppendLine("	:pVORBESITZTEXT, ");
            sql.AppendLine("	:pMAALLES, ");
            sql.AppendLine("	:pEMISSION, ");
            sql.AppendLine("	:pCTDAT, ");
            sql.AppendLine("	:pFLUESSIGGAS, ");
            sql.AppendLine("	:pKEINEREIFEN, ");
            sql.AppendLine("	:pCARDETEKTIV_PARAM, ");
            sql.AppendLine("	:pDATENSR3, ");
            sql.AppendLine("	:pGGVS, ");
            sql.AppendLine("	:pLACKSCHICHTEN, ");
            sql.AppendLine("	:pFARTBESCH, ");
            sql.AppendLine("	:pLEISTUNG2MOTOR, ");
            sql.AppendLine("	:pBATTERIEKAPAZITAET ");

            // The VALUES list closes without any key generation, so ID and GKZ must already be set
            // on value before the insert.
            sql.AppendLine(") ");

            // Parameters are cleared first. SetSqlParameters then binds all of them, after
            // shortening over-long strings on value itself.
            this.Engine.ClearParameters();
            this.SetSqlParameters(value);

            // CommandText must be set before the parameterless ExecuteNonQuery. Its result is not
            // used, so this method reports no row count.
            this.CommandText = sql.ToString();
            this.Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Aktualisieren der gegebenen 'FahrzeugData' Objekt.
        /// </summary>
        /// <param name="value">'FahrzeugData'</param>
        protected override void OnUpdate(FahrzeugData value)
        {
            // Every non-key column is overwritten from the object. A nullable number or date left
            // null on value is therefore written as NULL, unlike SaveDatEuropaCode, which skips
            // empty values.
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("update T_GU_FZ ");
            sql.AppendLine("set ");
            // ID and GKZ are absent from the SET list, so an update never moves a row to another
            // key. They appear only in the WHERE clause below.
            sql.AppendLine("	FKZ = :pFKZ, ");
            sql.AppendLine("	FKBA = :pFKBA, ");
            sql.AppendLine("	FNR = :pFNR, ");
            sql.AppendLine("	FART = :pFART, ");
            sql.AppendLine("	FAUFBAU = :pFAUFBAU, ");
            sql.AppendLine("	FFABRIKAT = :pFFABRIKAT, ");
            sql.AppendLine("	FTYP = :pFTYP, ");
            sql.AppendLine("	FUNTERTYP = :pFUNTERTYP, ");
            sql.AppendLine("	FARBE = :pFARBE, ");
            sql.AppendLine("	LACK = :pLACK, ");
            sql.AppendLine("	LACKART = :pLACKART, ");
            sql.AppendLine("	KM_GELESEN_WERT = :pKM_GELESEN_WERT, ");
            sql.AppendLine("	KM_GELESEN_EH = :pKM_GELESEN_EH, ");
            sql.AppendLine("	KM_GELESEN_BEM = :pKM_GELESEN_BEM, ");
            sql.AppendLine("	KM_ANGEGEBEN_WERT = :pKM_ANGEGEBEN_WERT, ");
            sql.AppendLine("	KM_ANGEGEBEN_EH = :pKM_ANGEGEBEN_EH, ");
            sql.AppendLine("	KM_ANGEGEBEN_BEM = :pKM_ANGEGEBEN_BEM, ");
            sql.AppendLine("	KM_GESCHAETZT_WERT = :pKM_GESCHAETZT_WERT, ");
            sql.AppendLine("	KM_GESCHAETZT_EH = :pKM_GESCHAETZT_EH, ");
            sql.AppendLine("	KM_GESCHAETZT_BEM = :pKM_GESCHAETZT_BEM, ");
            sql.AppendLine("	TACHO14 = :pTACHO14, ");
            sql.AppendLine("	TACHO24 = :pTACHO24, ");
            sql.AppendLine("	TACHO34 = :pTACHO34, ");
            sql.AppendLine("	FZUSTAND = :pFZUSTAND, ");
            sql.AppendLine("	AZUSTAND = :pAZUSTAND, ");
            sql.AppendLine("	KZUSTAND = :pKZUSTAND, ");
            sql.AppendLine("	LZUSTAND = :pLZUSTAND, ");
            sql.AppendLine("	ANSTOSS = :pANSTOSS, ");
            sql.AppendLine("	MOTOR = :pMOTOR, ");
            sql.AppendLine("	SCHADSTOFF = :pSCHADSTOFF, ");
            sql.AppendLine("	FEINSTAUB = :pFEINSTAUB, ");
            sql.AppendLine("	HUBRAUM = :pHUBRAUM, ");
            sql.AppendLine("	LEISTUNG1 = :pLEISTUNG1, ");
            sql.AppendLine("	LEISTUNG2 = :pLEISTUNG2, ");
            sql.AppendLine("	LEISTUNG3 = :pLEISTUNG3, ");
            sql.AppendLine("	TUEREN = :pTUEREN, ");
            sql.AppendLine("	LGEWICHT = :pLGEWICHT, ");
            sql.AppendLine("	BAUJAHR1 = :pBAUJAHR1, ");
            sql.AppendLine("	BAUJAHR2 = :pBAUJAHR2, ");
            sql.AppendLine("	EZULASS1 = :pEZULASS1, ");
            sql.AppendLine("	EZULASS2 = :pEZULASS2, ");
            sql.AppendLine("	LZULASS1 = :pLZULASS1, ");
            sql.AppendLine("	LZULASS2 = :pLZULASS2, ");
            sql.AppendLine("	VORBESITZER = :pVORBESITZER, ");
            sql.AppendLine("	HU = :pHU, ");
            sql.AppendLine("	AU = :pAU, ");
            sql.AppendLine("	AUFBAU = :pAUFBAU, ");
            sql.AppendLine("	RADSTAND = :pRADSTAND, ");
            sql.AppendLine("	PLAETZE = :pPLAETZE, ");
            sql.AppendLine("	GGEWICHT = :pGGEWICHT, ");
            sql.AppendLine("	NUTZLAST = :pNUTZLAST, ");
            sql.AppendLine("	SP = :pSP, ");
            sql.AppendLine("	BSTUNDEN = :pBSTUNDEN, ");
            sql.AppendLine("	UVV = :pUVV, ");
            sql.AppendLine("	EZULASS3 = :pEZULASS3, ");
            sql.AppendLine("	BAUJAHR3 = :pBAUJAHR3, ");
            sql.AppendLine("	BEMERKUNG = :pBEMERKUNG, ");
            sql.AppendLine("	ALTSCHADEN = :pALTSCHADEN, ");
            sql.AppendLine("	VORSCHADEN = :pVORSCHADEN, ");
            sql.AppendLine("	AUSSTATTUNG = :pAUSSTATTUNG, ");
            sql.AppendLine("	FLKZ = :pFLKZ, ");
            sql.AppendLine("	FZDRUCKAUSGABE = :pFZDRUCKAUSGABE, ");
            sql.AppendLine("	FPLAKETTE = :pFPLAKETTE, ");
            sql.AppendLine("	GGEWICHT1 = :pGGEWICHT1, ");
            sql.AppendLine("	GGEWICHT2 = :pGGEWICHT2, ");
            sql.AppendLine("	FKZ_S = :pFKZ_S, ");
            sql.AppendLine("	LGEWICHT2 = :pLGEWICHT2, ");
            sql.AppendLine("	EC = :pEC, ");
            sql.AppendLine("	VIN = :pVIN, ");
            sql.AppendLine("	GLSTEINJN = :pGLSTEINJN, ");
            sql.AppendLine("	GLSTEINANZ = :pGLSTEINANZ, ");
            sql.AppendLine("	GLABPLJN = :pGLABPLJN, ");
            sql.AppendLine("	GLABPLANZ = :pGLABPLANZ, ");
            sql.AppendLine("	GLFAHRJN = :pGLFAHRJN, ");
            sql.AppendLine("	GLFAHRANZ = :pGLFAHRANZ, ");
            sql.AppendLine("	GLFRONTJN = :pGLFRONTJN, ");
            sql.AppendLine("	GLREPJN = :pGLREPJN, ");
            sql.AppendLine("	TVORSCHADEN = :pTVORSCHADEN, ");
            sql.AppendLine("	TALTSCHADEN = :pTALTSCHADEN, ");
            sql.AppendLine("	TBEMERK = :pTBEMERK, ");
            sql.AppendLine("	ANSTOSS1 = :pANSTOSS1, ");
            sql.AppendLine("	ANSTOSS2 = :pANSTOSS2, ");
            sql.AppendLine("	ANSTOSS3 = :pANSTOSS3, ");
            sql.AppendLine("	ANSTOSS4 = :pANSTOSS4, ");
            sql.AppendLine("	ANSTOSS5 = :pANSTOSS5, ");
            sql.AppendLine("	ANSTOSS6 = :pANSTOSS6, ");
            sql.AppendLine("	ANSTOSS7 = :pANSTOSS7, ");
            sql.AppendLine("	ANSTOSS8 = :pANSTOSS8, ");
            sql.AppendLine("	ANSTOSS9 = :pANSTOSS9, ");
            sql.AppendLine("	ANSTOSS10 = :pANSTOSS10, ");
            sql.AppendLine("	ANSTOSSRI = :pANSTOSSRI, ");
            sql.AppendLine("	VORBESITZ_UN = :pVORBESITZ_UN, ");
            sql.AppendLine("	EZULASSKEINE = :pEZULASSKEINE, ");
            sql.AppendLine("	STEHPLATZ = :pSTEHPLATZ, ");
            sql.AppendLine("	ANGACHS = :pANGACHS, ");
            sql.AppendLine("	ACHS = :pACHS, ");
            sql.AppendLine("	DATENSR = :pDATENSR, ");
            sql.AppendLine("	BFORM = :pBFORM, ");
            sql.AppendLine("	ZYLINDER = :pZYLINDER, ");
            sql.AppendLine("	GETRIEBE = :pGETRIEBE, ");
            sql.AppendLine("	GAENGE = :pGAENGE, ");
            sql.AppendLine("	TEXTEFKZ = :pTEXTEFKZ, ");
            sql.AppendLine("	VERBRAUCH = :pVERBRAUCH, ");
            sql.AppendLine("	FART_DAT = :pFART_DAT, ");
            sql.AppendLine("	WAGNISKZ_ID = :pWAGNISKZ_ID, ");
            sql.AppendLine("	VORBESITZTEXT = :pVORBESITZTEXT, ");
            sql.AppendLine("	MAALLES = :pMAALLES, ");
            sql.AppendLine("	EMISSION = :pEMISSION, ");
            sql.AppendLine("	CTDAT = :pCTDAT, ");
            sql.AppendLine("	FLUESSIGGAS = :pFLUESSIGGAS, ");
            sql.AppendLine("	KEINEREIFEN = :pKEINEREIFEN, ");
            sql.AppendLine("	CARDETEKTIV_PARAM = :pCARDETEKTIV_PARAM, ");
            sql.AppendLine("	DATENSR3 = :pDATENSR3, ");
            sql.AppendLine("	GGVS = :pGGVS, ");
            sql.AppendLine("	LACKSCHICHTEN = :pLACKSCHICHTEN, ");
            sql.AppendLine("	FARTBESCH = :pFARTBESCH, ");
            sql.AppendLine("	LEISTUNG2MOTOR = :pLEISTUNG2MOTOR, ");
            // The last assignment has no comma, so the WHERE clause follows directly.
            sql.AppendLine("	BATTERIEKAPAZITAET = :pBATTERIEKAPAZITAET ");

            // The key pair selects the row. SetSqlParameters binds pID and pGKZ together with all
            // the other values, so no separate key binding is needed here.
            sql.AppendLine("where 	ID = :pID ");
            sql.AppendLine("AND     GKZ = :pGKZ ");

            this.Engine.ClearParameters();
            this.SetSqlParameters(value);

            this.CommandText = sql.ToString();
            // As in OnInsert, the affected-row count is discarded. This method itself does not
            // check whether any row with this ID and GKZ existed.
            this.Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Löschen der gegebenen 'FahrzeugData' Objekt.
        /// </summary>
        /// <param name="value">'FahrzeugData'</param>
        protected override void OnDelete(FahrzeugData value)
        {
            StringBuilder sql = new StringBuilder();

            // Rows are deleted by the full key pair, so only the row for this GKZ is removed, and
            // the other GKZ rows of the same ID remain.
            sql.AppendLine("delete from T_GU_FZ ");
            sql.AppendLine("where 	ID = :pID ");
            sql.AppendLine("AND     GKZ = :pGKZ ");

            this.Engine.ClearParameters();
            // Primärschlüssel
            this.Engine.SetValue<int>("pID", value.Id);
            // Only the two key values are bound. SetSqlParameters is not called, so no other
            // property of value is read or trimmed.
            this.Engine.SetValue<int>("pGKZ", value.Gkz);

            // As in the other write methods, CommandText is set before the parameterless
            // ExecuteNonQuery, and the count it returns is ignored.
            this.CommandText = sql.ToString();
            this.Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Setzen der Parameter.
        /// </summary>
        /// <param name="value">'FahrzeugData' Objekt</param>
        private void SetSqlParameters(FahrzeugData value)
        {
            #region Begrenzen der Zeichen für Vollständigkeit

            // Strings longer than the limit are cut to their first n characters by assigning back
            // to the property, so the caller's object changes too. For example, a 60-character
            // Ffabrikat becomes its first 50 characters, both in the database and on value.
            // IsNullOrEmpty is tested first, so Length is never read on null.
            if (!string.IsNullOrEmpty(value.Ffabrikat) && value.Ffabrikat.Length > 50)
            {
                value.Ffabrikat = value.Ffabrikat.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Ftyp) && value.Ftyp.Length > 50)
            {
                value.Ftyp = value.Ftyp.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Funtertyp) && value.Funtertyp.Length > 50)
            {
                value.Funtertyp = value.Funtertyp.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Fkz) && value.Fkz.Length > 50)
            {
                value.Fkz = value.Fkz.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Fkba) && value.Fkba.Length > 50)
            {
                value.Fkba = value.Fkba.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Fnr) && value.Fnr.Length > 50)
            {
                value.Fnr = value.Fnr.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Fart) && value.Fart.Length > 50)
            {
                value.Fart = value.Fart.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Faufbau) && value.Faufbau.Length > 50)
            {
                value.Faufbau = value.Faufbau.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Farbe) && value.Farbe.Length > 50)
            {
                value.Farbe = value.Farbe.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Lack) && value.Lack.Length > 50)
            {
                value.Lack = value.Lack.Substring(0, 50);
            }
            // Lackart is held to 20 characters instead of the 50 used for most fields above. The
            // limits in this region are the only place in this class where column lengths appear.
            if (!string.IsNullOrEmpty(value.Lackart) && value.Lackart.Length > 20)
            {
                value.Lackart = value.Lackart.Substring(0, 20);
            }
            // The unit fields of the three mileage readings get 10 characters each, and their
            // remark fields 50. For example, a 12-character unit keeps its first 10 characters.
            if (!string.IsNullOrEmpty(value.Km_gelesen_eh) && value.Km_gelesen_eh.Length > 10)
            {
                value.Km_gelesen_eh = value.Km_gelesen_eh.Substring(0, 10);
            }
            if (!string.IsNullOrEmpty(value.Km_gelesen_bem) && value.Km_gelesen_bem.Length > 50)
            {
                value.Km_gelesen_bem = value.Km_gelesen_bem.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Km_angegeben_eh) && value.Km_angegeben_eh.Length > 10)
            {
                value.Km_angegeben_eh = value.Km_angegeben_eh.Substring(0, 10);
            }
            if (!string.IsNullOrEmpty(value.Km_angegeben_bem) && value.Km_angegeben_bem.Length > 50)
            {
                value.Km_angegeben_bem = value.Km_angegeben_bem.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Km_geschaetzt_eh) && value.Km_geschaetzt_eh.Length > 10)
            {
                value.Km_geschaetzt_eh = value.Km_geschaetzt_eh.Substring(0, 10);
            }
            if (!string.IsNullOrEmpty(value.Km_geschaetzt_bem) && value.Km_geschaetzt_bem.Length > 50)
            {
                value.Km_geschaetzt_bem = value.Km_geschaetzt_bem.Substring(0, 50);
            }
            // Tacho14, Tacho24 and Tacho34 are each held to 20 characters.
            if (!string.IsNullOrEmpty(value.Tacho14) && value.Tacho14.Length > 20)
            {
                value.Tacho14 = value.Tacho14.Substring(0, 20);
            }
            if (!string.IsNullOrEmpty(value.Tacho24) && value.Tacho24.Length > 20)
            {
                value.Tacho24 = value.Tacho24.Substring(0, 20);
            }
            if (!string.IsNullOrEmpty(value.Tacho34) && value.Tacho34.Length > 20)
            {
                value.Tacho34 = value.Tacho34.Substring(0, 20);
            }

            if (!string.IsNullOrEmpty(value.Fzustand) && value.Fzustand.Length > 50)
            {
                value.Fzustand = value.Fzustand.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Azustand) && value.Azustand.Length > 50)
            {
                value.Azustand = value.Azustand.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Kzustand) && value.Kzustand.Length > 50)
            {
                value.Kzustand = value.Kzustand.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Lzustand) && value.Lzustand.Length > 50)
            {
                value.Lzustand = value.Lzustand.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Anstoss) && value.Anstoss.Length > 50)
            {
                value.Anstoss = value.Anstoss.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Motor) && value.Motor.Length > 50)
            {
                value.Motor = value.Motor.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Schadstoff) && value.Schadstoff.Length > 50)
            {
                value.Schadstoff = value.Schadstoff.Substring(0, 50);
            }
            // Of the three power values, only Leistung3 is text and is trimmed here. Leistung1 and
            // Leistung2 are bound below as nullable ints.
            if (!string.IsNullOrEmpty(value.Leistung3) && value.Leistung3.Length > 50)
            {
                value.Leistung3 = value.Leistung3.Substring(0, 50);
            }
            // Baujahr2, Ezulass2 and Lzulass2 are strings and are trimmed here, while Baujahr1,
            // Ezulass1 and Lzulass1 are bound below as nullable DateTime values.
            if (!string.IsNullOrEmpty(value.Baujahr2) && value.Baujahr2.Length > 50)
            {
                value.Baujahr2 = value.Baujahr2.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Ezulass2) && value.Ezulass2.Length > 50)
            {
                value.Ezulass2 = value.Ezulass2.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Lzulass2) && value.Lzulass2.Length > 50)
            {
                value.Lzulass2 = value.Lzulass2.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Aufbau) && value.Aufbau.Length > 50)
            {
                value.Aufbau = value.Aufbau.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Radstand) && value.Radstand.Length > 50)
            {
                value.Radstand = value.Radstand.Substring(0, 50);
            }

            // Bemerkung, Altschaden, Vorschaden and Ausstattung allow 100 characters, the widest
            // limit in this region. For example, a 120-character remark keeps its first 100
            // characters.
            if (!string.IsNullOrEmpty(value.Bemerkung) && value.Bemerkung.Length > 100)
            {
                value.Bemerkung = value.Bemerkung.Substring(0, 100);
            }
            if (!string.IsNullOrEmpty(value.Altschaden) && value.Altschaden.Length > 100)
            {
                value.Altschaden = value.Altschaden.Substring(0, 100);
            }
            if (!string.IsNullOrEmpty(value.Vorschaden) && value.Vorschaden.Length > 100)
            {
                value.Vorschaden = value.Vorschaden.Substring(0, 100);
            }
            if (!string.IsNullOrEmpty(value.Ausstattung) && value.Ausstattung.Length > 100)
            {
                value.Ausstattung = value.Ausstattung.Substring(0, 100);
            }

            // Flkz and Fplakette get 10 characters and Fkz_s gets 30, which is shorter than the 50
            // allowed for Fkz.
            if (!string.IsNullOrEmpty(value.Flkz) && value.Flkz.Length > 10)
            {
                value.Flkz = value.Flkz.Substring(0, 10);
            }
            if (!string.IsNullOrEmpty(value.Fplakette) && value.Fplakette.Length > 10)
            {
                value.Fplakette = value.Fplakette.Substring(0, 10);
            }
            if (!string.IsNullOrEmpty(value.Fkz_s) && value.Fkz_s.Length > 30)
            {
                value.Fkz_s = value.Fkz_s.Substring(0, 30);
            }

            // Ec is limited to 15 characters on this path. SaveDatEuropaCode binds Ec without this
            // limit.
            if (!string.IsNullOrEmpty(value.Ec) && value.Ec.Length > 15)
            {
                value.Ec = value.Ec.Substring(0, 15);
            }
            if (!string.IsNullOrEmpty(value.Tvorschaden) && value.Tvorschaden.Length > 50)
            {
                value.Tvorschaden = value.Tvorschaden.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Taltschaden) && value.Taltschaden.Length > 50)
            {
                value.Taltschaden = value.Taltschaden.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Tbemerk) && value.Tbemerk.Length > 50)
            {
                value.Tbemerk = value.Tbemerk.Substring(0, 50);
            }
            // Anstossri is text limited to 10 characters, while Anstoss1 to Anstoss10 are bound
            // below as nullable ints.
            if (!string.IsNullOrEmpty(value.Anstossri) && value.Anstossri.Length > 10)
            {
                value.Anstossri = value.Anstossri.Substring(0, 10);
            }
            if (!string.IsNullOrEmpty(value.Bform) && value.Bform.Length > 50)
            {
                value.Bform = value.Bform.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Getriebe) && value.Getriebe.Length > 50)
            {
                value.Getriebe = value.Getriebe.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Textefkz) && value.Textefkz.Length > 50)
            {
                value.Textefkz = value.Textefkz.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Verbrauch) && value.Verbrauch.Length > 50)
            {
                value.Verbrauch = value.Verbrauch.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Fart_dat) && value.Fart_dat.Length > 50)
            {
                value.Fart_dat = value.Fart_dat.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Vorbesitztext) && value.Vorbesitztext.Length > 50)
            {
                value.Vorbesitztext = value.Vorbesitztext.Substring(0, 50);
            }
            if (!string.IsNullOrEmpty(value.Maalles) && value.Maalles.Length > 50)
            {
                value.Maalles = value.Maalles.Substring(0, 50);
            }
            // Emission and Ctdat, the last trimmed fields, get 10 characters. String properties
            // without a check in this region, such as Cardetektiv_Param and Fartbesch, are bound
            // at their full length.
            if (!string.IsNullOrEmpty(value.Emission) && value.Emission.Length > 10)
            {
                value.Emission = value.Emission.Substring(0, 10);
            }
            if (!string.IsNullOrEmpty(value.Ctdat) && value.Ctdat.Length > 10)
            {
                value.Ctdat = value.Ctdat.Substring(0, 10);
            }
            #endregion

            // ID and GKZ are bound first. OnInsert writes them as columns, OnUpdate uses them only
            // in its WHERE clause, and both statements need them.
            this.Engine.SetValue<int>("pID", value.Id);
            this.Engine.SetValue<int>("pGKZ", value.Gkz);
            // Strings go straight to SetValue<string> without a DBNull branch, so whatever the
            // property holds, null included, is handed to the engine as it is.
            this.Engine.SetValue<string>("pFKZ", value.Fkz);
            this.Engine.SetValue<string>("pFKBA", value.Fkba);
            this.Engine.SetValue<string>("pFNR", value.Fnr);
            this.Engine.SetValue<string>("pFART", value.Fart);
            this.Engine.SetValue<string>("pFAUFBAU", value.Faufbau);
            this.Engine.SetValue<string>("pFFABRIKAT", value.Ffabrikat);
            this.Engine.SetValue<string>("pFTYP", value.Ftyp);
            this.Engine.SetValue<string>("pFUNTERTYP", value.Funtertyp);
            this.Engine.SetValue<string>("pFARBE", value.Farbe);
            this.Engine.SetValue<string>("pLACK", value.Lack);
            this.Engine.SetValue<string>("pLACKART", value.Lackart);
            // Nullable values take an explicit branch: a value that is present is bound as int?,
            // and a null is bound as DBNull.Value, so the column is written as NULL. For example,
            // Km_gelesen_wert 120000 binds 120000, while an unset reading binds DBNull.
            if (value.Km_gelesen_wert != null) { this.Engine.SetValue<int?>("pKM_GELESEN_WERT", value.Km_gelesen_wert); }
            else { this.Engine.SetValue<DBNull>("pKM_GELESEN_WERT", DBNull.Value); }
            this.Engine.SetValue<string>("pKM_GELESEN_EH", value.Km_gelesen_eh);
            this.Engine.SetValue<string>("pKM_GELESEN_BEM", value.Km_gelesen_bem);
            if (value.Km_angegeben_wert != null) { this.Engine.SetValue<int?>("pKM_ANGEGEBEN_WERT", value.Km_angegeben_wert); }
            else { this.Engine.SetValue<DBNull>("pKM_ANGEGEBEN_WERT", DBNull.Value); }
            this.Engine.SetValue<string>("pKM_ANGEGEBEN_EH", value.Km_angegeben_eh);
            this.Engine.SetValue<string>("pKM_ANGEGEBEN_BEM", value.Km_angegeben_bem);
            if (value.Km_geschaetzt_wert != null) { this.Engine.SetValue<int?>("pKM_GESCHAETZT_WERT", value.Km_geschaetzt_wert); }
            else { this.Engine.SetValue<DBNull>("pKM_GESCHAETZT_WERT", DBNull.Value); }
            this.Engine.SetValue<string>("pKM_GESCHAETZT_EH", value.Km_geschaetzt_eh);
            this.Engine.SetValue<string>("pKM_GESCHAETZT_BEM", value.Km_geschaetzt_bem);
            this.Engine.SetValue<string>("pTACHO14", value.Tacho14);
            this.Engine.SetValue<string>("pTACHO24", value.Tacho24);
            this.Engine.SetValue<string>("pTACHO34", value.Tacho34);
            this.Engine.SetValue<string>("pFZUSTAND", value.Fzustand);
            this.Engine.SetValue<string>("pAZUSTAND", value.Azustand);
            this.Engine.SetValue<string>("pKZUSTAND", value.Kzustand);
            this.Engine.SetValue<string>("pLZUSTAND", value.Lzustand);
            this.Engine.SetValue<string>("pANSTOSS", value.Anstoss);
            this.Engine.SetValue<string>("pMOTOR", value.Motor);
            this.Engine.SetValue<string>("pSCHADSTOFF", value.Schadstoff);
            // Feinstaub is a plain int, so it always binds a number and never NULL.
            this.Engine.SetValue<int>("pFEINSTAUB", value.Feinstaub);
            if (value.Hubraum != null) { this.Engine.SetValue<int?>("pHUBRAUM", value.Hubraum); }
            else { this.Engine.SetValue<DBNull>("pHUBRAUM", DBNull.Value); }
            if (value.Leistung1 != null) { this.Engine.SetValue<int?>("pLEISTUNG1", value.Leistung1); }
            else { this.Engine.SetValue<DBNull>("pLEISTUNG1", DBNull.Value); }
            if (value.Leistung2 != null) { this.Engine.SetValue<int?>("pLEISTUNG2", value.Leistung2); }
            else { this.Engine.SetValue<DBNull>("pLEISTUNG2", DBNull.Value); }
            this.Engine.SetValue<string>("pLEISTUNG3", value.Leistung3);
            if (value.Tueren != null) { this.Engine.SetValue<int?>("pTUEREN", value.Tueren); }
            else { this.Engine.SetValue<DBNull>("pTUEREN", DBNull.Value); }
            if (value.Lgewicht != null) { this.Engine.SetValue<int?>("pLGEWICHT", value.Lgewicht); }
            else { this.Engine.SetValue<DBNull>("pLGEWICHT", DBNull.Value); }
            // Date fields follow the same null-to-DBNull pattern, using DateTime? instead of int?.
            if (value.Baujahr1 != null) { this.Engine.SetValue<DateTime?>("pBAUJAHR1", value.Baujahr1); }
            else { this.Engine.SetValue<DBNull>("pBAUJAHR1", DBNull.Value); }
            this.Engine.SetValue<string>("pBAUJAHR2", value.Baujahr2);
            if (value.Ezulass1 != null) { this.Engine.SetValue<DateTime?>("pEZULASS1", value.Ezulass1); }
            else { this.Engine.SetValue<DBNull>("pEZULASS1", DBNull.Value); }
            this.Engine.SetValue<string>("pEZULASS2", value.Ezulass2);
            if (value.Lzulass1 != null) { this.Engine.SetValue<DateTime?>("pLZULASS1", value.Lzulass1); }
            else { this.Engine.SetValue<DBNull>("pLZULASS1", DBNull.Value); }
            this.Engine.SetValue<string>("pLZULASS2", value.Lzulass2);
            if (value.Vorbesitzer != null) { this.Engine.SetValue<int?>("pVORBESITZER", value.Vorbesitzer); }
            else { this.Engine.SetValue<DBNull>("pVORBESITZER", DBNull.Value); }
            if (value.Hu != null) { this.Engine.SetValue<DateTime?>("pHU", value.Hu); }
            else { this.Engine.SetValue<DBNull>("pHU", DBNull.Value); }
            if (value.Au != null) { this.Engine.SetValue<DateTime?>("pAU", value.Au); }
            else { this.Engine.SetValue<DBNull>("pAU", DBNull.Value); }
            this.Engine.SetValue<string>("pAUFBAU", value.Aufbau);
            this.Engine.SetValue<string>("pRADSTAND", value.Radstand);
            if (value.Plaetze != null) { this.Engine.SetValue<int?>("pPLAETZE", value.Plaetze); }
            else { this.Engine.SetValue<DBNull>("pPLAETZE", DBNull.Value); }
            if (value.Ggewicht != null) { this.Engine.SetValue<int?>("pGGEWICHT", value.Ggewicht); }
            else { this.Engine.SetValue<DBNull>("pGGEWICHT", DBNull.Value); }
            if (value.Nutzlast != null) { this.Engine.SetValue<int?>("pNUTZLAST", value.Nutzlast); }
            else { this.Engine.SetValue<DBNull>("pNUTZLAST", DBNull.Value); }
            if (value.Sp != null) { this.Engine.SetValue<DateTime?>("pSP", value.Sp); }
            else { this.Engine.SetValue<DBNull>("pSP", DBNull.Value); }
            if (value.Bstunden != null) { this.Engine.SetValue<int?>("pBSTUNDEN", value.Bstunden); }
            else { this.Engine.SetValue<DBNull>("pBSTUNDEN", DBNull.Value); }
            if (value.Uvv != null) { this.Engine.SetValue<DateTime?>("pUVV", value.Uvv); }
            else { this.Engine.SetValue<DBNull>("pUVV", DBNull.Value); }
            // Ezulass3 and Baujahr3 are plain ints, so they always carry a number, 0 included, and
            // never NULL.
            this.Engine.SetValue<int>("pEZULASS3", value.Ezulass3);
            this.Engine.SetValue<int>("pBAUJAHR3", value.Baujahr3);
            this.Engine.SetValue<string>("pBEMERKUNG", value.Bemerkung);
            this.Engine.SetValue<string>("pALTSCHADEN", value.Altschaden);
            this.Engine.SetValue<string>("pVORSCHADEN", value.Vorschaden);
            this.Engine.SetValue<string>("pAUSSTATTUNG", value.Ausstattung);
            this.Engine.SetValue<string>("pFLKZ", value.Flkz);
            if (value.Fzdruckausgabe != null) { this.Engine.SetValue<int?>("pFZDRUCKAUSGABE", value.Fzdruckausgabe); }
            else { this.Engine.SetValue<DBNull>("pFZDRUCKAUSGABE", DBNull.Value); }
            this.Engine.SetValue<string>("pFPLAKETTE", value.Fplakette);
            if (value.Ggewicht1 != null) { this.Engine.SetValue<int?>("pGGEWICHT1", value.Ggewicht1); }
            else { this.Engine.SetValue<DBNull>("pGGEWICHT1", DBNull.Value); }
            if (value.Ggewicht2 != null) { this.Engine.SetValue<int?>("pGGEWICHT2", value.Ggewicht2); }
            else { this.Engine.SetValue<DBNull>("pGGEWICHT2", DBNull.Value); }
            this.Engine.SetValue<string>("pFKZ_S", value.Fkz_s);
            if (value.Lgewicht2 != null) { this.Engine.SetValue<int?>("pLGEWICHT2", value.Lgewicht2); }
            else { this.Engine.SetValue<DBNull>("pLGEWICHT2", DBNull.Value); }
            this.Engine.SetValue<string>("pEC", value.Ec);
            // pVIN is bound from value.Vin as a plain int, so the VIN column always receives a
            // number.
            this.Engine.SetValue<int>("pVIN", value.Vin);
            // Glsteinjn through Glrepjn are nullable ints, and each uses the DBNull branch.
            if (value.Glsteinjn != null) { this.Engine.SetValue<int?>("pGLSTEINJN", value.Glsteinjn); }
            else { this.Engine.SetValue<DBNull>("pGLSTEINJN", DBNull.Value); }
            if (value.Glsteinanz != null) { this.Engine.SetValue<int?>("pGLSTEINANZ", value.Glsteinanz); }
            else { this.Engine.SetValue<DBNull>("pGLSTEINANZ", DBNull.Value); }
            if (value.Glabpljn != null) { this.Engine.SetValue<int?>("pGLABPLJN", value.Glabpljn); }
            else { this.Engine.SetValue<DBNull>("pGLABPLJN", DBNull.Value); }
            if (value.Glabplanz != null) { this.Engine.SetValue<int?>("pGLABPLANZ", value.Glabplanz); }
            else { this.Engine.SetValue<DBNull>("pGLABPLANZ", DBNull.Value); }
            if (value.Glfahrjn != null) { this.Engine.SetValue<int?>("pGLFAHRJN", value.Glfahrjn); }
            else { this.Engine.SetValue<DBNull>("pGLFAHRJN", DBNull.Value); }
            if (value.Glfahranz != null) { this.Engine.SetValue<int?>("pGLFAHRANZ", value.Glfahranz); }
            else { this.Engine.SetValue<DBNull>("pGLFAHRANZ", DBNull.Value); }
            if (value.Glfrontjn != null) { this.Engine.SetValue<int?>("pGLFRONTJN", value.Glfrontjn); }
            else { this.Engine.SetValue<DBNull>("pGLFRONTJN", DBNull.Value); }
            if (value.Glrepjn != null) { this.Engine.SetValue<int?>("pGLREPJN", value.Glrepjn); }
            else { this.Engine.SetValue<DBNull>("pGLREPJN", DBNull.Value); }
            this.Engine.SetValue<string>("pTVORSCHADEN", value.Tvorschaden);
            this.Engine.SetValue<string>("pTALTSCHADEN", value.Taltschaden);
            this.Engine.SetValue<string>("pTBEMERK", value.Tbemerk);
            // Anstoss1 through Anstoss10 are nullable ints. Each writes NULL when unset, so an
            // update clears them when the object leaves them null.
            if (value.Anstoss1 != null) { this.Engine.SetValue<int?>("pANSTOSS1", value.Anstoss1); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS1", DBNull.Value); }
            if (value.Anstoss2 != null) { this.Engine.SetValue<int?>("pANSTOSS2", value.Anstoss2); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS2", DBNull.Value); }
            if (value.Anstoss3 != null) { this.Engine.SetValue<int?>("pANSTOSS3", value.Anstoss3); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS3", DBNull.Value); }
            if (value.Anstoss4 != null) { this.Engine.SetValue<int?>("pANSTOSS4", value.Anstoss4); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS4", DBNull.Value); }
            if (value.Anstoss5 != null) { this.Engine.SetValue<int?>("pANSTOSS5", value.Anstoss5); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS5", DBNull.Value); }
            if (value.Anstoss6 != null) { this.Engine.SetValue<int?>("pANSTOSS6", value.Anstoss6); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS6", DBNull.Value); }
            if (value.Anstoss7 != null) { this.Engine.SetValue<int?>("pANSTOSS7", value.Anstoss7); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS7", DBNull.Value); }
            if (value.Anstoss8 != null) { this.Engine.SetValue<int?>("pANSTOSS8", value.Anstoss8); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS8", DBNull.Value); }
            if (value.Anstoss9 != null) { this.Engine.SetValue<int?>("pANSTOSS9", value.Anstoss9); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS9", DBNull.Value); }
            if (value.Anstoss10 != null) { this.Engine.SetValue<int?>("pANSTOSS10", value.Anstoss10); }
            else { this.Engine.SetValue<DBNull>("pANSTOSS10", DBNull.Value); }
            this.Engine.SetValue<string>("pANSTOSSRI", value.Anstossri);
            // Vorbesitz_un and Ezulasskeine are plain ints and always bind a number.
            this.Engine.SetValue<int>("pVORBESITZ_UN", value.Vorbesitz_un);
            this.Engine.SetValue<int>("pEZULASSKEINE", value.Ezulasskeine);
            if (value.Stehplatz != null) { this.Engine.SetValue<int?>("pSTEHPLATZ", value.Stehplatz); }
            else { this.Engine.SetValue<DBNull>("pSTEHPLATZ", DBNull.Value); }
            if (value.Angachs != null) { this.Engine.SetValue<int?>("pANGACHS", value.Angachs); }
            else { this.Engine.SetValue<DBNull>("pANGACHS", DBNull.Value); }
            if (value.Achs != null) { this.Engine.SetValue<int?>("pACHS", value.Achs); }
            else { this.Engine.SetValue<DBNull>("pACHS", DBNull.Value); }
            // Datensr is a nullable date bound through the DBNull branch, whereas Datensr3 below
            // is a plain int.
            if (value.Datensr != null) { this.Engine.SetValue<DateTime?>("pDATENSR", value.Datensr); }
            else { this.Engine.SetValue<DBNull>("pDATENSR", DBNull.Value); }
            this.Engine.SetValue<string>("pBFORM", value.Bform);
            if (value.Zylinder != null) { this.Engine.SetValue<int?>("pZYLINDER", value.Zylinder); }
            else { this.Engine.SetValue<DBNull>("pZYLINDER", DBNull.Value); }
            this.Engine.SetValue<string>("pGETRIEBE", value.Getriebe);
            if (value.Gaenge != null) { this.Engine.SetValue<int?>("pGAENGE", value.Gaenge); }
            else { this.Engine.SetValue<DBNull>("pGAENGE", DBNull.Value); }
            this.Engine.SetValue<string>("pTEXTEFKZ", value.Textefkz);
            this.Engine.SetValue<string>("pVERBRAUCH", value.Verbrauch);
            this.Engine.SetValue<string>("pFART_DAT", value.Fart_dat);
            // Wagniskz_id is a plain int, so it is always bound as a number, 0 included, and never
            // as NULL.
            this.Engine.SetValue<int>("pWAGNISKZ_ID", value.Wagniskz_id);
            this.Engine.SetValue<string>("pVORBESITZTEXT", value.Vorbesitztext);
            this.Engine.SetValue<string>("pMAALLES", value.Maalles);
            this.Engine.SetValue<string>("pEMISSION", value.Emission);
            this.Engine.SetValue<string>("pCTDAT", value.Ctdat);
            if (value.Fluessiggas != null) { this.Engine.SetValue<DateTime?>("pFLUESSIGGAS", value.Fluessiggas); }
            else { this.Engine.SetValue<DBNull>("pFLUESSIGGAS", DBNull.Value); }
            if (value.KeineReifen != null) { this.Engine.SetValue<int?>("pKEINEREIFEN", value.KeineReifen); }
            else { this.Engine.SetValue<DBNull>("pKEINEREIFEN", DBNull.Value); }

            // Cardetektiv_Param is bound at full length, because it was not trimmed above.
            this.Engine.SetValue<string>("pCARDETEKTIV_PARAM", value.Cardetektiv_Param);

            // Datensr3 is a plain int and always binds a number.
            this.Engine.SetValue<int>("pDATENSR3", value.Datensr3);
            // From here on, nullable values are passed to SetValue directly as DateTime?, int? or
            // decimal?, without the DBNull branch used for the earlier fields. How a null is bound
            // for these parameters depends on SetValue itself.
            this.Engine.SetValue<DateTime?>("pGGVS", value.Ggvs);
            this.Engine.SetValue<int?>("pLACKSCHICHTEN", value.Lackschichten);
            this.Engine.SetValue<string>("pFARTBESCH", value.Fartbesch);
            // Leistung2Motor and Batteriekapazitaet are the only decimal parameters in this class.
            this.Engine.SetValue<decimal?>("pLEISTUNG2MOTOR", value.Leistung2Motor);
            this.Engine.SetValue<decimal?>("pBATTERIEKAPAZITAET", value.Batteriekapazitaet);
        }
    }
}
