/*
 * Wraps per-Gutachten operations on an external case record. Create, get, open and save are each
 * delegated to a new AltedexWorking built from the inherited DbName and UserId, and search goes to
 * an AltedexVorgangSuchen; the helper's ErrorText is then copied into this object's ErrorText.
 * Read, delete, copy and saving the calculation id each open their own DatabaseEngine on DbName,
 * work through GutachtenAltedexDataAccess and disconnect again, so no connection lives between
 * calls. Results are bools, with ErrorText carrying the reason on failure. AltedexDataInterop is
 * the flat shape handed back by GetAltedexDataInterop.
 */
using System;
using System.Windows.Forms;

using CombiPlusBasis;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using LormeMex.Altedex;
using LormeMex.Altedex.Suche;

namespace CombiPlusInterop.Altedex
{
    public class Altedex : Datenquellen.UebernahmeOptionen
    {
        #region Fields
        public const string Caption = "SilverDAT 3 Expert Partner";
        #endregion

        #region Constructor

        public Altedex(string dbName, int userId)
            :
            base(dbName, userId)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// ErrorText is copied whatever the result, so a true return can still leave a message from
        /// AltedexWorking in it.
        /// </summary>
        public bool CreateVorgang(int gutachtenId)
        {
            AltedexWorking altedexWorking = new AltedexWorking(DbName, UserId);
            bool result = altedexWorking.CreateVorgang(gutachtenId);
            ErrorText = altedexWorking.ErrorText;
            return result;
        }

        public bool UpdateVorgang(int gutachtenId, bool mitLohnfaktoren)
        {
            return true;
        }

        /// <summary>
        /// Success needs both a true return and empty error text from AltedexWorking, so a true
        /// return that carries text counts as failure. Only the failure path copies the text; on
        /// success this object's ErrorText keeps its previous value.
        /// </summary>
        public bool GetVorgang(int gutachtenId)
        {
            AltedexWorking altedexWorking = new AltedexWorking(DbName, UserId);

            if (altedexWorking.GetVorgang(gutachtenId) && string.IsNullOrEmpty(altedexWorking.ErrorText))
            {
                return true;
            }

            ErrorText = altedexWorking.ErrorText;
            return false;
        }

        /// <summary>
        /// The six flags pass through unchanged together with the inherited
        /// DatenquelleUebernahmeOptionen. The success rule is the same as in GetVorgang: a true
        /// result and empty error text.
        /// </summary>
        public bool SaveDataInVorgang(
            int gutachtenId,
            bool kalkulationText,
            bool bewertung,
            bool bewertungErgebnisWerte,
            bool mietwagenNutzungsausfall,
            bool bilderUebernehmen,
            bool adressenUebernehmen)
        {
            AltedexWorking altedexWorking = new AltedexWorking(DbName, UserId);

            if (altedexWorking.SaveData(
                    gutachtenId,
                    DatenquelleUebernahmeOptionen,
                    kalkulationText,
                    bewertung,
                    bewertungErgebnisWerte,
                    mietwagenNutzungsausfall,
                    bilderUebernehmen,
                    adressenUebernehmen)
                && string.IsNullOrEmpty(altedexWorking.ErrorText)
            ) {
                return true;
            }

            ErrorText = altedexWorking.ErrorText;
            return false;
        }

        /// <summary>
        /// Missing dates come back as DateTime.MinValue, the same as the defaults of
        /// AltedexDataInterop.
        /// </summary>
        public AltedexDataInterop GetAltedexDataInterop(int gutachtenId)
        {
            // The connection is open only around Load and is closed before the mapping, so the
            // mapping below works on the loaded object alone.
            DatabaseEngine db = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            db.Connect();
            GutachtenAltedexData gutachtenAltedexData = new GutachtenAltedexDataAccess(db).Load(gutachtenId);
            db.Disconnect();

            return new AltedexDataInterop
            {
                Gu_Id = gutachtenAltedexData.Gu_Id,
                Case_Id = gutachtenAltedexData.Case_Id,
                Create_am = gutachtenAltedexData.Create_am ?? DateTime.MinValue,
                Get_am = gutachtenAltedexData.Get_am ?? DateTime.MinValue,
                Update_am = gutachtenAltedexData.Update_am ?? DateTime.MinValue
            };
        }

        /// <summary>
        /// Deletes by key only, since the passed object carries just Gu_Id. The method returns true
        /// once Delete returns; it does not inspect any outcome.
        /// </summary>
        public bool DeleteAltedexData(int gutachtenId)
        {
            DatabaseEngine db = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            db.Connect();
            new GutachtenAltedexDataAccess(db).Delete(new GutachtenAltedexData { Gu_Id = gutachtenId });
            db.Disconnect();
            return true;
        }

