/*
 * Builds and checks the data for handing a vehicle damage case over to a residual-value exchange,
 * and records the result in the database. The constructor fixes the database, user and exchange,
 * and creates one DatabaseEngine that every method shares. Helper methods fill an Auftrag with
 * bids, local bids, a calculation attachment and a contact person. CheckDataForSend then validates
 * the Auftrag, and the Save methods store a history record and the transfer status after sending.
 * Methods that open the connection themselves note whether it was already open and close it only
 * if they opened it; errors are gathered through the inherited AddToErrorText.
 */
using CombiPlusBasis.Common;
using CombiPlusCore;
using DorleRix;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using DorleRix.Constants;
using CombiPlusRestwertBoerseBasis.AnBoerse;
using CombiPlusRestwertBoerseBasis.VonBoerse;
using LormeMex.Gutachten;
using LormeMex.Kalkulation;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace LormeMex.RestwertBoersen.Vermarktung
{
    /// <summary>
    /// Base class for exchange-specific marketing classes. It keeps the database name, user id,
    /// exchange id and a shared engine, and inherits error-text collection from ErrorTextBasis.
    /// </summary>
    public class VermarktungBasis : ErrorTextBasis
    {
        /// <summary>
        /// Database name the instance was built for. The constructor rejects null or empty values.
        /// </summary>
        protected readonly string DbName;
        /// <summary>
        /// User id, passed only to RestwertDataFactory when the calculation text is read for the
        /// history record.
        /// </summary>
        protected readonly int UserId;
        /// <summary>
        /// Engine created once in the constructor and used by every data-access object here. Its
        /// connection is opened and closed per method, not held open for the instance's lifetime.
        /// </summary>
        protected readonly DatabaseEngine DbEngine;
        /// <summary>
        /// Exchange this instance works for. It becomes Rw_Id on every history, text and
        /// transfer-status row and selects the settings in RestwertboerseFactory.
        /// </summary>
        protected RestwertBoersenEnum RestwertBoerse;

        /// <summary>
        /// Validates the arguments, then stores them. userId is not checked, so zero or negative
        /// ids are accepted. The constructor does not call Connect on the engine it creates.
        /// </summary>
        public VermarktungBasis(string dbName, int userId, RestwertBoersenEnum restwertBoerse)
        {
            // An empty database name would give an engine without a target, so construction fails
            // at once with ArgumentNullException.
            if (string.IsNullOrEmpty(dbName)) { throw new ArgumentNullException(nameof(dbName), "Datenbankname ist leer"); }
            // ArgumentNullException is also used for the enum value None, since None cannot serve
            // as an Rw_Id on the records written later.
            if (restwertBoerse == RestwertBoersenEnum.None) { throw new ArgumentNullException(nameof(restwertBoerse), "ID Restwertbörse ist leer"); }

            this.DbName = dbName;
            this.UserId = userId;
            this.RestwertBoerse = restwertBoerse;
            
            // The engine is built from the validated database name; DbName and the engine's
            // ConnectionParams.DatabaseName come from the same input.
            this.DbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
        }

        #region Datenbank
        /// <summary>
        /// Writes one history record for a transfer, then four text rows for the same case and
        /// exchange. Settings come from the exchange's stored settings and the rest from the sent
        /// order, so it is meant to run with the same CombiRestwertBoerse that was transmitted.
        /// </summary>
        protected void SaveChronikInDatenbank(int gutachtenId, DateTime transferDateTime, CombiRestwertBoerse combiRwAuftrag)
        {
            // The original connection state is remembered so a caller that already opened the
            // engine, perhaps inside a larger unit of work, does not get it closed underneath it.
            bool dbWasConnected = this.DbEngine.IsConnected;
            if (!dbWasConnected) { this.DbEngine.Connect(); }

            var raf = new RestwertboerseFactory(this.DbEngine, RestwertBoerse);
            var eParameter = raf.GetRestwertboerseEinstelldaten(gutachtenId);
            // A missing settings record adds to the error text, and no history is stored.
            if (eParameter is null)
            {
                base.AddToErrorText(raf.ErrorText);
                // The early return restores the connection state too; otherwise a connection
                // opened here would stay open after a failed settings lookup.
                if (!dbWasConnected) { this.DbEngine.Disconnect(); }
                return;
            }

            // ConvertFromAuftrag does not set the keys and the transfer time. They are set
            // afterwards, so these three fields always come from the parameters and the instance,
            // not from the order.
            var chronik = this.ConvertFromAuftrag(combiRwAuftrag, eParameter);
            chronik.Gu_Id = gutachtenId;
            chronik.Rw_Id = (int)RestwertBoerse;
            chronik.Transferdatum = transferDateTime;
            new VermarktungChronikDataAccess(this.DbEngine).Save(chronik);
            // The calculation text is read through a separate factory built from the database name
            // and user id, not from the shared engine object.
            string kalkulationstext = new RestwertDataFactory(this.DbEngine.ConnectionParams.DatabaseName, this.UserId)
                                         .GetKalkulationText(gutachtenId);
            // Text rows are keyed by case, exchange and Zeile: 1 is the damage report, 2 the
            // equipment list, 3 the calculation text and 4 the damage type description. Code
            // reading them back relies on these line numbers.
            new VermarktungChronikTexteDataAccess(this.DbEngine).Save(new List<VermarktungChronikTexteData>()
            {
                new VermarktungChronikTexteData() { Gu_Id = gutachtenId, Rw_Id = (int)RestwertBoerse, Zeile = 1, Ltext = combiRwAuftrag.Auftrag.Schaden.Schadensbericht },
                new VermarktungChronikTexteData() { Gu_Id = gutachtenId, Rw_Id = (int)RestwertBoerse, Zeile = 2, Ltext = combiRwAuftrag.Auftrag.Fahrzeugdaten.Ausstattungen },
                new VermarktungChronikTexteData() { Gu_Id = gutachtenId, Rw_Id = (int)RestwertBoerse, Zeile = 3, Ltext = kalkulationstext },
                new VermarktungChronikTexteData() { Gu_Id = gutachtenId, Rw_Id = (int)RestwertBoerse, Zeile = 4, Ltext = combiRwAuftrag.Auftrag.Schaden.Schadensart.Beschreibung }
            });

            // Closes only a connection this method opened, matching the check at the start.
            if (!dbWasConnected) { this.DbEngine.Disconnect(); }
        }

        /// <summary>
        /// Maps the order and the exchange settings into a history record. The damage and condition
        /// flags, vehicle-registration and VAT flags come from the settings; location, costs and
        /// vehicle data come from the order. Nullable numeric values are written only when present,
        /// so absent values leave the record's field at its default.
        /// </summary>
        private VermarktungChronikData ConvertFromAuftrag(CombiRestwertBoerse combiRwAuftrag, RestwertboerseEinstelldatenData rwEinstellParameter)
        {
            VermarktungChronikData chronik = new VermarktungChronikData()
            {
                Fahrbereit = rwEinstellParameter.Fahrbereit,
                Rollfaehig = rwEinstellParameter.Rollfaehig,
                Airbag = rwEinstellParameter.Airbag,
                Brandschaden = rwEinstellParameter.Brandschaden,
                Wasserschaden = rwEinstellParameter.Wasserschaden,
                Dachschaden = rwEinstellParameter.Dachschaden,
                Getriebeschaden = rwEinstellParameter.Getriebeschaden,
                Diebstahl = rwEinstellParameter.Diebstahlruecklaeufer,
                Hagelschaden = rwEinstellParameter.Hagelschaden,
                Motorschaden = rwEinstellParameter.Motorschaden,
                Getrieberisiko = rwEinstellParameter.Getrieberisiko,
                Motorrisiko = rwEinstellParameter.Motorrisiko,
                Elektronikschaden = rwEinstellParameter.Elektronikschaden,
                Reimport = rwEinstellParameter.Reimport,
                Lkz = combiRwAuftrag.Auftrag.Auftragsdaten.StandortLand,
                Plz = combiRwAuftrag.Auftrag.Auftragsdaten.StandortPlz,
                Rwfzbrief = rwEinstellParameter.Rwfzbrief,
                MwstAusweisbar = rwEinstellParameter.Rwmwst,
            };

            // Cost amounts are turned into text with the invariant culture, so a net parts cost of
            // 1234.5 is stored as "1234.5" whatever the machine's locale; a German locale would
            // otherwise give "1234,5".
            if (combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Ersatzteilkostennetto.HasValue)
                chronik.Ersatz = combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Ersatzteilkostennetto.Value
                                               .ToString(CultureInfo.InvariantCulture);
            if (combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Arbeitslohnnetto.HasValue)
                chronik.Lohn = combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Arbeitslohnnetto.Value
                                             .ToString(CultureInfo.InvariantCulture);
            if (combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Lackkostennetto.HasValue)
                chronik.Lack = combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Lackkostennetto.Value
                                             .ToString(CultureInfo.InvariantCulture);
            if (combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Nebenkostennetto.HasValue)
                chronik.Neben = combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Nebenkostennetto.Value
                                              .ToString(CultureInfo.InvariantCulture);
            if (combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Reparaturkostenbrutto.HasValue)
                chronik.Repkob = combiRwAuftrag.Auftrag.Schaden.Reparaturkosten.Reparaturkostenbrutto.Value
                                               .ToString(CultureInfo.InvariantCulture);
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.Wiederbeschaffungswert.HasValue)
                chronik.Wwertb = combiRwAuftrag.Auftrag.Fahrzeugdaten.Wiederbeschaffungswert.Value
                                               .ToString(CultureInfo.InvariantCulture);
            // Unlike the neighbouring values, this one is stored through Convert.ToInt32 as a
            // number rather than as invariant-culture text.
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.WiederbeschaffungswertRegelbesteuert.HasValue)
                chronik.Wiederbeschaffungswertregelbesteuert = Convert.ToInt32(combiRwAuftrag.Auftrag.Fahrzeugdaten.WiederbeschaffungswertRegelbesteuert);
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.WiederbeschaffungswertMwst.HasValue)
                chronik.MwstProz = combiRwAuftrag.Auftrag.Fahrzeugdaten.WiederbeschaffungswertMwst.Value
                                                 .ToString(CultureInfo.InvariantCulture);
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.WiederbeschaffungDiffSt.HasValue)
                chronik.DiffStProz = combiRwAuftrag.Auftrag.Fahrzeugdaten.WiederbeschaffungDiffSt.Value
                                                   .ToString(CultureInfo.InvariantCulture);
            chronik.WiederbeschaffungText = combiRwAuftrag.Auftrag.Fahrzeugdaten.WiederbeschaffungText;
            // HSN and TSN are joined with a slash, for example "0005" and "123" give "0005/123".
            // Because null strings concatenate as empty, two missing parts still give "/".
            chronik.Fkba = combiRwAuftrag.Auftrag.Fahrzeugdaten.KbaHSN + "/" + combiRwAuftrag.Auftrag.Fahrzeugdaten.KbaTSN;
            chronik.Fnr = combiRwAuftrag.Auftrag.Fahrzeugdaten.Fahrgestellnummer;
            chronik.Fart = combiRwAuftrag.Auftrag.Fahrzeugdaten.Fahrzeugart;
            chronik.Faufbau = combiRwAuftrag.Auftrag.Fahrzeugdaten.Aufbauart;
            chronik.Ffabrikat = combiRwAuftrag.Auftrag.Fahrzeugdaten.Hersteller;
            chronik.Ftyp = combiRwAuftrag.Auftrag.Fahrzeugdaten.Modell;
            chronik.Funtertyp = combiRwAuftrag.Auftrag.Fahrzeugdaten.Untertyp;
            chronik.Farbe = combiRwAuftrag.Auftrag.Fahrzeugdaten.Farbe;

            // Only one mileage is recorded, in the order read, estimated, stated: if a read value
            // exists, the others are ignored. Tacho1 gets the option's description, Tacho2 the
            // number and Tacho3 the unit. The number uses the default ToString, not the invariant
            // culture.
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.LaufleistungAbgelesen.HasValue)
            {
                chronik.Tacho1 = LaufleistungOptionenCombi.Abgelesen.ToDescription();
                chronik.Tacho2 = combiRwAuftrag.Auftrag.Fahrzeugdaten.LaufleistungAbgelesen.ToString();
                chronik.Tacho3 = combiRwAuftrag.Auftrag.Fahrzeugdaten.LaufleistungEinheit;
            }
            else if (combiRwAuftrag.Auftrag.Fahrzeugdaten.LaufleistungGeschaetzt.HasValue)
            {
                chronik.Tacho1 = LaufleistungOptionenCombi.Geschaetzt.ToDescription();
                chronik.Tacho2 = combiRwAuftrag.Auftrag.Fahrzeugdaten.LaufleistungGeschaetzt.ToString();
                chronik.Tacho3 = combiRwAuftrag.Auftrag.Fahrzeugdaten.LaufleistungEinheit;
            }
            else if (combiRwAuftrag.Auftrag.Fahrzeugdaten.LaufleistungAngegeben.HasValue)
            {
                chronik.Tacho1 = LaufleistungOptionenCombi.Angegeben.ToDescription();
                chronik.Tacho2 = combiRwAuftrag.Auftrag.Fahrzeugdaten.LaufleistungAngegeben.ToString();
                chronik.Tacho3 = combiRwAuftrag.Auftrag.Fahrzeugdaten.LaufleistungEinheit;
            }

            // The engine type is copied as is; displacement and power follow only when they have
            // values.
            chronik.Motor = combiRwAuftrag.Auftrag.Fahrzeugdaten.Motorart;
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.Hubraum.HasValue)
                chronik.Hubraum = combiRwAuftrag.Auftrag.Fahrzeugdaten.Hubraum.ToString();
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.Leistung.HasValue)
            {
                // Power is stored as invariant-culture text in Leistung1 and its unit in
                // Leistung3; both are skipped together when no power value exists.
                chronik.Leistung1 = combiRwAuftrag.Auftrag.Fahrzeugdaten.Leistung.Value
                                                  .ToString(CultureInfo.InvariantCulture);
                chronik.Leistung3 = combiRwAuftrag.Auftrag.Fahrzeugdaten.LeistungEinheit;
            }
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.Tueren.HasValue) chronik.Tueren = combiRwAuftrag.Auftrag.Fahrzeugdaten.Tueren.ToString();
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.Baujahr.HasValue)
            {
                // Only a year is known, so it is widened to a date string on 1 January: 2015
                // becomes "2015-01-01".
                chronik.Baujahr = combiRwAuftrag.Auftrag.Fahrzeugdaten.Baujahr.ToString() + "-01-01";
            }
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.Erstzulassung.HasValue) chronik.Ezulass = combiRwAuftrag.Auftrag.Fahrzeugdaten.Erstzulassung.ToString();
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.Vorbesitzer.HasValue) chronik.Vorbesitzer = combiRwAuftrag.Auftrag.Fahrzeugdaten.Vorbesitzer.ToString();
            if (combiRwAuftrag.Auftrag.Fahrzeugdaten.Hauptuntersuchung.HasValue)
            {
                // Hu and Au receive the same value, both from the main inspection date.
                chronik.Hu = combiRwAuftrag.Auftrag.Fahrzeugdaten.Hauptuntersuchung.ToString();
                chronik.Au = combiRwAuftrag.Auftrag.Fahrzeugdaten.Hauptuntersuchung.ToString();
            }

            // Builds a German picture count with the right plural: one picture gives "1 Bild",
            // three give "3 Bilder". With no pictures the field is left unset.
            if (combiRwAuftrag.Auftrag.Bilder.Count > 0)
            {
                chronik.Bilder = combiRwAuftrag.Auftrag.Bilder.Count.ToString() + " Bild";
                if (combiRwAuftrag.Auftrag.Bilder.Count > 1) chronik.Bilder += "er";
            }
            // Vehicle location country, insurer GDV number and claim number are copied last.
            chronik.Flkz = combiRwAuftrag.Auftrag.Fahrzeugdaten.Adresse.Land;
            chronik.Vunr = combiRwAuftrag.Auftrag.Versicherung.GDVNummer.ToString();
            chronik.Schadnr = combiRwAuftrag.Auftrag.Versicherung.Schadennummer;
            return chronik;
        }

        /// <summary>
        /// Inserts one transfer-status row per call, so repeated sends leave a history of attempts
        /// instead of overwriting. The description falls back from the service's status description
        /// to the status code formatted with "G". A non-empty error text replaces both.
        /// </summary>
        protected void SaveTransfertatusInDatenbank(int gutachtenId, DateTime transferDateTime, RensaFenBasis.WebServiceBasis webService)
        {
            // Same open-if-needed and close-if-opened pattern as SaveChronikInDatenbank.
            bool dbWasConnected = this.DbEngine.IsConnected;
            if (!dbWasConnected) { this.DbEngine.Connect(); }

            var data = new VermarktungTransferstatusData()
            {
                Gu_Id = gutachtenId,
                Rw_Id = (int)this.RestwertBoerse,
                Transferdatum = transferDateTime,
                Statuscode = (int)webService.StatusCode,
                Beschreibung = string.IsNullOrEmpty(webService.StatusDescription) ? webService.StatusCode.ToString("G") : webService.StatusDescription,
            };
            // An error text takes precedence over the status description. It is cut to its first
            // 254 characters, so a 300-character message is stored as characters 0 to 253.
            if (!string.IsNullOrEmpty(webService.ErrorText))
            {
                data.Beschreibung = webService.ErrorText.Length > 254 ? webService.ErrorText.Substring(0, 254) : webService.ErrorText;
            }
            // SaveOnlyInsert adds a new row rather than updating an existing one for the same case
            // and exchange.
            new VermarktungTransferstatusDataAccess(this.DbEngine).SaveOnlyInsert(data);

            if (!dbWasConnected) { this.DbEngine.Disconnect(); }
        }
        #endregion


        #region Restwertbörse
        /// <summary>
        /// Adds the case's selected local bids to the order as Gebot entries marked LokalerBieter.
        /// This method does not connect or disconnect, so the engine's connection state is whatever
        /// the caller left.
        /// </summary>
        protected void SetLokaleRestwertBoerse(int gutachtenId, Auftrag auftrag)
        {
            // A null or empty result means there are no local bids, and the order's bid list is
            // left unchanged.
            var rwLokalData = new RestwertboerseLokalDataAccess(this.DbEngine).Load(gutachtenId);
            if (!(rwLokalData is null) && rwLokalData.Count > 0)
            {
                var adresseDataAccess = new AdresseDataAccess(this.DbEngine);
                // Only entries with a Sel value greater than zero count as selected; null, zero or
                // negative Sel are dropped.
                var lokalLiaList = rwLokalData.FindAll(match => match.Sel.HasValue && match.Sel.Value.CompareTo(0) > 0);
                if (lokalLiaList.Count > 0)
                {
                    foreach (var rw_lokal in lokalLiaList)
                    {
                        // Bids without an address id, or whose address does not load, are skipped
                        // silently and add no error text.
                        if (rw_lokal.Adr_Id.HasValue)
                        {
                            var liaAdresse = adresseDataAccess.Load(rw_lokal.Adr_Id.Value);
                            if (!(liaAdresse is null))
                            {
                                // The bidder's address is built from the stored address with
                                // Anzeigen set to false. Name1 becomes the first name and the
                                // bidder name, Name2 the last name; price and dates come from the
                                // local bid row.
                                Gebot gebot = new Gebot()
                                {
                                    Adresse = new CombiPlusRestwertBoerseBasis.Adresse()
                                    {
                                        Anzeigen = false,
                                        Anrede = liaAdresse.Anrede,
                                        Vorname = liaAdresse.Name1,
                                        Nachname = liaAdresse.Name2,
                                        Strasse = liaAdresse.Strasse,
                                        Land = liaAdresse.Akz,
                                        Plz = liaAdresse.Plz,
                                        Ort = liaAdresse.Ort,
                                        EMail = liaAdresse.Mail,
                                        Telefon = liaAdresse.Telefon,
                                        TelefonMobil = liaAdresse.Mobil1,
                                        Fax = liaAdresse.Fax,
                                    },
                                    Bietername = liaAdresse.Name1,
                                    GebotsBindungsdatum = rw_lokal.Bindedatum,
                                    GebotsDatum = rw_lokal.Gebdatum,
                                    LokalerBieter = true,
                                    Preis = rw_lokal.Betrag,
                                };
                                // Bids are appended, so calling this twice for the same order adds
                                // each local bid twice.
                                auftrag.ListeGebote.Add(gebot);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds exchange bids for the case to the order. When the case's Ssh value is greater than
        /// zero every bid is sent; otherwise only bids with a non-empty Selekt are. Like the local
        /// variant, it leaves connection handling to the caller.
        /// </summary>
        protected void SetRestwertBoerse(int gutachtenId, Auftrag auftrag)
        {
            var rwBoerseData = new RestwertboerseGebotDataAccess(this.DbEngine).Load(gutachtenId);
            if (!(rwBoerseData is null) && rwBoerseData.Count > 0)
            {
                var gutachtenData = new GutachtenDataAccess(this.DbEngine).Load(gutachtenId);
                // Example: with Ssh 0 and three bids of which one has Selekt set, only that one
                // bid is added; with Ssh 1 all three are.
                var gebote = gutachtenData.Ssh > 0 ? rwBoerseData : rwBoerseData.FindAll(match => !string.IsNullOrEmpty(match.Selekt));

                foreach (var rw_gebot in gebote)
                {
                    // Exchange bids are marked as non-local, and their exchange reference is Gkz
                    // and BoerseId joined by one space.
                    Gebot gebot = new Gebot()
                    {
                        Adresse = new CombiPlusRestwertBoerseBasis.Adresse()
                        {
                            Anzeigen = false,
                            Vorname = rw_gebot.GebotName1,
                            Nachname = rw_gebot.GebotName2,
                            Strasse = rw_gebot.GebotStrasse,
                            Land = rw_gebot.GebotLand,
                            Plz = rw_gebot.GebotPlz,
                            Ort = rw_gebot.GebotOrt,
                            EMail = rw_gebot.GebotEmail,
                            Telefon = rw_gebot.GebotTel1,
                            TelefonMobil = rw_gebot.GebotMobil1,
                            Fax = rw_gebot.GebotFax,
                        },
                        Bietername = rw_gebot.BieterName,
                        GebotsBindungsdatum = rw_gebot.Bindedatum,
                        GebotsDatum = rw_gebot.GebotDatum,
                        LokalerBieter = false,
                        Preis = rw_gebot.GebotWert,
                        RestwerboerseId = rw_gebot.Gkz + " " + rw_gebot.BoerseId,
                    };
                    // Appended to the same ListeGebote as the local bids, so call order decides
                    // the order of entries in the list.
                    auftrag.ListeGebote.Add(gebot);
                }
            }
        }
        #endregion


        /// <summary>
        /// Attaches the calculation file of the case's data source. The file path is
        /// hauptverzeichnisPdf plus a source-specific folder from the case plus a file name, joined
        /// by plain concatenation. No separator is inserted, so the base path and folder values
        /// must carry their own trailing separators.
        /// </summary>
        protected void KalkulationZuordnen(Auftrag auftrag, int gutachtenId, string hauptverzeichnisPdf)
        {
            bool dbWasConnected = this.DbEngine.IsConnected;
            if (!dbWasConnected) { this.DbEngine.Connect(); }
            // Case and calculation source are read while connected; the connection is closed again
            // before any file work, which needs no database.
            var gutachtenData = new GutachtenDataAccess(this.DbEngine).Load(gutachtenId);
            var quelle = new GutachtenDatenquelleDataAccess(this.DbEngine).GetQuelleKalkulation(gutachtenId);
            var datenquelleId = quelle.QuelleId;
            if (!dbWasConnected) { this.DbEngine.Disconnect(); }

            // Manual sources, the HTML source and any unlisted id return without an attachment.
            // The remaining sources each pick their own folder and file name.
            switch (datenquelleId) 
            {
                case -1: // Manuell - KFZ
                case 0:  // Manuell - PKW + Motorrad
                    return;
                case 1:   // 2mv HTML
                    return;
                case 5:   // PAD3 (Audatex)
                case DatenquelleConstants.AudaExtern: // 6 Pad3 Axel Springer neuer Kernel
                    hauptverzeichnisPdf += gutachtenData.VerzeichnisPad3 + "auda_in.xml";
                    break;
                case DatenquelleConstants.Audaweb: // 7 OOW
                    hauptverzeichnisPdf += gutachtenData.VerzeichnisQapter + "qapter.xml";
                    break;
                case 2:   // Dat
                case DatenquelleConstants.DatOnline: // 4 DAT nach 2022
                    // For both DAT sources the file name is derived from the case number by
                    // GetDatVxsDateiname. The source at the later case uses the same naming but
                    // its own folder.
                    hauptverzeichnisPdf += gutachtenData.VerzeichnisDat + GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachtenData.GuNummer);
                    break;
                case 3:  // Schwacke XML 
                case DatenquelleConstants.SchwackeOnline: // 8 SchwackeFahrmanIglAlX
                    hauptverzeichnisPdf += gutachtenData.VerzeichnisSchwacke + "SchwackeVorgang.xml";
                    break;
                case DatenquelleConstants.Altedex: // 10 Altedex
                    hauptverzeichnisPdf += gutachtenData.VerzeichnisAltedex + GutachtenDatenquelleFunktionen.GetDatVxsDateiname(gutachtenData.GuNummer);
                    break;
                default:
                    return;
            }

            // The file is attached only when the built path exists. If it is missing, Kalkulation
            // stays as it was and no error text is added.
            if (!string.IsNullOrEmpty(hauptverzeichnisPdf) && FileManipulation.FileExists(hauptverzeichnisPdf))
            {
                // The bytes loaded from the file are stored in the attachment, and Bezeichnung
                // holds just the file name without the folder.
                byte[] base64DataInBytes = FileManipulation.LoadFromBinaryFile(hauptverzeichnisPdf);
                auftrag.Kalkulation = new Anhang()
                {
                    Bezeichnung = new FileInfo(hauptverzeichnisPdf).Name,
                    Base64 = base64DataInBytes,
                };
            }

        }

        /// <summary>
        /// Overload that attaches a PDF produced by KalkulationFunktionen instead of a source file.
        /// If creation reports false, or the returned temporary file is missing, the order is left
        /// unchanged. The attachment is always named "Kalkulation.pdf", whatever the temporary file
        /// is called.
        /// </summary>
        protected void KalkulationZuordnen(Auftrag auftrag, int gutachtenId)
        {
            if (!new KalkulationFunktionen(this.DbEngine.ConnectionParams.DatabaseName).CreateTempPdfFuerRestwert(gutachtenId, out string tempFilename, true)) { return; }

            if (!string.IsNullOrEmpty(tempFilename) && FileManipulation.FileExists(tempFilename))
            {
                byte[] base64DataInBytes = FileManipulation.LoadFromBinaryFile(tempFilename);
                auftrag.Kalkulation = new Anhang()
                {
                    Bezeichnung = "Kalkulation.pdf",
                    Base64 = base64DataInBytes,
                };
            }
        }

        /// <summary>
        /// Chooses the contact person for the buyer in a fixed order: insurer address, then damage
        /// manager address, then expert, then branch. A candidate counts only if it has a telephone
        /// or mobile number. The whole chain sits inside the check for case addresses, so a case
        /// with no addresses gets no contact at all.
        /// </summary>
        protected void SetAnsprechpartner(Auftrag auftrag, int gutachtenId)
        {
            // Case, branch and case addresses are loaded in one connected block. The expert is
            // loaded later, after this block has restored the connection state.
            bool dbWasConnected = this.DbEngine.IsConnected;
            if (!dbWasConnected) { this.DbEngine.Connect(); }
            var gutachten = new GutachtenDataAccess(this.DbEngine).Load(gutachtenId);
            var filiale = new FilialeDataAccess(this.DbEngine).Load(gutachten.Filiale_id);
            var gtAdressen = new GutachtenAdresseDataAccess(this.DbEngine).Load(gutachtenId);
            if (!dbWasConnected) { this.DbEngine.Disconnect(); }

            if (!(gtAdressen is null) && gtAdressen.Count > 0)
            {
                // The insurer is the case address whose Adr_id equals the insurer constant; Find
                // returns the first such address or null.
                var adresseFürVermarkter = gtAdressen.Find(match => match.Adr_id == GutachtenAdressArtConstants.Versicherung); // Versicherung
                if (!(adresseFürVermarkter is null) 
                    && (!string.IsNullOrEmpty(adresseFürVermarkter.Telefon) || !string.IsNullOrEmpty(adresseFürVermarkter.Mobil1)))
                {
                    var ansprechpartner = auftrag.Versicherung.Ansprechpartner ?? new CombiPlusRestwertBoerseBasis.Adresse();
                    // Name rule used for every source: with both names present, Name1 is the first
                    // name and Name2 the last name. Otherwise the first name is cleared and Name1
                    // alone becomes the last name, so "Muster Versicherung" with an empty Name2
                    // ends up entirely in Nachname.
                    if (!string.IsNullOrEmpty(adresseFürVermarkter.Name1) && !string.IsNullOrEmpty(adresseFürVermarkter.Name2))
                        { ansprechpartner.Vorname = adresseFürVermarkter.Name1; ansprechpartner.Nachname = adresseFürVermarkter.Name2; }
                    else { ansprechpartner.Vorname = string.Empty; ansprechpartner.Nachname = adresseFürVermarkter.Name1; }
                    ansprechpartner.Telefon = adresseFürVermarkter.Telefon;
                    ansprechpartner.TelefonMobil = adresseFürVermarkter.Mobil1;
                    ansprechpartner.EMail = adresseFürVermarkter.Email;
                    // Datenquelle records which source supplied the contact, and CheckDataForSend
                    // uses it to prefix validation messages.
                    ansprechpartner.Datenquelle = (GutachtenAdressArtConstants.Versicherung).ToString("G");
                    auftrag.Versicherung.Ansprechpartner = ansprechpartner;
                }
                else
                {
                    adresseFürVermarkter = gtAdressen.Find(match => match.Adr_id == GutachtenAdressArtConstants.Schadenmanager); // Schadenmanager
                    if (!(adresseFürVermarkter is null) 
                        && (!string.IsNullOrEmpty(adresseFürVermarkter.Telefon) || !string.IsNullOrEmpty(adresseFürVermarkter.Mobil1)))
                    {
                        // An existing contact object on the order is reused and its fields
                        // overwritten instead of being replaced.
                        var ansprechpartner = auftrag.Versicherung.Ansprechpartner ?? new CombiPlusRestwertBoerseBasis.Adresse();
                        if (!string.IsNullOrEmpty(adresseFürVermarkter.Name1) && !string.IsNullOrEmpty(adresseFürVermarkter.Name2))
                            { ansprechpartner.Vorname = adresseFürVermarkter.Name1; ansprechpartner.Nachname = adresseFürVermarkter.Name2; }
                        else { ansprechpartner.Vorname = string.Empty; ansprechpartner.Nachname = adresseFürVermarkter.Name1; }
                        ansprechpartner.Telefon = adresseFürVermarkter.Telefon;
                        ansprechpartner.TelefonMobil = adresseFürVermarkter.Mobil1;
                        ansprechpartner.EMail = adresseFürVermarkter.Email;
                        ansprechpartner.Datenquelle = (GutachtenAdressArtConstants.Schadenmanager).ToString("G");
                        auftrag.Versicherung.Ansprechpartner = ansprechpartner;
                    }
                    else
                    {
                        // Sachverständige
                        if (gutachten.Sv_id != 0)
                        {
                            // The expert is tried only when the case has a non-zero expert id, and
                            // counts only with a positive Id and a telephone or mobile number.
                            var sv = new SachverstaendigeDataAccess(this.DbEngine).Load(gutachten.Sv_id);
                            if (!(sv is null) && sv.Id > 0 
                                && (!string.IsNullOrEmpty(sv.Telefon) || !string.IsNullOrEmpty(sv.Mobil)))
                            {
                                // Unlike the other branches, the expert always gets a fresh
                                // Adresse, replacing any contact already on the order.
                                var ansprechpartner = new CombiPlusRestwertBoerseBasis.Adresse();
                                if (!string.IsNullOrEmpty(sv.Vorname) && !string.IsNullOrEmpty(sv.Nachname))
                                    { ansprechpartner.Vorname = sv.Vorname; ansprechpartner.Nachname = sv.Nachname; }
                                else { ansprechpartner.Vorname = string.Empty; ansprechpartner.Nachname = sv.Name; }
                                ansprechpartner.Telefon = sv.Telefon;
                                ansprechpartner.TelefonMobil = sv.Mobil;
                                ansprechpartner.EMail = sv.Email;
                                ansprechpartner.Datenquelle = "Sachverständige";
                                auftrag.Versicherung.Ansprechpartner = ansprechpartner;
                            }
                        }

                        // The branch runs after the expert step, as a fallback. It fills the
                        // contact only when neither a telephone nor a mobile number was set so far
                        // and the branch has a telephone.
                        if (filiale.Id != 0)
                        {
                            var ansprechpartner = auftrag.Versicherung.Ansprechpartner ?? new CombiPlusRestwertBoerseBasis.Adresse();
                            if (string.IsNullOrEmpty(ansprechpartner.Telefon) && string.IsNullOrEmpty(ansprechpartner.TelefonMobil) && !string.IsNullOrEmpty(filiale.Telefon))
                            {
                                if (!string.IsNullOrEmpty(filiale.Name1) && !string.IsNullOrEmpty(filiale.Name2))
                                    { ansprechpartner.Vorname = filiale.Name1; ansprechpartner.Nachname = filiale.Name2; }
                                else { ansprechpartner.Vorname = string.Empty; ansprechpartner.Nachname = filiale.Name1; }
                                ansprechpartner.Telefon = filiale.Telefon;
                                // The branch supplies no mobile number, so any mobile value left
                                // on a reused contact object is cleared.
                                ansprechpartner.TelefonMobil = string.Empty;
                                ansprechpartner.EMail = filiale.EmailAdresse;
                                ansprechpartner.Datenquelle = "Filiale";
                                auftrag.Versicherung.Ansprechpartner = ansprechpartner;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates the order before sending and collects every problem through AddToErrorText
        /// instead of stopping at the first. It returns true only when all checks pass, and a null
        /// order gives false with a single message.
        /// </summary>
        protected bool CheckDataForSend(Auftrag auftrag)
        {
            if (!(auftrag is null))
            {
                bool plausibel = true;
                // A missing contact adds four lines explaining which sources can supply one and
                // that the address needs a phone number; this matches the selection order in
                // SetAnsprechpartner.
                if (auftrag.Versicherung?.Ansprechpartner is null) 
                {
                    base.AddToErrorText("Ansprechpartner muss im Vorgang für den Vermarkter, je nach Fall, zugeordnet werden:");
                    base.AddToErrorText("- Sachverständige(r) oder Filiale");
                    base.AddToErrorText("- Schadenmanager, Versicherung oder Filiale");
                    base.AddToErrorText("Jeweilige Adresse muss eine Telefonnummer beinhalten.");
                    plausibel = false; 
                }
                else
                {
                    // When the contact exists but fails ValidateVermarktung, the returned text is
                    // prefixed with its Datenquelle if one was set, for example "Filiale: "
                    // followed by the message.
                    if (!auftrag.Versicherung.Ansprechpartner.ValidateVermarktung(out string rueckgabe))
                    {
                        base.AddToErrorText("Ansprechpartner für den Vermarkter:");
                        if (!string.IsNullOrEmpty(auftrag.Versicherung.Ansprechpartner.Datenquelle)) { base.AddToErrorText(auftrag.Versicherung.Ansprechpartner.Datenquelle + ": " + rueckgabe); }
                        else { base.AddToErrorText(rueckgabe); }
                        plausibel = false;
                    }
                }

                if (string.IsNullOrEmpty(auftrag.Versicherung?.Schadennummer))
                {
                    base.AddToErrorText("Schadennummer fehlt.");
                    plausibel = false;
                }
                // An address counts as present when its Anzeigen value is not null. Either the
                // claimant or the policyholder address must exist.
                if (auftrag.Anspruchsteller?.Adresse?.Anzeigen is null
                    && auftrag.Versicherungsnehmer?.Adresse?.Anzeigen is null)
                { 
                    base.AddToErrorText("Adresse des Anspruchstellers oder des Versicherungsnehmers muss vorhanden sein.");
                    plausibel = false;
                }
                else
                {
                    // Only one of the two is validated: the claimant when present, else the
                    // policyholder. A faulty policyholder address is not reported as long as a
                    // claimant address exists.
                    if (!(auftrag.Anspruchsteller?.Adresse?.Anzeigen is null))
                    {
                        if (!auftrag.Anspruchsteller.Adresse.ValidateVermarktung(out string fehltext))
                        {
                            base.AddToErrorText("Adresse des Anspruchstellers: " + fehltext);
                            plausibel = false;
                        }
                    }
                    else if (!(auftrag.Versicherungsnehmer?.Adresse?.Anzeigen is null))
                    {
                        if (!auftrag.Versicherungsnehmer.Adresse.ValidateVermarktung(out string fehltext))
                        {
                            base.AddToErrorText("Adresse des Versicherungsnehmers: " + fehltext);
                            plausibel = false;
                        }
                    }
                }
                // The vehicle keeper's address is required, and is validated when present.
                if (auftrag.Fahrzeughalter?.Adresse?.Anzeigen is null)
                {
                    base.AddToErrorText("Adresse des Fahrzeughalters muss vorhanden sein.");
                    plausibel = false;
                }
                else if (!(auftrag.Fahrzeughalter?.Adresse?.Anzeigen is null))
                {
                    if (!auftrag.Fahrzeughalter.Adresse.ValidateVermarktung(out string fehltext))
                    {
                        base.AddToErrorText("Adresse des Fahrzeughalters: " + fehltext);
                        plausibel = false;
                    }
                }
                // A null GDV number on the insurer, or no insurer at all, fails the check.
                if (auftrag.Versicherung?.GDVNummer is null)
                {
                    base.AddToErrorText("GDV Nummer der Versicherung muss vorhanden sein.");
                    plausibel = false;
                }
                // The inspection location must be present. Besides ValidateVermarktung, street,
                // postcode and town are each checked here with a separate message.
                if (auftrag.Fahrzeugdaten?.Adresse?.Anzeigen is null)
                {
                    base.AddToErrorText("Adresse des Besichtigungsortes muss vorhanden sein.");
                    plausibel = false;
                } 
                else if (!(auftrag.Fahrzeugdaten?.Adresse?.Anzeigen is null))
                {
                    if (!auftrag.Fahrzeugdaten.Adresse.ValidateVermarktung(out string fehltext))
                    {
                        base.AddToErrorText("Adresse des Besichtigungsortes: " + fehltext);
                        plausibel = false;
                    }
                    if (string.IsNullOrEmpty(auftrag.Fahrzeugdaten.Adresse.Strasse))
                    {
                        base.AddToErrorText("Adresse des Besichtigungsortes: Straße ist leer");
                        plausibel = false;
                    }
                    if (string.IsNullOrEmpty(auftrag.Fahrzeugdaten.Adresse.Plz))
                    {
                        base.AddToErrorText("Adresse des Besichtigungsortes: PLZ ist leer");
                        plausibel = false;
                    }
                    if (string.IsNullOrEmpty(auftrag.Fahrzeugdaten.Adresse.Ort))
                    {
                        base.AddToErrorText("Adresse des Besichtigungsortes: Ort ist leer");
                        plausibel = false;
                    }
                }
                // False if any check above failed; all messages from this run stay in the error
                // text for the caller.
                return plausibel;
            }
            else
            {
                base.AddToErrorText("Auftrag ist leer");
                return false;
            }
        }
    }
}
