/*
 * Stores and loads the lines of a calculation printout in T_GU_KALK, identified by GU_ID, GKZ and
 * ZEILE, where GKZ holds the name of a KalkulationKennzeichen value. SaveListe turns a list of
 * printed lines into numbered rows, removes the rows of an old Kennzeichen and inserts the new
 * ones. Insert, update and delete build their SQL in CommandText after clearing and rebinding the
 * engine's parameters. SetSqlParameters cuts the text fields to fixed lengths before binding.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.Enums;

namespace DorleRix.DataAccess
{
    public class KalkulationDataAccess : DataAccessBase<KalkulationData>
        {
        public KalkulationDataAccess(DatabaseEngine engine)
            : base(engine)
            {
            }

        #region public methods

        public List<KalkulationData> Load ( int gutachtenId, KalkulationKennzeichen kennzeichen )
            {
            var sqlCmd = new StringBuilder ( );
            sqlCmd.AppendLine ( "select  GU_ID, GKZ, ZEILE, DRUCK, UNTER, SEITKZ " );
            sqlCmd.AppendLine ( "from    T_GU_KALK " );
            sqlCmd.AppendLine ( "where   GU_ID = :pGU_ID " );
            sqlCmd.AppendLine ( "and     GKZ = :pGKZ " );
            sqlCmd.AppendLine ( "order by ZEILE " );

            Engine.ClearParameters ( );
            Engine.AddParameter ( "pGU_ID", gutachtenId );
            // The "G" format turns the enum value into its name, the same form SaveListe writes
            // into GKZ, so the filter matches the saved rows.
            Engine.AddParameter ( "pGKZ", kennzeichen.ToString ( "G" ) );

            return Engine.ExecuteQuery<KalkulationData> ( sqlCmd.ToString ( ) );
            }

        public bool SaveListe ( int gutachtenId, KalkulationKennzeichen kennzeichenNeu, KalkulationKennzeichen kennzeichenAlt, List<string> list )
            {
            // Without a connection nothing is deleted or written, and false comes back.
            if ( !Engine.IsConnected )
                return false;

            var listKalkulation = new List<KalkulationData> ( );
            // Each list entry becomes one row, numbered from 1 in list order: entry 0 gets ZEILE 1
            // and entry 1 gets ZEILE 2.
            for ( int i = 0; i < list.Count; i++ )
                {
                var item = new KalkulationData
                    {
                        Gu_id = gutachtenId,
                        Gkz = kennzeichenNeu.ToString ( "G" ),
                        Zeile = i + 1,
                        Druck = list[i]
                    };
                
                // A line that starts with a form-feed character loses all its text, and SEITKZ is
                // set to "1". For example, such a line at index 2 is stored as ZEILE 3 with an
                // empty DRUCK and SEITKZ "1".
                if ( !string.IsNullOrEmpty(list[i]) && list[i].StartsWith("\f") )
                    {
                    item.Druck = string.Empty;
                    item.Seitkz = "1";
                    }

                listKalkulation.Add ( item );
                }

            // The rows of the old Kennzeichen are removed before any insert. The delete statement
            // in OnDelete matches only GU_ID and GKZ, so every line of that Kennzeichen for the
            // Gutachten goes, whatever its ZEILE.
            var kalkItem = new KalkulationData { Gu_id = gutachtenId, Gkz = kennzeichenAlt.ToString ( "G" ) };
            Delete(kalkItem);

            // Rows are inserted one at a time, in list order, through SaveOnlyInsert.
            foreach (var item in listKalkulation)
                {
                SaveOnlyInsert ( item );
                }

            return (Engine.RecordsAffectedNonQuery > 0);
            }
        #endregion

        #region implementation of abstract base class

        /// <summary>
        /// Rejects a null object with a fixed message. Otherwise it relays the data object's own
        /// Validate result and error text.
        /// </summary>
        protected override bool OnValidate ( KalkulationData value )
            {
            if ( value == null )
                {
                ErrorText = "Objekt nicht initialisiert.";
                return false;
                }

            string errorText;
            if ( !value.Validate ( out errorText ) )
                {
                ErrorText = errorText;
                return false;
                }

            return true;
            }

        protected override void OnInsert ( KalkulationData value )
            {
            var sqlComm = new StringBuilder ( );
            sqlComm.AppendLine ( "insert into T_GU_KALK ( " );
            sqlComm.Append ( "GU_ID, " );
            sqlComm.Append ( "GKZ, " );
            sqlComm.Append ( "ZEILE, " );
            sqlComm.Append ( "DRUCK, " );
            sqlComm.Append ( "UNTER, " );
            sqlComm.Append ( "SEITKZ " );
            sqlComm.AppendLine ( ") values ( " );
            sqlComm.Append ( ":pGU_ID, " );
            sqlComm.Append ( ":pGKZ, " );
            sqlComm.Append ( ":pZEILE, " );
            sqlComm.Append ( ":pDRUCK, " );
            sqlComm.Append ( ":pUNTER, " );
            sqlComm.Append ( ":pSEITKZ " );
            sqlComm.AppendLine ( ") " );

            Engine.ClearParameters ( );
            SetSqlParameters ( value );
            
            CommandText = sqlComm.ToString ( );

            Engine.ExecuteNonQuery();
            }

        protected override void OnUpdate ( KalkulationData value )
            {
            var sqlComm = new StringBuilder ( );
            sqlComm.AppendLine ( "update T_GU_KALK " );
            sqlComm.AppendLine ( "set " );
            sqlComm.AppendLine ( "	DRUCK = :pDRUCK, " );
            sqlComm.AppendLine ( "	UNTER = :pUNTER, " );
            sqlComm.AppendLine ( "	SEITKZ = :pSEITKZ " );
            // The update keys on GU_ID, GKZ and ZEILE and rewrites only DRUCK, UNTER and SEITKZ.
            // SetSqlParameters truncates GKZ to 20 characters first, so the key is matched with
            // the shortened value.
            sqlComm.AppendLine ( "where   GU_ID = :pGU_ID " );
            sqlComm.AppendLine ( "and     GKZ = :pGKZ " );
            sqlComm.AppendLine ( "and     ZEILE = :pZEILE " );

            Engine.ClearParameters ( );
            SetSqlParameters ( value );
            
            CommandText = sqlComm.ToString ( );

            Engine.ExecuteNonQuery();
            }

        protected override void OnDelete ( KalkulationData value )
            {
            var sqlComm = new StringBuilder ( );
            sqlComm.AppendLine ( "delete from T_GU_KALK " );
            sqlComm.AppendLine ( "where   GU_ID = :pGU_ID " );
            sqlComm.AppendLine ( "and     GKZ = :pGKZ " );

            Engine.ClearParameters ( );
            Engine.SetValue("pGU_ID", value.Gu_id);
            Engine.SetValue("pGKZ", value.Gkz);
            
            CommandText = sqlComm.ToString ( );

            Engine.ExecuteNonQuery();
            }

        #endregion

        #region private methods

        /// <summary>
        /// Cuts GKZ to 20, DRUCK to 150, UNTER to 100 and SEITKZ to 10 characters before binding,
        /// so a 160-character DRUCK keeps its first 150. The cut text is written back into value. A
        /// null ZEILE is bound as DBNull.Value.
        /// </summary>
        private void SetSqlParameters ( KalkulationData value )
            {
            if ( !string.IsNullOrEmpty ( value.Gkz ) && value.Gkz.Length > 20 )
                value.Gkz = value.Gkz.Substring(0, 20);
            if (!string.IsNullOrEmpty(value.Druck) && value.Druck.Length > 150)
                value.Druck = value.Druck.Substring(0, 150);
            if (!string.IsNullOrEmpty(value.Unter) && value.Unter.Length > 100)
                value.Unter = value.Unter.Substring(0, 100);
            if (!string.IsNullOrEmpty(value.Seitkz) && value.Seitkz.Length > 10)
                value.Seitkz = value.Seitkz.Substring(0, 10);

            Engine.SetValue ( "pGU_ID", value.Gu_id );
            Engine.SetValue ( "pGKZ", value.Gkz );
            if (value.Zeile != null)
                Engine.SetValue("pZEILE", value.Zeile);
            else
                Engine.SetValue("pZEILE", DBNull.Value);
            Engine.SetValue ( "pDRUCK", value.Druck );
            Engine.SetValue ( "pUNTER", value.Unter );
            Engine.SetValue ( "pSEITKZ", value.Seitkz );
            }
        #endregion
        }

    }
