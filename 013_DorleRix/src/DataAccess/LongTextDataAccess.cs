using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;

namespace DorleRix.DataAccess
{
    /// <summary>
    /// Zugriffklasse für die Longtext Tabelle
    /// </summary>
    public class LongTextDataAccess : DataAccessBase<LongTextData>
    {
        #region Class members

        #region Deckblatt
        /// <summary>
        /// Das Ergebnis des Gutachtens als Freitext.
        /// </summary>
        public const int ZeileErgebnisDeckblatt = 1;
        #endregion

        #region Fahrzeugbill-Gutachten
        /// <summary>
        /// Die sonstigen Ausstattungen.
        /// </summary>
        public const int ZeileAusstattungen = 1;
        /// <summary>
        /// Die zusätzlichen Ausstattungsmerkmale des Fahrzeugs.
        /// </summary>
        public const int ZeileZusatzausstattungen = 2;
        /// <summary>
        /// Die Vorschäden.
        /// </summary>
        public const int ZeileVorschaeden = 3;
        /// <summary>
        /// Die nicht reparierten Vorschäden.
        /// </summary>
        public const int ZeileNichtRepariertenVorschaeden = 4;
        /// <summary>
        /// Die Bemerkungen vom Sachverständigen.
        /// </summary>
        public const int ZeileBemerkungen = 5;
        /// <summary>
        /// Die Serienausstattung des Fahrzeugs.
        /// </summary>
        public const int ZeileSerienAusstattung = 1;
        /// <summary>
        /// Die Sonderausstattung des Fahrzeugs.
        /// </summary>
        public const int ZeileSonderAusstattung = 6;
        /// <summary>
        /// Das Sondermodell des Fahrzeugs.
        /// </summary>
        public const int ZeileSondermodell = 7;
        #endregion

        #region Restwert - Kalkulation
        /// <summary>
        /// Der Schaden an der Karosserie als Fließtext.
        /// </summary>
        public const int ZeileRestwertSchadenbeschreibung = 1;
        /// <summary>
        /// Die Ausstattung.
        /// </summary>
        public const int ZeileRestwertAusstattung = 2;
        /// <summary>
        /// Die Kalkulation zum Restwert.
        /// </summary>
        public const int ZeileRestwertKalkulation = 3;
        /// <summary>
        /// Die Bemerkung zum Restwert.
        /// </summary>
        public const int ZeileRestwertBemerkung = 4;
        #endregion

        #region Kalkulation Rtf
        /// <summary>
        /// Die Kalkulationsvariablen im RTF Format.
        /// </summary>
        public const int ZeileKalkulationRtf = 1;
        #endregion

        /// <summary>
        /// Die Zeile für die Notiz im Gutachten.
        /// </summary>
        public const int ZeileGutachtenNotiz = 1;

        #region Offene Post
        /// <summary>
        /// Der Anstoss zum gutachten.
        /// </summary>
        public const int ZeileAnstoss = 1;
        #endregion

        #region Neues Gutachten
        /// <summary>
        /// Die Zeile für das Schadenbild im Gutachten Fahrzeug
        /// </summary>
        public const int ZeileFahrzeugSchadenbild = 11;

        /// <summary>
        /// Die Zeile für die Plausibilität Prüfung im Gutachten Fahrzeug
        /// </summary>
        public const int ZeileFahrzeugPlausibilitaet = 12;

        /// <summary>
        /// Die Zeile für die Beurteilung im Gutachten Fahrzeug
        /// </summary>
        public const int ZeileFahrzeugBeurteilung = 13;

        /// <summary>
        /// Die Zeile für die Vorschäden im Gutachten Fahrzeug
        /// </summary>
        public const int ZeileFahrzeugVorschaeden = 14;

