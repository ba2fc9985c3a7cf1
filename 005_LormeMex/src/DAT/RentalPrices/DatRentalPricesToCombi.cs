/*
 * Fetches the rental class and the loss-of-use data for a vehicle, writes them to an XML file in
 * the Gutachten's directory and stores them under the source tag "DAT" through
 * CarTvCheckSaveRentalCarValues.
 */
using CombiPlusBasis.Common;
using DorleRix.Data;
using DorleRix.Settings;
using LormeMex.CarTv.Check;
using LormeMex.DAT.Basis;
using MelveZo.Objects.Response;
using System;

namespace LormeMex.DAT.RentalPrices
{
    /// <summary>
    /// Hilfsklasse zur Datenabfrage von Mietwagenpreisen.
    /// Die Daten werden in den Mietwagenspiegel geschrieben. 
    /// </summary>
    public class DatRentalPricesToCombi : DatBasisFunctions
    {
        private const String DatRentalCarSource = "DAT";

        public DatRentalPricesToCombi(DatAuthentication authentication, DatSettings settings) : base(authentication, settings)
        { }

        public Boolean RentalPricesWorking(GutachtenData gutachten, FahrzeugData fahrzeug, FahrzeugDatVinData fahrzeugDatVin)
        {
            // The Gutachten is checked before the vehicle, and the message of the failing check is
            // copied into this instance's ErrorText.
            if (!DatRentalPricesCommon.CheckParameter(gutachten) || !DatRentalPricesCommon.CheckParameter(fahrzeug, fahrzeugDatVin))
            {
                ErrorText = DatRentalPricesCommon.ErrorText;
                return false;
            }

            var rentalPrices = new DatRentalPricesWebClient(Authentication, Settings);
            var rentalClass = rentalPrices.GetMietwagenklasse(fahrzeug, fahrzeugDatVin);
            var rentalCar = rentalPrices.GetNutzungsausfall(fahrzeug, fahrzeugDatVin);
            // Both service calls run before either result is checked; a class of -1 from a failed
            // call, or 0, counts as failure.
            if (rentalCar == null || rentalClass <= 0)
            {
                ErrorText = rentalPrices.ErrorText;
                return false;
            }

            // The class is attached to the loss-of-use object so that one object carries both
            // values into the file and into the save.
            rentalCar.renatlCarClass = rentalClass;
            // in XML Datei merken
            XmlFileManipulation.SaveAsXmlFile(rentalCar, Settings.VerzeichnisPdf + gutachten.VerzeichnisDat + "DatMietwagenSpiegel.xml");
            // im Mietwagenspiegel speichern
            var carTvSaveRentalCarValues = new CarTvCheckSaveRentalCarValues(Settings.DbName);
            carTvSaveRentalCarValues.SaveValues(gutachten.GutachtenId, rentalCar, DatRentalCarSource);
            // True is returned whatever SaveValues reported, so callers learn of a save problem
            // only through ErrorText.
            ErrorText = carTvSaveRentalCarValues.ErrorText;
            return true;
        }
    }
}
