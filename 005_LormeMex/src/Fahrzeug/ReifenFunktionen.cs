/*
 * Saves the tire list of a Vorgang by replacing what is stored. Each entry gets the given id, Gkz
 * 0 and a 1-based row number, then all stored rows for that id are deleted and the list is saved.
 * The connection is opened only if it is not already open, and closed again only in that case.
 */
namespace LormeMex.Fahrzeug
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using CombiPlusCore;

    using DorleRix.Basis;
    using DorleRix.DataAccess;
    using DorleRix.Data;

    using _Cursor = System.Windows.Forms.Cursor;
    #endregion


    #region "ReifenFunktionen"

    /// <summary>
    /// Funktionen im Zusammenhang mit Reifen.
    /// </summary>
    public class ReifenFunktionen : ErrorTextBasis
    {
        #region Constructors (1)

        /// <summary>
        /// Procedure for creating an instance of the class
        /// 'ReifenFunktionen'.
        /// </summary>
        /// <param name="dbEngine">
        /// DatabaseEngine, die eigentliche Datenbankverbindung
        /// </param>
        public ReifenFunktionen(DatabaseEngine dbEngine)
        {
            // Rejecting null here lets SaveReifen use _dbEngine without a check.
            if (dbEngine ==  null)
            {
                throw new ArgumentNullException(nameof(dbEngine),"Datenbankverbindung ist leer");
            }
              _dbEngine = dbEngine;
        }
        #endregion Constructors

        #region Methods (1)

        // Public Methods (1) 

            /// <summary>
            /// Reifen an einen Vorgang speichern.
            /// </summary>
            /// <param name="gutachtenId">Die <see cref="FahrzeugData.Id"/> </param>
            /// <param name="reifenListe">Die zu speichernden Reifen.</param>
            public int SaveReifen(int gutachtenId, List<ReifenData> reifenListe)
            {
            // A null or empty list returns -1 with ErrorText set, before any database call, so the
            // stored tires for the id stay as they are.
            if (reifenListe==null || reifenListe.Count == 0)
            {
                this.ErrorText = "reifenListe: Reifenliste ist leer und kann nicht gespreichert werden.";
                return  -1;
            }

            // This changes the caller's ReifenData objects in place; Zeile follows list order, so
            // the third entry gets 3.
            for (int i = 0; i < reifenListe.Count; i++)
            {
                var reifen = reifenListe[i];
                reifen.Gu_id = gutachtenId;
                reifen.Gkz = 0;
                reifen.Zeile = i + 1;
            }
            // Closing only a connection this method opened keeps a caller's open connection alive.
            bool connect = !_dbEngine.IsConnected;
                try
                {
                    if(connect)
                        _dbEngine.Connect();

                    var reifenAccess = new ReifenDataAccess(_dbEngine);
                    // Deleting first makes the list replace the stored rows instead of adding to
                    // them.
                    reifenAccess.DeleteAlle(gutachtenId);
                    reifenAccess.Save(reifenListe);
            }
                finally
                {
                    if(connect)
                     _dbEngine.Disconnect();
                }

                // 0 means saved; exceptions from the data access are not caught here, and the
                // finally block only closes the connection.
                return 0;

            }

            #endregion Methods

        #region Private_Felder

        private readonly DatabaseEngine _dbEngine;
        #endregion

    }
    #endregion 

}
