/*
 * Reads the Lohnfaktoren for a gutachtenId from the database in four target shapes: DAT, Audatex,
 * Gtmotive and Schwacke. Each public reader first builds the factors from the order's own
 * standard-rate rows (LohnfaktorenStdSatz). If that yields nothing usable, it falls back to the
 * factor record linked from the order's address rows. All readers share one DatabaseEngine; a call
 * connects only if the engine is not yet connected, and disconnects only what it connected itself.
 * Exceptions are caught and their text is stored in ErrorText. GetAltedexLohnfaktoren builds on
 * the DAT reader and turns its result into JSON procedure-parameter strings.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using LormeMex.DAT.CalculateExpert;
using CombiPlusCore.JsonManipulation;

using CombiPlusCore;
using DorleRix.Data;
using DorleRix.Basis;
using DorleRix.DataAccess;
using RensaFen.DatWebService;

namespace LormeMex.Kalkulation
{
    /// <summary>
    /// ErrorText comes from ErrorTextBasis and keeps the text of the last caught exception. It is
    /// cleared only in the constructors, so a later successful call leaves an earlier message in
    /// place.
    /// </summary>
    public class LohnfaktorenFactory : ErrorTextBasis
    {
        /// <summary>
        /// The one engine every reader and data-access object in this class uses. The connect and
        /// disconnect logic in each method depends on IsConnected, so a connection the caller
        /// already holds stays open.
        /// </summary>
        private readonly DatabaseEngine _dbEngine;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dbName"></param>
        public LohnfaktorenFactory(string dbName)
        {
            // The engine is created here but not connected; each reader connects on demand and
            // disconnects again afterwards.
            _dbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
            ErrorText = string.Empty;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dbEngine"></param>
        public LohnfaktorenFactory(DatabaseEngine dbEngine)
        {
            // Sharing the caller's engine lets several reads run on one open connection, because
            // the readers leave a connection they did not open untouched.
            _dbEngine = dbEngine;
            ErrorText = string.Empty;
        }

        /// <summary>
        /// Liest die Lohnfaktoren (DAT) für einen Auftrag aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public LohnfaktorenDatData GetDatLohnfaktoren(int gutachtenId)
        {
            // On failure this returns a new empty object instead of null. A caller of this
            // overload can only tell a failure from "no factors" by checking ErrorText.
            return GetDatLohnfaktoren(gutachtenId, out var lohnfaktoren) ? lohnfaktoren : new LohnfaktorenDatData();
        }

        /// <summary>
        /// Liest die Lohnfaktoren (DAT) für einen Auftrag aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <param name="lohnfaktoren"></param>
        /// <returns></returns>
        public bool GetDatLohnfaktoren(int gutachtenId, out LohnfaktorenDatData lohnfaktoren)
        {
            // Records whether this call owns the connection, so the finally block closes only a
            // connection it opened.
            var openedHere = !_dbEngine.IsConnected;

            if (openedHere)
            {
                _dbEngine.Connect();
            }

            try
            {
                // The order-level result is never null: it is either a fresh default object or a
                // mapped one. That is why only Id 0 triggers the address fallback below.
                lohnfaktoren = GetDatLohnfaktorenVomAuftrag(gutachtenId);

                if (lohnfaktoren?.Id == 0)
                {
                    // This is reached when no standard-rate row with Lfd 1 and Gu_id > 0 exists.
                    // The address record then becomes the result, or a default object if no
                    // address carries a positive Lfd.
                    lohnfaktoren = GetDatLohnfaktorenVonAdresse(gutachtenId);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The out value is nulled on failure, so callers must check the bool before using
                // it.
                ErrorText = ex.GetExceptionText();
                lohnfaktoren = null;
                return false;
            }
            finally
            {
                // Runs on success and on failure alike, so a connection opened here is never left
                // open by a returned or caught path.
                if (openedHere)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Returns false only when the DAT read failed. procedureParameters is always a non-null
        /// list, and stays empty when nothing was found or the conversion returned null.
        /// </summary>
        public bool GetAltedexLohnfaktoren(int gutachtenId, string farbe, out LohnfaktorenDatData lohnfaktoren, out List<string> procedureParameters)
        {
            procedureParameters = new List<string>();
            if (!GetDatLohnfaktoren(gutachtenId, out lohnfaktoren))
            {
                return false;
            }

            // After a successful read lohnfaktoren is non-null. Id 0 means neither the order nor
            // an address supplied DAT factors, which counts as success with no parameters.
            if (lohnfaktoren?.Id == 0)
            {
                return true;
            }

            // The third argument is passed as an empty string.
            var procParams = DatLohnfaktoren.ConvertToProcedureRelatedParameter(lohnfaktoren, farbe, string.Empty);

            if (procParams != null)
            {
                foreach (var p in procParams)
                {
                    // Replace works on the whole JSON text, so every "Field" substring is removed,
                    // in property names and values alike. For example, a key "RateField" becomes
                    // "Rate".
                    procedureParameters.Add(JsonTransformation.Serialize(p).Replace("Field", ""));
                }
            }

            return true;
        }

        /// <summary>
        /// Liest die Lohnfaktoren (Audatex) für einen Auftrag aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public LohnfaktorenAudatexData GetAudatexLohnfaktoren(int gutachtenId)
        {
            // Same connect-if-needed pattern as the DAT reader. Unlike it, this method returns
            // null on an exception rather than reporting through a bool.
            var openedHere = !_dbEngine.IsConnected;

            if (openedHere)
            {
                _dbEngine.Connect();
            }

            try
            {
                var lohnfaktoren = GetAudatexLohnfaktorenVomAuftrag(gutachtenId);

                // The order-level Audatex helper returns null when there are no rows or no row
                // with Lfa 1, so null must be tested as well as Id 0.
                if (lohnfaktoren == null || lohnfaktoren.Id == 0)
                {
                    lohnfaktoren = GetAudatexLohnfaktorenVonAdresse(gutachtenId);
                }

                return lohnfaktoren;
            }
            catch (Exception ex)
            {
                ErrorText = ex.GetExceptionText();
                return null;
            }
            finally
            {
                if (openedHere)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Liest die Lohnfaktoren (Gtmotive) für einen Auftrag aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public LohnfaktorenGtmotiveData GetGtmotiveLohnfaktoren(int gutachtenId)
        {
            // Gtmotive follows the Audatex pattern: it falls back on null or Id 0 and returns null
            // on an exception.
            var openedHere = !_dbEngine.IsConnected;

            if (openedHere)
            {
                _dbEngine.Connect();
            }

            try
            {
                var lohnfaktoren = GetGtmotiveLohnfaktorenVomAuftrag(gutachtenId);

                if (lohnfaktoren == null || lohnfaktoren.Id == 0)
                {
                    lohnfaktoren = GetGtmotiveLohnfaktorenVonAdresse(gutachtenId);
                }

                return lohnfaktoren;
            }
            catch (Exception ex)
            {
                ErrorText = ex.GetExceptionText();
                return null;
            }
            finally
            {
                if (openedHere)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        /// <summary>
        /// Liest die Lohnfaktoren (Schwacke) für einen Auftrag aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        public LohnfaktorenSchwackeData GetSchwackeLohnfaktoren(int gutachtenId)
        {
            // The private Schwacke helpers also check IsConnected themselves. Called from here,
            // the engine is already connected, so their own openedHere is false and they leave the
            // connection alone.
            var openedHere = !_dbEngine.IsConnected;

            if (openedHere)
            {
                _dbEngine.Connect();
            }

            try
            {
                var lohnfaktoren = GetSchwackeLohnfaktorenVomAuftrag(gutachtenId);

                // The Schwacke order-level helper always returns an object, so only Id 0 leads to
                // the address fallback.
                if (lohnfaktoren?.Id == 0)
                {
                    lohnfaktoren = GetSchwackeLohnfaktorenVonAdresse(gutachtenId);
                }

                return lohnfaktoren;
            }
            catch (Exception ex)
            {
                ErrorText = ex.GetExceptionText();
                return null;
            }
            finally
            {
                if (openedHere)
                {
                    _dbEngine.Disconnect();
                }
            }
        }

        #region DAT

        /// <summary>
        /// Liest die Lohnfaktoren (DAT) für die Adresse eines Auftrags aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        private LohnfaktorenDatData GetDatLohnfaktorenVonAdresse(int gutachtenId)
        {
            // The default object is returned unchanged when the order has no address rows or none
            // with a positive Lfd.
            var lohnfaktoren = new LohnfaktorenDatData();
            var addressDataAccess = new GutachtenAdresseDataAccess(_dbEngine);
            var addressList = addressDataAccess.Load(gutachtenId);

            if (addressList is { Count: > 0 })
            {
                // The first address with a positive Lfd wins, and its Lfd is used as the key of
                // the DAT factor record. Any further addresses are ignored.
                var address = addressList.FirstOrDefault(match => match.Lfd > 0);

                // The pattern also guards against FirstOrDefault returning null when no address
                // matched.
                if (address is { Lfd: > 0 })
                {
                    var lfaDa = new LohnfaktorenDatDataAccess(_dbEngine);
                    lohnfaktoren = lfaDa.Load(address.Lfd);
                }
            }

            return lohnfaktoren;
        }

        /// <summary>
        /// Liest die Lohnfaktoren (DAT) für einen Auftrag aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        private LohnfaktorenDatData GetDatLohnfaktorenVomAuftrag(int gutachtenId)
        {
            var lohnfaktoren = new LohnfaktorenDatData();

            var lohnfaktorenStdSatzDa = new LohnfaktorenStdSatzDataAccess(_dbEngine);
            var lohnfaktorenList = lohnfaktorenStdSatzDa.Load(gutachtenId);

            if (lohnfaktorenList is { Count: > 0 })
            {
                // Several target systems keep their rows in the same standard-rate table. DAT uses
                // the row whose Lfd equals 1, and only the first such row is used.
                var lohnfaktorenDatSatz = lohnfaktorenList.FirstOrDefault(match => match.Lfd.Equals(1));

                // A row with Gu_id 0 or less is treated as absent, which leaves the default object
                // and so leads to the address fallback.
                if (lohnfaktorenDatSatz is { Gu_id: > 0 })
                {
                    // Each first-tier rate is copied into all three tiers. For example, Elek_1 =
                    // 95 gives Elek_1 = Elek_2 = Elek_3 = 95, and the same holds for Kaross and
                    // Mechanik. The paint and surcharge fields come from their own columns.
                    lohnfaktoren = new LohnfaktorenDatData
                    {
                        Id = lohnfaktorenDatSatz.Id,
                        Elek_1 = lohnfaktorenDatSatz.Elek_1,
                        Elek_2 = lohnfaktorenDatSatz.Elek_1,
                        Elek_3 = lohnfaktorenDatSatz.Elek_1,
                        Kaross_1 = lohnfaktorenDatSatz.Kaross_1,
                        Kaross_2 = lohnfaktorenDatSatz.Kaross_1,
                        Kaross_3 = lohnfaktorenDatSatz.Kaross_1,
                        Mechanik_1 = lohnfaktorenDatSatz.Mechanik_1,
                        Mechanik_2 = lohnfaktorenDatSatz.Mechanik_1,
                        Mechanik_3 = lohnfaktorenDatSatz.Mechanik_1,
                        Lack_herst = lohnfaktorenDatSatz.Lack_1h,
                        Lack_euro = lohnfaktorenDatSatz.Dat_lack_euro,
                        Lackschad = lohnfaktorenDatSatz.Lack_2,
                        Klein_auf = lohnfaktorenDatSatz.Dat_klein_auf,
                        Lack_Azt = lohnfaktorenDatSatz.Lack_1,
                        Lack_Inkl_Material = lohnfaktorenDatSatz.Dat_lack_inkl,
                        Lack_auf = lohnfaktorenDatSatz.Dat_lack_auf,
                        Uep = lohnfaktorenDatSatz.Dat_upe_auf,
                    };
                }
            }

            return lohnfaktoren;
        }

        #endregion

        #region Audatex

        /// <summary>
        /// Liest die Lohnfaktoren (Audatex) für die Adresse eines Auftrags aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        private LohnfaktorenAudatexData GetAudatexLohnfaktorenVonAdresse(int gutachtenId)
        {
            // The address fallback for Audatex selects the address by Lfa instead of Lfd and loads
            // the Audatex record with that key.
            var lohnfaktoren = new LohnfaktorenAudatexData();
            var addressDataAccess = new GutachtenAdresseDataAccess(_dbEngine);
            var addressList = addressDataAccess.Load(gutachtenId);

            if (addressList is { Count: > 0 })
            {
                // Only the first address with a positive Lfa is used.
                var address = addressList.FirstOrDefault(match => match.Lfa > 0);

                if (address is { Lfa: > 0 })
                {
                    var lfaDa = new LohnfaktorenAudatexDataAccess(_dbEngine);
                    lohnfaktoren = lfaDa.Load(address.Lfa);
                }
            }

            return lohnfaktoren;
        }


        /// <summary>
        /// Liest die Lohnfaktoren (Audatex) für einen Auftrag aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        private LohnfaktorenAudatexData GetAudatexLohnfaktorenVomAuftrag(int gutachtenId)
        {
            var lohnfaktorenStdSatzDa = new LohnfaktorenStdSatzDataAccess(_dbEngine);
            var lohnfaktorenList = lohnfaktorenStdSatzDa.Load(gutachtenId);

            // Returning null here, not an empty object, is what the caller's null test is there to
            // handle.
            if (lohnfaktorenList is not { Count: > 0 })
            {
                return null;
            }

            // The Audatex row is the first one whose Lfa equals 1.
            var lohnfaktoren = lohnfaktorenList.FirstOrDefault(match => match.Lfa.Equals(1));

            // This accepts a row with Gu_id 0, while the DAT and Schwacke order-level paths
            // require Gu_id greater than 0.
            if (lohnfaktoren is not { Gu_id: >= 0 })
            {
                return null;
            }

            // The three numbered factors take the first-tier Mechanik, Kaross and Elek rates, in
            // that order. The six Rf value/code pairs are copied one to one from the Auda_rf_n and
            // Auda_rfc_n columns.
            var audatex = new LohnfaktorenAudatexData
            {
                Id = lohnfaktoren.Id,
                Faktor1 = lohnfaktoren.Mechanik_1,
                Faktor2 = lohnfaktoren.Kaross_1,
                Faktor3 = lohnfaktoren.Elek_1,
                Lfaktor_herst = lohnfaktoren.Lack_1h,
                Lfaktor_azt = lohnfaktoren.Lack_1,
                Faktor_hagel = lohnfaktoren.Lack_2,
                Rf_1 = lohnfaktoren.Auda_rf_1,
                Rf_code_1 = lohnfaktoren.Auda_rfc_1,
                Rf_2 = lohnfaktoren.Auda_rf_2,
                Rf_code_2 = lohnfaktoren.Auda_rfc_2,
                Rf_3 = lohnfaktoren.Auda_rf_3,
                Rf_code_3 = lohnfaktoren.Auda_rfc_3,
                Rf_4 = lohnfaktoren.Auda_rf_4,
                Rf_code_4 = lohnfaktoren.Auda_rfc_4,
                Rf_5 = lohnfaktoren.Auda_rf_5,
                Rf_code_5 = lohnfaktoren.Auda_rfc_5,
                Rf_6 = lohnfaktoren.Auda_rf_6,
                Rf_code_6 = lohnfaktoren.Auda_rfc_6
            };

            return audatex;

        }
        #endregion

        #region Gtmotive
        
        /// <summary>
        /// Liest die Lohnfaktoren (Gtmotive) für die Adresse eines Auftrags aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        private LohnfaktorenGtmotiveData GetGtmotiveLohnfaktorenVonAdresse(int gutachtenId)
        {
            // Returned unchanged when no address carries a positive LohnfaktorGtmotiveId.
            var lohnfaktoren = new LohnfaktorenGtmotiveData();
            var addressDataAccess = new GutachtenAdresseDataAccess(_dbEngine);
            var addressList = addressDataAccess.Load(gutachtenId);

            if (addressList is { Count: > 0 })
            {
                // The first address with a positive LohnfaktorGtmotiveId supplies the key for the
                // Gtmotive record.
                var address = addressList.FirstOrDefault(match => match.LohnfaktorGtmotiveId > 0);

                if (address is { LohnfaktorGtmotiveId: > 0 })
                {
                    var lfgDa = new LohnfaktorenGtmotiveDataAccess(_dbEngine);
                    lohnfaktoren = lfgDa.Load(address.LohnfaktorGtmotiveId);
                }
            }

            return lohnfaktoren;
        }

        /// <summary>
        /// Liest die Lohnfaktoren (Gtmotive) für einen Auftrag aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        private LohnfaktorenGtmotiveData GetGtmotiveLohnfaktorenVomAuftrag(int gutachtenId)
        {
            var lohnfaktorenStdSatzDa = new LohnfaktorenStdSatzDataAccess(_dbEngine);
            var lohnfaktorenList = lohnfaktorenStdSatzDa.Load(gutachtenId);

            // As in the Audatex path, an empty or null list gives null, which makes the caller
            // fall back to the address.
            if (lohnfaktorenList is not { Count: > 0 })
            {
                return null;
            }

            // The Gtmotive row is the first one whose LohnfaktorGtmotive equals 1.
            var lohnfaktoren = lohnfaktorenList.FirstOrDefault(match => match.LohnfaktorGtmotive .Equals(1));

            // Gu_id 0 is accepted here, just as in the Audatex path.
            if (lohnfaktoren is not { Gu_id: >= 0 })
            {
                return null;
            }

            // Each first-tier rate, including Lack_1 for paint, is spread over all three tiers.
            // Lackiersystem is set to the constant 1 whatever the row holds.
            var gtmotive = new LohnfaktorenGtmotiveData
            {
                Id = lohnfaktoren.Id,
                Mechanik_1 = lohnfaktoren.Mechanik_1,
                Mechanik_2 = lohnfaktoren.Mechanik_1,
                Mechanik_3 = lohnfaktoren.Mechanik_1,
                Karosserie_1 = lohnfaktoren.Kaross_1,
                Karosserie_2 = lohnfaktoren.Kaross_1,
                Karosserie_3 = lohnfaktoren.Kaross_1,
                Elektrik_1 = lohnfaktoren.Elek_1,
                Elektrik_2 = lohnfaktoren.Elek_1,
                Elektrik_3 = lohnfaktoren.Elek_1,
                Lackierung_1 = lohnfaktoren.Lack_1,
                Lackierung_2 = lohnfaktoren.Lack_1,
                Lackierung_3 = lohnfaktoren.Lack_1,
                Lackiersystem = 1
            };

            return gtmotive;
        }

        #endregion

        #region Schwacke

        /// <summary>
        /// Liest die Lohnfaktoren (Schwacke) für die Adresse eines Auftrags aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        private LohnfaktorenSchwackeData GetSchwackeLohnfaktorenVonAdresse(int gutachtenId)
        {
            LohnfaktorenSchwackeData lohnfaktoren = new LohnfaktorenSchwackeData();
            // This helper manages its own connection, but without a try/finally. When called from
            // GetSchwackeLohnfaktoren the engine is already connected, so this check does nothing.
            var openedHere = !_dbEngine.IsConnected;
            if (openedHere)
            {
                _dbEngine.Connect();
            }
            var da = new GutachtenAdresseDataAccess(_dbEngine);
            var liste = da.Load(gutachtenId);
            if (liste != null && liste.Count > 0)
            {
                // The first address with a positive LohnfaktorSchwackeId supplies the key of the
                // Schwacke record.
                var data = liste.FirstOrDefault(match => match.LohnfaktorSchwackeId > 0);
                if (data != null && data.LohnfaktorSchwackeId > 0)
                {
                    var lfaDa = new LohnfaktorenSchwackeDataAccess(_dbEngine);
                    lohnfaktoren = lfaDa.Load(data.LohnfaktorSchwackeId);
                }
            }
            // Disconnects only when this helper made the connection, so a connection held by the
            // caller or the public reader stays open.
            if (openedHere)
            {
                _dbEngine.Disconnect();
            }
            return lohnfaktoren;
        }

        /// <summary>
        /// Liest die Lohnfaktoren (Schwacke) für einen Auftrag aus der Datenbank.
        /// </summary>
        /// <param name="gutachtenId"></param>
        /// <returns></returns>
        private LohnfaktorenSchwackeData GetSchwackeLohnfaktorenVomAuftrag(int gutachtenId)
        {
            LohnfaktorenSchwackeData lohnfaktoren = new LohnfaktorenSchwackeData();
            // Same self-managed connection check as the Schwacke address helper.
            var openedHere = !_dbEngine.IsConnected;
            if (openedHere)
            {
                _dbEngine.Connect();
            }
            var da = new LohnfaktorenStdSatzDataAccess(_dbEngine);
            var data = da.Load(gutachtenId);
            // The connection is released right after loading, because the mapping below works only
            // on the loaded list.
            if (openedHere)
            {
                _dbEngine.Disconnect();
            }

            if (data != null && data.Count > 0)
            {
                // The Schwacke row is the first one whose LohnfaktorSchwacke equals 1.
                var schwacke = data.FirstOrDefault(match => match.LohnfaktorSchwacke.Equals(1));

                // If there is no such row, or its Gu_id is not positive, the default object is
                // returned, and its Id 0 makes the caller use the address record.
                if (schwacke != null && schwacke.Gu_id > 0)
                {
                    // Only the first-tier rates are used. Dellen is taken from Lack_2, the same
                    // column the DAT mapping puts into Lackschad and the Audatex mapping into
                    // Faktor_hagel. The discount, Neben and Sattler values come from the Schw_
                    // columns.
                    lohnfaktoren = new LohnfaktorenSchwackeData
                    {
                        Id = schwacke.Id,
                        Elektrik = schwacke.Elek_1,
                        Karosserie = schwacke.Kaross_1,
                        Mechanik = schwacke.Mechanik_1,
                        Lack = schwacke.Lack_1,
                        Dellen = schwacke.Lack_2,
                        Rabatt_Lack_Lohn = schwacke.Schw_rabatt_lack_lohn,
                        Rabatt_Lack_Material = schwacke.Schw_rabatt_lack_material,
                        Rabatt_Teile_Lohn = schwacke.Schw_rabatt_teile_lohn,
                        Rabatt_Teile_Material = schwacke.Schw_rabatt_teile_material,
                        Neben = schwacke.Schw_neben,
                        Sattler = schwacke.Schw_sattler
                    };
                }
                // Both return paths give back the same variable: the mapped object if a matching
                // row was found, otherwise the default object.
                return lohnfaktoren;
            }

            return lohnfaktoren;
        }

        #endregion
    }
}