        /// <summary>
        /// Die Zeile für die Fahrbereitschaft im Gutachten Fahrzeug
        /// </summary>
        public const int ZeileFahrzeugFahrbereitschaft = 15;
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Each constant is a ZEILE number that only means something together with a GKZ. The same
        /// number is reused across groups, so ZeileAusstattungen, ZeileSerienAusstattung and
        /// ZeileErgebnisDeckblatt are all 1. They stay apart only because they are written under
        /// different GKZ values, so check the GKZ when adding or changing a line number.
        /// </summary>
        public LongTextDataAccess(DatabaseEngine engine) : base(engine)
        {
        }
        #endregion
        /// <summary>
        /// Holt alle Kennzeichen der vorhandenen Texten. Falls keine Texten vorhanden, wird eine leere Liste zurückgegeben.
        /// </summary>
        /// <returns></returns>
        public List<LongTextData> LoadGkz()
        {
            // Returns one row per distinct GKZ value, so only the Gkz field of each item is
            // filled.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select distinct GKZ from T_GU_LT order by GKZ ");

            Engine.ClearParameters();

            List<LongTextData> list = Engine.ExecuteQuery<LongTextData>(sql.ToString());
            // A null or empty result from the engine becomes an empty list, so callers never have
            // to test for null.
            return (list != null && list.Count > 0) ? list : new List<LongTextData>();
        }

        /// <summary>
        /// Erstellt eine Liste von Primary Keys (GU_ID, ZEILE, GKZ) für einen vorhandenen Longtext mit dem gewünschten Gkz. Falls keine Ergebnisse vorhanden, wird eine leere Liste zurückgegeben.
        /// </summary>
        /// <param name="gkz">Das Kennzeichen der ausgewertete Longtexte.</param>
        /// <param name="fromDate">Das Anfangsdatum für die Auswertung (im Gutachtendatum).</param>
        /// <param name="toDate">Das Endedatum für die Auswertung (im Gutachtendatum).</param>
        /// <returns></returns>
        public List<LongTextData> LoadPrimaryKeys(LongTextKennzeichen gkz, DateTime fromDate, DateTime toDate)
        {
            // The "G" format gives the enum member name, which is the text stored in GKZ; renaming
            // an enum member changes which rows match.
            string kennzeichen = gkz.ToString("G");
            return LoadPrimaryKeys(kennzeichen, fromDate, toDate);
        }

        /// <summary>
        /// Erstellt eine Liste von Primary Keys (GU_ID, ZEILE, GKZ) für einen vorhandenen Longtext mit dem gewünschten Gkz. Falls keine Ergebnisse vorhanden, wird eine leere Liste zurückgegeben.
        /// </summary>
        /// <param name="gkz">Das Kennzeichen der ausgewertete Longtexte.</param>
        /// <param name="fromDate">Das Anfangsdatum für die Auswertung (im Gutachtendatum).</param>
        /// <param name="toDate">Das Endedatum für die Auswertung (im Gutachtendatum).</param>
        /// <returns></returns>
        public List<LongTextData> LoadPrimaryKeys(string gkz, DateTime fromDate, DateTime toDate)
        {
            // Builds the primary key rows, with report number and date joined in from T_GU_GD.
            // Rows whose GU_ID has no match in T_GU_GD are dropped by the inner join.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select DISTINCT ");
            sql.AppendLine("	T_GU_LT.GU_ID as GU_ID, ");
            sql.AppendLine("	T_GU_LT.ZEILE as ZEILE, ");
            sql.AppendLine("	T_GU_LT.GKZ as GKZ, ");
            sql.AppendLine("	T_GU_GD.GNR as GUNUMMER, ");
            sql.AppendLine("	T_GU_GD.GDATUM AS GUDATUM ");
            sql.AppendLine("from T_GU_LT ");
            sql.AppendLine("	 inner join T_GU_GD on T_GU_LT.GU_ID = T_GU_GD.ID ");
            // GKZ is compared in upper case on both sides, so the match ignores case; the
            // parameter is upper-cased before binding.
            sql.AppendLine("where @UPPER(GKZ) = :sGKZ ");
            // DateTime.MinValue means "no lower bound": the condition and its parameter are left
            // out together.
            if (fromDate > DateTime.MinValue)
            {
                sql.AppendLine("and T_GU_GD.GDATUM >= :pGDATUM_FROM ");
            }
            // DateTime.MinValue means "no upper bound". The SQL text and the parameters are built
            // under identical conditions, and they must stay in step, or a placeholder would have
            // no bound value.
            if (toDate > DateTime.MinValue)
            {
                sql.AppendLine("and T_GU_GD.GDATUM <= :pGDATUM_TO ");
            }
            sql.AppendLine("order by ");
            sql.AppendLine("    T_GU_LT.GU_ID, T_GU_LT.ZEILE, T_GU_LT.GKZ ");

            Engine.ClearParameters();
            // gkz must not be null, since ToUpper is called on it directly.
            Engine.AddParameter("sGKZ", gkz.ToUpper());
            if (fromDate > DateTime.MinValue)
            {
                Engine.AddParameter("pGDATUM_FROM", fromDate);
            }
            if (toDate > DateTime.MinValue)
            {
                Engine.AddParameter("pGDATUM_TO", toDate);
            }

            List<LongTextData> list = Engine.ExecuteQuery<LongTextData>(sql.ToString());
            return (list != null && list.Count > 0) ? list : new List<LongTextData>();
        }

