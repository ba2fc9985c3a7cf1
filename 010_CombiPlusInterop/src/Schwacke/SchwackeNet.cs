/*
 * Runs SchwackeWorking operations for a Gutachten id, building a new SchwackeWorking for each call
 * from DbName and UserId. The Create methods forward a single call. The Get methods fetch a result
 * and, only if that succeeds, save the parts the flags select, using DatenquelleUebernahmeOptionen
 * from the UebernahmeOptionen base. Every method returns false on failure, with ErrorText set from
 * SchwackeWorking or from the exception string.
 */
using CombiPlusCore;
using CombiPlusInterop.Datenquellen;
using LormeMex.Schwacke;
using System;

namespace CombiPlusInterop.Schwacke
{
    public class SchwackeNet : UebernahmeOptionen
    {
        public SchwackeNet(string dbName, int userId) : base(dbName, userId)
        {
        }

        public bool CreateRepairCalculation(int gutachtenId)
        {
            try
            {
                SchwackeWorking sw = new SchwackeWorking(DbName, UserId);
                var result = sw.CreateRepairCalculation(gutachtenId);
                // ErrorText is copied only on failure, so after a success it still holds whatever
                // an earlier call left there.
                if (!result)
                {
                    ErrorText = sw.ErrorText;
                }

                return result;
            }
            catch (Exception exception)
            {
                // exception.ToString() puts the exception type, message and stack trace into
                // ErrorText.
                ErrorText = exception.ToString();
                return false;
            }
        }

        public bool CreateVehicleValuation(int gutachtenId)
        {
            try
            {
                SchwackeWorking sw = new SchwackeWorking(DbName, UserId);
                var result = sw.CreateVehicleValuation(gutachtenId);
                if (!result)
                {
                    ErrorText = sw.ErrorText;
                }

                return result;
            }
            catch (Exception exception)
            {
                ErrorText = exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Liefert die Reparaturbewertung anhand des Gutachten abrufen.
        /// </summary>
        public bool GetRepairCalculation(int gutachtenId, bool bewertung, bool ergebnisse, bool kalkulation, bool ausstattungKurzText)
        {
            try
            {
                SchwackeWorking sw = new SchwackeWorking(DbName, UserId);
                // Fetch and save run in order, and saving happens only after a successful fetch. A
                // failure in either step takes ErrorText from the same SchwackeWorking instance.
                var result = sw.GetRepairCalculation(gutachtenId);
                if (result)
                {
                    // The bool flags pick which parts of the fetched result are saved.
                    result = sw.SaveDataFromRepairCalculation(gutachtenId, DatenquelleUebernahmeOptionen, 
                        bewertung, ergebnisse, kalkulation, ausstattungKurzText);
                }

                if (!result)
                {
                    ErrorText = sw.ErrorText;
                }

                return result;
            }
            catch (Exception exception)
            {
                ErrorText = exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Liefert die Wertermittlung anhand des Gutachten abrufen.
        /// </summary>
        public bool GetVehicleValuation(int gutachtenId, bool bewertung, bool ergebnisse, bool ausstattungKurzText)
        {
            try
            {
                SchwackeWorking sw = new SchwackeWorking(DbName, UserId);
                // Same two-step flow as GetRepairCalculation, but without the kalkulation flag.
                var result = sw.GetVehicleValuation(gutachtenId);
                if (result)
                {
                    result = sw.SaveDataFromVehicleValuation(gutachtenId, DatenquelleUebernahmeOptionen, 
                        bewertung, ergebnisse, ausstattungKurzText);
                }

                if (!result)
                {
                    ErrorText = sw.ErrorText;
                }

                return result;
            }
            catch (Exception exception)
            {
                ErrorText = exception.ToString();
                return false;
            }
        }
    }
}
