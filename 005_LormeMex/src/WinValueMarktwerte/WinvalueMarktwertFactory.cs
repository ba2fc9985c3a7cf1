/*
 * Maps a stored vehicle onto a search request. It copies the identifiers and descriptive names,
 * and only those numeric values that are actually set.
 */
using DorleRix.Data;
using System;

namespace LormeMex.WinValueMarktwerte
{
    class WinValueMarktwertFactory
    {
        /// <summary>
        /// Throws ArgumentNullException for a null vehicle. Unset nullable values leave the request
        /// fields at 0, which VehicleSearchRequest.Validate flags for mileage.
        /// </summary>
        public static VehicleSearchRequest CreateFromVehicle(FahrzeugData fahrzeug)
        {
            if (fahrzeug == null)
            {
                throw new ArgumentNullException("fahrzeug", "fahrzeug-Objekt ist leer");
            }

            VehicleSearchRequest request = new VehicleSearchRequest();

            request.datECode = fahrzeug.Ec;
            request.vin      = fahrzeug.Fnr;
            request.hsn      = fahrzeug.HSN_Key;
            request.tsn      = fahrzeug.TSN_Key;
            request.typeName = fahrzeug.Fart;

            request.makerName           = fahrzeug.Ffabrikat;
            request.modelName           = fahrzeug.Ftyp;
            // A subtype is appended after a space, e.g. "Golf" and "GTI" give "Golf GTI".
            if (!string.IsNullOrEmpty(fahrzeug.Funtertyp))
                request.modelName       += " " + fahrzeug.Funtertyp;

            request.gearName            = fahrzeug.Getriebe;
            request.bodyName            = fahrzeug.Faufbau;
            request.fuelName            = fahrzeug.Motor;
            if (fahrzeug.Leistung1.HasValue)
                request.motorPower      = fahrzeug.Leistung1.Value;
            if (fahrzeug.Hubraum.HasValue)
                request.motorCapacity   = fahrzeug.Hubraum.Value;
            if (fahrzeug.Tueren.HasValue)
                request.doors           = fahrzeug.Tueren.Value;
            // The date is formatted as yyyy-MM-dd, so 1 March 2015 becomes "2015-03-01".
            if (fahrzeug.Ezulass1.HasValue)
               request.firstRegistration = fahrzeug.Ezulass1.Value.ToString(VehicleSearchRequest.REGUEST_DateFormat);
            // Mileage is taken from the read value first, then the stated value, then the
            // estimated value. The first one that is set wins, and if none is set, mileage stays
            // 0.
            if (fahrzeug.Km_gelesen_wert.HasValue)
                request.milage          = fahrzeug.Km_gelesen_wert.Value;
            else if(fahrzeug.Km_angegeben_wert.HasValue)
                request.milage          = fahrzeug.Km_angegeben_wert.Value;
            else if(fahrzeug.Km_geschaetzt_wert.HasValue)
                request.milage          = fahrzeug.Km_geschaetzt_wert.Value;
 
            return request;
        }
    }
}