        /// <summary>
        /// Lädt alle Texten zu einem Gutachten mit vorhandenem Wert des Argument Gkz.
        /// </summary>
        /// <param name="gutachtenId">Die ID des Gutachten zu dem die Langtexte ermittelt werden.</param>
        /// <param name="gkz">Der GKZ für die Langtexten.</param>
        /// <returns></returns>
        public List<LongTextData> Load(int gutachtenId, LongTextKennzeichen gkz)
        {
            string kennzeichen = gkz.ToString("G");
            return Load(gutachtenId, kennzeichen);
        }

        /// <summary>
        /// Lädt alle Texten zu einem Gutachten mit vorhandenem Wert des Argument Gkz und Zeile.
        /// </summary>
        /// <param name="gutachtenId">Die ID des Gutachten zu dem die Langtexte ermittelt werden.</param>
        /// <param name="gkz">Der GKZ für die Langtexten.</param>
        /// <param name="zeile">Die Zeile für die Langtexten.</param>
        /// <returns></returns>
        public List<LongTextData> Load(int gutachtenId, LongTextKennzeichen gkz, int zeile)
        {
            // Loads every line for this GKZ and filters by ZEILE in memory, so the query is the
            // same as the two-argument overload.
            string kennzeichen = gkz.ToString("G");
            List<LongTextData> list = Load(gutachtenId, kennzeichen);
            if (list?.Count > 0)
            {
                // FindAll returns an empty list when no line has the requested number.
                return list.FindAll(match => match.Zeile == zeile);
            }

            // Reached when the load gave null or nothing, so this overload always returns a list.
            return new List<LongTextData>();
        }

        /// <summary>
        /// Lädt alle Texten zu einem Gutachten mit vorhandenem Wert des Argument Gkz.
        /// </summary>
        /// <param name="gutachtenId">Die ID des Gutachten zu dem die Langtexte ermittelt werden.</param>
        /// <param name="gkz">Der GKZ für die Langtexten.</param>
        /// <returns></returns>
        public List<LongTextData> Load(int gutachtenId, string gkz)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("    GU_ID, GKZ, ZEILE, LTEXT ");
            sql.AppendLine("FROM T_GU_LT ");
            sql.AppendLine("WHERE GU_ID = :nGU_ID ");
            // Case-insensitive match on GKZ, the same as in LoadPrimaryKeys; gkz must not be null.
            sql.AppendLine("AND @UPPER(GKZ) = :sGKZ ");
            sql.AppendLine("ORDER BY ZEILE ");

            Engine.ClearParameters();
            Engine.AddParameter("nGU_ID", gutachtenId);
            Engine.AddParameter("sGKZ", gkz.ToUpper());

            // Unlike the other loaders, the engine result is passed through unchanged, so null is
            // not turned into an empty list here.
            return Engine.ExecuteQuery<LongTextData>(sql.ToString());
        }

        #region Write data from Fahrzeug

