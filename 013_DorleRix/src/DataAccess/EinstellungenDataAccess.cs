/*
 * Holds the state of a data-access class for EinstellungData: cached lists of int and string
 * settings, a record set aside for saving, and a loaded flag, while the constructor just hands the
 * engine to the base class.
 */
using System;
using System.Collections.Generic;
using DorleRix.Basis;
using DorleRix.Data;
using System.Data.Common;

namespace DorleRix.DataAccess
{
    public partial class EinstellungenDataAccess : DataAccessBase<EinstellungData>
    {
        #region Settings

        /// <summary>
        /// Default of 7, which stays above the minimum of 3 declared next.
        /// </summary>
        private const int Datenquellen_Suche_AnzahlTagenVergangenheit_Vorgabe = 7;
        private const int Datenquellen_Suche_AnzahlTagenVergangenheit_Min = 3;

        #endregion
        #region Fields

        private List<EinstellungIntData> _listIntEinstellungen;
        private List<EinstellungStrData> _listStrEinstellungen;

        private EinstellungData _einstellungData;

        /// <summary>Memory-only field, used to keep track of "Einstellungen" (like sheets, etc) once loaded.</summary>
        private bool _isLoaded;

        #endregion Fields
        #region Properties

        public EinstellungData EinstellungDataToSave
        {
            // This property has no getter, so callers can replace the stored record but cannot
            // read it back through here.
            set => _einstellungData = value;
        }

        #endregion
        #region Constructors

        public EinstellungenDataAccess(DatabaseEngine engine) : base(engine)
        {
        }

        #endregion Constructors
    }
}