        public bool CopyAltedexData(int alteGutachtenId, int neueGutachtenId)
        {
            // Zero counts as an uninitialised id for both arguments. Both checks run before any
            // connection is opened.
            if (alteGutachtenId.Equals(0))
            {
                ErrorText = "alteGutachtenId nicht initialisiert.";
                return false;
            }

            if (neueGutachtenId.Equals(0))
            {
                ErrorText = "neueGutachtenId nicht initialisiert.";
                return false;
            }

            DatabaseEngine db = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            db.Connect();

            // The try/finally disconnects on both return paths and also when Load or Save throws.
            try
            {
                GutachtenAltedexDataAccess gutachtenAltedexDataAccess = new GutachtenAltedexDataAccess(db);
                GutachtenAltedexData gutachtenAltedexData = gutachtenAltedexDataAccess.Load(alteGutachtenId);
                // A missing source row (null, or Gu_Id left at int.MinValue) is not an error:
                // there is nothing to copy, so the method reports success.
                if (gutachtenAltedexData == null || gutachtenAltedexData.Gu_Id.Equals(int.MinValue))
                {
                    return true;
                }

                // The loaded object is reused under the new id, so Case_Id and Create_am carry
                // over. Get_am and Update_am are cleared, and the copy starts with no fetch or
                // update time.
                gutachtenAltedexData.Gu_Id = neueGutachtenId;
                gutachtenAltedexData.Get_am = null;
                gutachtenAltedexData.Update_am = null;
                gutachtenAltedexDataAccess.Save(gutachtenAltedexData);

                return true;
            }
            finally
            {
                db.Disconnect();
            }
        }

        /// <summary>
        /// Like CreateVorgang, ErrorText is copied whether or not the search succeeded.
        /// </summary>
        public bool SucheStarten(int gutachtenId)
        {
            AltedexVorgangSuchen altedexVorgangSuchen = new AltedexVorgangSuchen(DbName, UserId);
            bool result = altedexVorgangSuchen.SucheStarten(gutachtenId);
            ErrorText = altedexVorgangSuchen.ErrorText;
            return result;
        }

        /// <summary>
        /// Unlike GetVorgang, the raw result is returned. Text is copied when the result is false
        /// or when text is present despite true, so true can come back with ErrorText set.
        /// </summary>
        public bool OpenVorgang(int gutachtenId)
        {
            AltedexWorking altedexWorking = new AltedexWorking(DbName, UserId);
            bool result = altedexWorking.OpenVorgang(gutachtenId);

            if (!result || !string.IsNullOrEmpty(altedexWorking.ErrorText))
            {
                ErrorText = altedexWorking.ErrorText;
            }

            return result;
        }

        /// <summary>
        /// Upserts the calculation id. A missing row (null, or Gu_Id at int.MinValue) becomes a new
        /// record with Create_am set; an existing row only gets Update_am refreshed. For example,
        /// id 42 with no row is saved as Gu_Id 42, Create_am now, Case_Id calculationId.
        /// </summary>
        public bool SaveCalculationId(int gutachtenId, string calculationId)
        {
            if (gutachtenId.Equals(0))
            {
                ErrorText = "gutachtenId nicht initialisiert.";
                return false;
            }

            if (string.IsNullOrEmpty(calculationId))
            {
                ErrorText = "calculationId nicht initialisiert.";
                return false;
            }

            DatabaseEngine db = new DatabaseEngine(new DatabaseConnectionParams(DbName));
            db.Connect();
            GutachtenAltedexDataAccess gutachtenAltedexDataAccess = new GutachtenAltedexDataAccess(db);
            GutachtenAltedexData gutachtenAltedexData = gutachtenAltedexDataAccess.Load(gutachtenId);

            if (gutachtenAltedexData == null || gutachtenAltedexData.Gu_Id.Equals(int.MinValue))
            {
                gutachtenAltedexData = new GutachtenAltedexData
                {
                    Gu_Id = gutachtenId,
                    Create_am = DateTime.Now
                };
            }
            else
            {
                gutachtenAltedexData.Update_am = DateTime.Now;
            }

            gutachtenAltedexData.Case_Id = calculationId;
            gutachtenAltedexDataAccess.Save(gutachtenAltedexData);

            // Only reached if Save does not throw; there is no finally here, unlike
            // CopyAltedexData.
            db.Disconnect();

            return true;
        }

        #endregion
    }

    /// <summary>
    /// The constructor sets Gu_Id to int.MinValue and the three dates to DateTime.MinValue; Case_Id
    /// stays null. An unfilled instance therefore uses the same int.MinValue id that the data
    /// layer's missing-row checks in Altedex look for.
    /// </summary>
    public class AltedexDataInterop
    {
        public int Gu_Id { get; set; }
        public string Case_Id { get; set; }
        public DateTime Create_am { get; set; }
        public DateTime Update_am { get; set; }
        public DateTime Get_am { get; set; }

        public AltedexDataInterop()
        {
            Gu_Id = int.MinValue;
            Create_am = DateTime.MinValue;
            Update_am = DateTime.MinValue;
            Get_am = DateTime.MinValue;
        }
    }
}
