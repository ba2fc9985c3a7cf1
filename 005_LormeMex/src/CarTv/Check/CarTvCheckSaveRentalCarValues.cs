/*
 * Stores rental-car and loss-of-use values for one appraisal record in the database. SaveValues
 * connects, loads the default texts from the settings and the appraisal record, writes the
 * rental-car class and loss-of-use group to their lookup tables, then copies the values into the
 * result record and saves it before disconnecting. LoadCommonData fills the two default-text
 * fields that UpdateErgebnis reads, so it must run first. Validation problems are reported through
 * ErrorText instead of exceptions.
 */
using System;
using CombiPlusCore;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using MelveZo.Objects.Response;

namespace LormeMex.CarTv.Check
{
    public class CarTvCheckSaveRentalCarValues : ErrorTextBasis
    {
        private readonly DatabaseEngine _dbEngine;
        private string _vorgabetextNutzungsausfall = string.Empty;
        private string _vorgabetextMietwagenklasse = string.Empty;

        public CarTvCheckSaveRentalCarValues(string dbName)
        {
            // A null or empty name is rejected before any connection parameters are built.
            if (string.IsNullOrEmpty(dbName)) throw new ArgumentNullException(nameof(dbName), @"Datenbankname ist leer");
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
        }

        public void SaveValues(int gutachtenId, DatRentalCar datRentalCarValues, string rentalCarSource)
        {
            // Cleared first so a message from an earlier call does not remain; with null values
            // the method returns before connecting.
            ErrorText = string.Empty;
            if (datRentalCarValues == null) return;
            // Connects only when the engine is not already connected.
            if (!_dbEngine.IsConnected) _dbEngine.Connect();
            LoadCommonData(gutachtenId, out var gutachten);
            SaveMietwagenklasse(datRentalCarValues);
            SaveNutzungsausfallGruppe(datRentalCarValues);
            UpdateErgebnis(gutachten, datRentalCarValues, rentalCarSource);
            _dbEngine.Disconnect();
        }

        private void LoadCommonData(int gutachtenId, out GutachtenData gutachten)
        {
            var eda = new EinstellungenDataAccess(_dbEngine);
            var einstellung = eda.GetEinstellungData();
            _vorgabetextNutzungsausfall = einstellung.Ergebnis_Text_Nutzungsausfall;
            _vorgabetextMietwagenklasse = einstellung.Ergebnis_Text_Mietwagenklasse;
            var gda = new GutachtenDataAccess(_dbEngine);
            gutachten = gda.Load(gutachtenId);
        }

        private void UpdateErgebnis(GutachtenData gutachten, DatRentalCar datRentalCar, string rentalCarSource)
        {
            if (datRentalCar == null) return;
            // A negative id is treated as an uninitialized appraisal, so nothing is written.
            if (gutachten.GutachtenId < 0)
            {
                ErrorText = @"gutachten wurde nicht initialisiert";
                return;
            }
            if (!gutachten.Validate(out var ergebnisGutachtenValidate))
            {
                ErrorText = @"gutachten: " + ergebnisGutachtenValidate;
                return;
            }
            var eda = new ErgebnisDataAccess(_dbEngine);
            var ergebnis = eda.Load(gutachten.GutachtenId);
            if (ergebnis.Validate(out ergebnisGutachtenValidate))
            {
                var saveErg = false;
                // The loss-of-use fields are only written when both the class and the per-day
                // amount are present; the rental-car class below is handled independently.
                if (!string.IsNullOrEmpty(datRentalCar.lossOfUseClass) && datRentalCar.LossOfUsePerDay != null)
                {
                    ergebnis.Nagruppe = datRentalCar.lossOfUseClass;
                    ergebnis.Nausfall = datRentalCar.LossOfUsePerDay;
                    ergebnis.Natext = _vorgabetextNutzungsausfall;
                    ergebnis.NaAbrufQuelle = rentalCarSource;
                    try
                    {
                        // If the retrieval date cannot be converted, the current time is stored
                        // instead.
                        ergebnis.NaAbrufDatum = Convert.ToDateTime(datRentalCar.dateRetrieve);
                    }
                    catch
                    {
                        ergebnis.NaAbrufDatum = DateTime.Now;
                    }
                    saveErg = true;
                }
                if (datRentalCar.renatlCarClass != null)
                {
                    ergebnis.MietGruppe = datRentalCar.renatlCarClass.ToString();
                    // Only a class is supplied for the rental car, so the amount is set to null.
                    ergebnis.MietAusfall = null;
                    ergebnis.MietText = _vorgabetextMietwagenklasse;
                    ergebnis.MietAbrufQuelle = rentalCarSource;
                    try
                    {
                        ergebnis.MietAbrufDatum = Convert.ToDateTime(datRentalCar.dateRetrieve);
                    }
                    catch
                    {
                        ergebnis.MietAbrufDatum = DateTime.Now;
                    }
                    saveErg = true;
                }
                // The result is saved only if at least one of the two blocks set values.
                if (saveErg) eda.Save(ergebnis);
            }
            else
            {
                ErrorText = @"ergebnis: " + ergebnisGutachtenValidate;
            }
        }

        private void SaveNutzungsausfallGruppe(DatRentalCar datRentalCar)
        {
            // Unlike UpdateErgebnis, this needs only the class, so a group can be saved without a
            // per-day amount.
            if (string.IsNullOrEmpty(datRentalCar?.lossOfUseClass)) return;
            var nda = new NutzungsausfallDataAccess(_dbEngine);
            nda.SaveNutzungsausfallGruppe(datRentalCar.lossOfUseClass, Convert.ToDecimal(datRentalCar.LossOfUsePerDay));
        }

        private void SaveMietwagenklasse(DatRentalCar datRentalCar)
        {
            if (datRentalCar?.renatlCarClass == null) return;
            var mda = new MietwagenklasseDataAccess(_dbEngine);
            // Exceptions from saving the class are swallowed, so the remaining steps of SaveValues
            // still run.
            try
            {
                mda.SaveMietwagenklassenGruppe(datRentalCar.renatlCarClass.ToString(), null);
            }
            catch
            {
                /*kein Problem*/
            }
        }
    }
}
