/*
 * Loads and saves rows of T_RG_ARTIKEL as RechnungsArtikelData, keyed by ID. The shared column
 * list lives in one property, which Load extends with a where clause. Insert, update and delete
 * each build their own statement, clear the engine's parameters and bind values through
 * SetSqlParameters or SetValue. Validation rejects a null object and otherwise defers to the
 * object's own Validate, copying its message into ErrorText.
 */
using DorleRix.Basis;
using DorleRix.Data;
using System;
using System.Text;
using System.Linq;

namespace DorleRix.DataAccess {
    public class RechnungsArtikelDataAccess : DataAccessBase<RechnungsArtikelData> {

		#region Properties

		/// <summary>
		/// Builds a new StringBuilder on every read, so appending a where clause in Load never
		/// changes later reads. The text ends with the FROM line and a line break, which lets a
		/// where clause follow directly.
		/// </summary>
		StringBuilder _selectStatementWithFrom {
			get {
				StringBuilder _sb = new StringBuilder();

				_sb.AppendLine("SELECT ");
				_sb.AppendLine();
				_sb.Append("ID, ");
				_sb.Append("GRUP_ID, ");
				_sb.Append("NAME, ");
				_sb.Append("TEXT, ");
				_sb.Append("BEZ, ");
				_sb.Append("WERT, ");
				_sb.Append("NOTPAUSCH, ");
				_sb.Append("APOS, ");
				_sb.Append("ANZMITNK, ");
				_sb.Append("FOTOS ");
				_sb.AppendLine();
				_sb.AppendLine();
				_sb.AppendLine("FROM \tT_RG_ARTIKEL ");

				return _sb;
			}
		}

		#endregion Properties

		#region Constructor

		public RechnungsArtikelDataAccess(DatabaseEngine engine) : base(engine) { }

		#endregion Constructor

		#region Load

		/// <summary>
		/// Returns the first row whose ID matches, or a new empty RechnungsArtikelData if none
		/// does. It never returns null.
		/// </summary>
		public RechnungsArtikelData Load(int artikelId) {

			StringBuilder _sb = new StringBuilder();

            // Append copies the property's text into this builder, and the where line then
            // completes the statement.
            _sb.Append(_selectStatementWithFrom);
            _sb.AppendLine("where   ID = :pID ");

            Engine.ClearParameters();
            Engine.SetValue("pID", artikelId);

            var resultList = Engine.ExecuteQuery<RechnungsArtikelData>(_sb.ToString());

            return (resultList.FirstOrDefault() ?? new RechnungsArtikelData());
        }


		#endregion Load

		#region Validate

		protected override bool OnValidate(RechnungsArtikelData value) {

            if (value == null) {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
            }

			// The data object does the field checks, and its error text becomes ErrorText so the
			// caller can read why validation failed.
			if (!value.Validate(out string errorText)) {
				ErrorText = errorText;
				return false;
			}

			return true;
		}

		#endregion Validate

		#region Insert

		/// <summary>
		/// The column list and the placeholder list must stay in the same order and length, ten
		/// each. Adding a column means changing both lists, the update and SetSqlParameters.
		/// </summary>
		protected override void OnInsert(RechnungsArtikelData value) {

            var sb = new StringBuilder();

			sb.AppendLine("insert into T_RG_ARTIKEL ( ");
			sb.Append("ID, ");
			sb.Append("GRUP_ID, ");
			sb.Append("NAME, ");
			sb.Append("TEXT, ");
			sb.Append("BEZ, ");
			sb.Append("WERT, ");
			sb.Append("NOTPAUSCH, ");
			sb.Append("APOS, ");
			sb.Append("ANZMITNK, ");
			sb.Append("FOTOS ");
			sb.AppendLine(") values ( ");
			sb.Append(":pID, ");
			sb.Append(":pGRUP_ID, ");
			sb.Append(":pNAME, ");
			sb.Append(":pTEXT, ");
			sb.Append(":pBEZ, ");
			sb.Append(":pWERT, ");
			sb.Append(":pNOTPAUSCH, ");
			sb.Append(":pAPOS, ");
			sb.Append(":pANZMITNK, ");
			sb.Append(":pFOTOS ");
			sb.AppendLine(") ");

            Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

		#endregion Insert

		#region Update

		/// <summary>
		/// ID is the key and appears only in the where clause, so an update never changes it.
		/// </summary>
		protected override void OnUpdate(RechnungsArtikelData value) {

			var sb = new StringBuilder();

			sb.AppendLine("update T_RG_ARTIKEL ");
			sb.AppendLine("set ");
			sb.AppendLine("	GRUP_ID = :pGRUP_ID, ");
			sb.AppendLine("	NAME = :pNAME, ");
			sb.AppendLine("	TEXT = :pTEXT, ");
			sb.AppendLine("	BEZ = :pBEZ, ");
			sb.AppendLine("	WERT = :pWERT, ");
			sb.AppendLine("	NOTPAUSCH = :pNOTPAUSCH, ");
			sb.AppendLine("	APOS = :pAPOS, ");
			sb.AppendLine("	ANZMITNK = :pANZMITNK, ");
			sb.AppendLine("	FOTOS = :pFOTOS ");
			sb.AppendLine("where   ID = :pID ");

			Engine.ClearParameters();
            SetSqlParameters(value);

            this.CommandText = sb.ToString();
            Engine.ExecuteNonQuery();
        }

		#endregion Update

		#region Delete

		protected override void OnDelete(RechnungsArtikelData value) {

			var sb = new StringBuilder();

			sb.AppendLine("delete from T_RG_ARTIKEL ");
			sb.AppendLine("where   ID = :pID ");

			Engine.ClearParameters();
			// Only the key is bound, since the statement references no other placeholder.
			Engine.SetValue("pID", value.Id);

			this.CommandText = sb.ToString();
			Engine.ExecuteNonQuery();
		}

		#endregion Delete

		/// <summary>
		/// Binds all ten placeholders. Only Wert is treated as nullable here: an empty Wert is sent
		/// as DBNull.Value so WERT becomes SQL NULL. The other properties are passed as they are.
		/// </summary>
		void SetSqlParameters(RechnungsArtikelData value) {

			Engine.SetValue("pID", value.Id);
			Engine.SetValue("pGRUP_ID", value.Grup_id);
			Engine.SetValue("pNAME", value.Name);
			Engine.SetValue("pTEXT", value.Text);
			Engine.SetValue("pBEZ", value.Bez);
			if (value.Wert.HasValue) { Engine.SetValue("pWERT", value.Wert); } else { Engine.SetValue("pWERT", DBNull.Value); }
			Engine.SetValue("pNOTPAUSCH", value.Notpausch);
			Engine.SetValue("pAPOS", value.Apos);
			Engine.SetValue("pANZMITNK", value.Anzmitnk);
			Engine.SetValue("pFOTOS", value.Fotos);
		}
	}
}
