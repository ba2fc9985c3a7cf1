/*
 * Base for a salvage exchange connection. It holds the database name, the user and the exchange
 * code, all set once in the constructor, together with its own DatabaseEngine. Derived classes
 * record a transfer in the case chronicle through SaveChronik, whose errors are added to this
 * object's error text. They also gather bids to pass on: the three highest local bids and the
 * three highest of each other exchange, each built as a Gebot with the bidder's address marked
 * hidden. Both bid queries open the connection only when it is closed, and close only a connection
 * they opened.
 */
using CombiPlusCore;
using CombiPlusRestwertBoerseBasis.AnBoerse;
using CombiPlusRestwertBoerseBasis.VonBoerse;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using DorleRix.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LormeMex.RestwertBoersen
{
    /// <summary>
    /// Common part of the salvage exchange queries (Rw40): database, user, exchange and the
    /// bids that are handed on to the exchange.
    /// </summary>
    public class RestwertboerseBasis : ErrorTextBasis
    {
        protected readonly string DbName;
        protected readonly int UserId;
        protected readonly DatabaseEngine DbEngine;
        protected readonly RestwertBoersenEnum RestwertboerseKennzeichen;

        public RestwertboerseBasis(string dbName, int userId, RestwertBoersenEnum restwertboerseKennzeichen)
        {
            // A null or empty name throws before any field is set, so no instance exists without a
            // database name.
            if (string.IsNullOrEmpty(dbName)) { throw new ArgumentNullException(nameof(dbName), "Datenbankname ist leer"); }

            DbName = dbName;
            UserId = userId;
            RestwertboerseKennzeichen = restwertboerseKennzeichen;
            // The engine is created here but not connected; the bid queries connect on demand.
            DbEngine = new DatabaseEngine(new DatabaseConnectionParams(dbName));
        }

        protected void SaveChronik(int gutachtenId, Auftragsbestaetigung auftragsbestaetigung, DateTime transferDateTime, Auftrag restwertBoerse, RestwertboerseEinstelldatenData rwEinstellParameter)
        {
            RestwertboerseChronikFactory factory = new RestwertboerseChronikFactory(DbName, UserId, RestwertboerseKennzeichen);
            // The order confirmation's Auftragsnummer is stored as the exchange's number, and the
            // last argument is passed empty.
            factory.SaveChronik(gutachtenId, transferDateTime, restwertBoerse, rwEinstellParameter, auftragsbestaetigung.Auftragsnummer, string.Empty);
            // Errors of the chronicle factory are not thrown; they are appended to this object's
            // error text.
            AddToErrorText(factory.ErrorText);
        }

        /// <summary>
        /// The three highest local bids of the report; the bidder's address is not shown.
        /// </summary>
        protected List<Gebot> GetErsteDreiGeboteLokaleRestwertBoerse(int gutachtenId)
        {
            // A caller that already holds the connection open keeps it open, because only a
            // connection opened here is disconnected again afterwards.
            bool newConnect = !DbEngine.IsConnected;
            if (newConnect) DbEngine.Connect();
            List<RestwertboerseLokalData> lokal = new RestwertboerseLokalDataAccess(DbEngine).Load(gutachtenId);
            if (newConnect) DbEngine.Disconnect();

            // Bids without an amount are dropped and the rest are sorted by amount, highest first.
            // For example, the amounts 500, none, 800, 650 and 700 give 800, 700 and 650. With
            // fewer than three bids the list is shorter, and with none it is empty.
            return lokal.Where(l => l.Betrag.HasValue).OrderByDescending(l => l.Betrag).Take(3).Select(l => new Gebot
            {
                Adresse = new CombiPlusRestwertBoerseBasis.Adresse
                {
                    Anzeigen = false,
                    Anrede = l.Anrede,
                    Vorname = l.Name1,
                    Nachname = l.Name2,
                    Strasse = l.Strasse,
                    Land = l.Akz,
                    Plz = l.Plz,
                    Ort = l.Ort,
                    EMail = l.Mail,
                    Telefon = l.Telefon,
                    TelefonMobil = l.Mobil1,
                    Fax = l.Fax,
                },
                Bietername = l.Name1,
                GebotsBindungsdatum = l.Bindedatum,
                GebotsDatum = l.Gebdatum,
                LokalerBieter = true,
                Preis = l.Betrag,
            }).ToList();
        }

        /// <summary>
        /// The three highest bids of each other exchange of the report.
        /// </summary>
        protected List<Gebot> GetErsteDreiGeboteJeRestwertBoerse(int gutachtenId)
        {
            // This uses the same open-only-if-closed handling as the local query above.
            bool newConnect = !DbEngine.IsConnected;
            if (newConnect) DbEngine.Connect();
            List<RestwertboerseGebotData> gebote = new RestwertboerseGebotDataAccess(DbEngine).Load(gutachtenId);
            if (newConnect) DbEngine.Disconnect();

            string eigeneGkz = RestwertboerseEnumFactory.GetRestwertboerse(RestwertboerseKennzeichen);
            // Bids of this connection's own exchange, identified by the code
            // RestwertboerseEnumFactory returns for it, and bids without a value are dropped. The
            // rest are grouped by exchange code, and each group gives up to its three highest
            // bids. For example, two other exchanges with 5 and 2 valued bids give 3 + 2 = 5
            // entries.
            return gebote.Where(g => g.Gkz != eigeneGkz && g.GebotWert.HasValue).GroupBy(g => g.Gkz)
                .SelectMany(gruppe => gruppe.OrderByDescending(g => g.GebotWert).Take(3)).Select(g => new Gebot
                {
                    Adresse = new CombiPlusRestwertBoerseBasis.Adresse
                    {
                        Anzeigen = false,
                        Vorname = g.GebotName1,
                        Nachname = g.GebotName2,
                        Strasse = g.GebotStrasse,
                        Land = g.GebotLand,
                        Plz = g.GebotPlz,
                        Ort = g.GebotOrt,
                        EMail = g.GebotEmail,
                        Telefon = g.GebotTel1,
                        TelefonMobil = g.GebotMobil1,
                        Fax = g.GebotFax,
                    },
                    Bietername = g.BieterName,
                    GebotsBindungsdatum = g.Bindedatum,
                    GebotsDatum = g.GebotDatum,
                    LokalerBieter = false,
                    Preis = g.GebotWert,
                    RestwerboerseId = g.Gkz + " " + g.BoerseId,
                }).ToList();
        }
    }
}
