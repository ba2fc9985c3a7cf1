/*
 * Fetches DAT rental-car price data for one report and stores it through DatRentalPricesToCombi,
 * using the rental-price authentication and settings loaded by the base class, then shows the
 * outcome in a message box.
 */
using System;
using System.Windows.Forms;
using CombiPlusCore;
using DorleRix.Basis;
using LormeMex.DAT;
using LormeMex.DAT.RentalPrices;
using LormeMex.DataAccess;

namespace CombiPlusInterop.DAT
{
    public class Mietwagenspiegel : DatBasisInterop
    {
        private const string Caption = "Mietwagenspiegel";

        public Mietwagenspiegel(string dbName, int userId)
            : base(dbName, userId)
        {
        }

        public bool HolenUndSpeichern(int gutachtenId)
        {
            var gutachten = GetGutachten(gutachtenId);
            var fahrzeug = GetFahrzeug(gutachtenId);
            var fahrzeugDatVin = GetFahrzeugDatVin(gutachtenId);

            var datRentalPrices = new DatRentalPricesToCombi(AuthenticationRentalPrice, SettingsRentalPrices);
            var ergebnis = datRentalPrices.RentalPricesWorking(gutachten, fahrzeug, fahrzeugDatVin);

            // Because + binds tighter than ?:, the rental-price object's ErrorText is appended
            // only to the failure message.
            MessageBox.Show(ergebnis ? "Daten wurden erfolgreich ermittelt und gespeichert." : "Daten konnten nicht ermittelt bzw. nicht gespeichert werden." + Environment.NewLine + Environment.NewLine + datRentalPrices.ErrorText, Caption);

            return ergebnis;
        }
    }
}
