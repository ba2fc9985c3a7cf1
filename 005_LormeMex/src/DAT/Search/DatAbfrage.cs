/*
 * Abstract base for DAT searches. It declares the vehicle-selection queries that a subclass
 * implements: vehicle types, manufacturers, base models, sub models, options and the Europa code.
 * It also keeps the case id given at construction and returns the authentication and settings held
 * by the base class.
 */
using System.Collections.Generic;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Ini;
using CombiPlusGui.Datenquellen;
using LormeMex.DAT.Common;
using LormeMex.DAT.VehicleSelection;
using System;
using LormeMex.DAT.ValuateExpert;
using LormeMex.DAT.Basis;

namespace LormeMex.DAT.Search
{
    /// <summary>
    /// Mainclass for the different DAT search functionalities
    /// </summary>
    public abstract class DatAbfrage : DatBasisFunctions
    {
        protected int GutachtenId;
        /// <summary>
        /// Not set in this class, so it stays false unless a subclass assigns it.
        /// </summary>
        protected bool LoggingEnabled;

        public abstract List<DatNameList> GetVehicleTypes();
        /// <summary>
        /// With no argument, manufacturers for vehicle type 1 are requested.
        /// </summary>
        public abstract List<DatNameList> GetManufacturer(int vehicleType = 1);
        public abstract List<DatNameList> GetBaseModels(int vehicleType, int manufacturer);
        public abstract List<DatNameList> GetSubModels(int vehicleType, int manufacturer, int baseModel);
        public abstract List<DatNameList> GetOptionsByClassification(DatEuropaCodeStruktur datECode, int classificationGroup);
        public abstract List<DatNameList> GetEquipmentLineOptions(DatEuropaCodeStruktur datECode);
        public abstract String GetDatEuropaCode(DatEuropaCodeStruktur datECode);

        protected DatAbfrage(DatAuthentication authentication, DorleRix.Settings.DatSettings settings, int gutachtenId) : base(authentication, settings)
        {
            GutachtenId = gutachtenId;
        }

        public DatAuthentication GetAuthentication()
        {
            return Authentication;
        }
        public DorleRix.Settings.DatSettings GetSettings()
        {
            return Settings;
        }

    }
}