        /// <summary>
        /// Speichert die Ausstattung des Fahrzeugs in den entsprechenden Tabellen.
        /// </summary>
        /// <param name="gutachtenId">Die Id des Gutachtens für die Langtexten.</param>
        /// <param name="ausstattung">Die Ausstattung des Fahrzeugs.</param>
        /// <param name="serienAusstattung">Die Serienausstattung des Fahrzeugs.</param>
        /// <param name="sonderAusstattung">Die Sonderausstattung des Fahrzeugs.</param>
        /// <param name="zusatzAusstattung">Die Zusatzausstattung des Fahrzeugs.</param>
        public void SaveAusstattungenFahrzeug(int gutachtenId, string ausstattung, string serienAusstattung, string sonderAusstattung, string zusatzAusstattung)
        {
            // Null or empty texts are skipped rather than saved. An existing row for that line is
            // therefore neither overwritten nor deleted when the text is cleared.
            if (!string.IsNullOrEmpty(ausstattung))
            {
                Save(new LongTextData
                {
                    Gu_Id = gutachtenId,
                    Gkz = LongTextKennzeichen.Fahrzeug.ToString("G"),
                    Zeile = ZeileAusstattungen,
                    Ltext = ausstattung
                });
            }

            // Series and special equipment go under Fahrzeug_DATBEW, not Fahrzeug. Series
            // equipment uses line 1 there, which does not clash with ZeileAusstattungen under
            // Fahrzeug.
            if (!string.IsNullOrEmpty(serienAusstattung))
            {
                Save(new LongTextData
                {
                    Gu_Id = gutachtenId,
                    Gkz = LongTextKennzeichen.Fahrzeug_DATBEW.ToString("G"),
                    Zeile = ZeileSerienAusstattung,
                    Ltext = serienAusstattung
                });
            }

            if (!string.IsNullOrEmpty(sonderAusstattung))
            {
                Save(new LongTextData
                {
                    Gu_Id = gutachtenId,
                    Gkz = LongTextKennzeichen.Fahrzeug_DATBEW.ToString("G"),
                    Zeile = ZeileSonderAusstattung,
                    Ltext = sonderAusstattung
                });
            }

            if (!string.IsNullOrEmpty(zusatzAusstattung))
            {
                Save(new LongTextData
                {
                    Gu_Id = gutachtenId,
                    Gkz = LongTextKennzeichen.Fahrzeug.ToString("G"),
                    Zeile = ZeileZusatzausstattungen,
                    Ltext = zusatzAusstattung
                });
            }
        }

        #endregion

        #region Implementation
        /// <summary>
        /// A row is identified by GU_ID, GKZ and ZEILE together. Unlike the loads, GKZ is compared
        /// exactly, without upper-casing.
        /// </summary>
        protected override void OnDelete(LongTextData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("delete from T_GU_LT ");
            sql.AppendLine("where   GU_ID = :pGU_ID ");
            sql.AppendLine("and     GKZ = :pGKZ ");
            sql.AppendLine("and     ZEILE = :pZEILE ");

            Engine.ClearParameters();
            Engine.AddParameter("pGU_ID", value.Gu_Id);
            Engine.AddParameter("pGKZ", value.Gkz);
            Engine.AddParameter("pZEILE", value.Zeile);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        protected override void OnInsert(LongTextData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("insert into T_GU_LT ( ");
            sql.AppendLine("	GU_ID, GKZ, ZEILE, LTEXT ");
            sql.AppendLine(") values ( ");
            sql.AppendLine("	:pGU_ID, :pGKZ, :pZEILE, :pLTEXT ");
            sql.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Only LTEXT is changed; the three key columns select the row and are never rewritten.
        /// </summary>
        protected override void OnUpdate(LongTextData value)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("update T_GU_LT ");
            sql.AppendLine("set ");
            sql.AppendLine("	LTEXT = :pLTEXT ");
            sql.AppendLine("where   GU_ID = :pGU_ID ");
            sql.AppendLine("and     GKZ = :pGKZ ");
            sql.AppendLine("and     ZEILE = :pZEILE ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sql.ToString();
            Engine.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds all four parameters for both insert and update; update ignores none of them
        /// because each name occurs in its SQL.
        /// </summary>
        private void SetSqlParameters(LongTextData value)
        {
            Engine.AddParameter("pGU_ID", value.Gu_Id);
            Engine.AddParameter("pGKZ", value.Gkz);
            Engine.AddParameter("pZEILE", value.Zeile);
            Engine.AddParameter("pLTEXT", value.Ltext);
        }
        #endregion
    }
}
