/*
 * Database tests of residual-value bid marking through Gebote.GeboteMarkieren, and of the
 * SollerenApi converter reached through reflection. Each instance inserts a report under a random
 * id together with its GD2 row and a result row with 19 % VAT. Gebot adds exchange bids and Lokal
 * adds local bids. Query always binds p0 to the id and further values as p1, p2 and so on. Dispose
 * deletes the bids and the report rows keyed by the id, dependent tables first.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DorleRix.Basis;
using DorleRix.Data;
using DorleRix.DataAccess;
using LormeMex.SollerenApi;
using RensaFenApiSolleren.ApiSolleren.Entities.Response;
using Xunit;
using static BackEnd.Tests.TestDb;

namespace BackEnd.Tests
{
    /// <summary>
    /// 005 RestwertBoersen (through the interop class Gebote) and SollerenApi against the test database: a report with its result row
    /// (19 % VAT), bids of two exchanges (T_GU_RW_GEB) and local bids (T_MAIL_LRW); posted to SOLLEREN as case 4711.
    /// </summary>
    public class RestwertSollerenTests : IDisposable
    {
        private static readonly Random Ids = new Random();
        /// <summary>
        /// Ids fall in [1180000000, 1190000000), a range apart from the other test classes' ranges.
        /// </summary>
        private readonly int _id = 1180000000 + Ids.Next(10000000);

        public RestwertSollerenTests()
        {
            using (var engine = Connect())
            {
                // CM_ID 4711 makes the report count as already posted, so the patch test builds a
                // patch of an existing case.
                Sql(engine, "insert into T_GU_GD (ID, GNR, CM_ID) values (:p0, :p1, 4711)", _id, "RW" + _id);
                Sql(engine, "insert into T_GU_GD2 (ID) values (:p0)", _id);
                // MWSTPROZ 19 is the VAT rate used to split the residual value into net and VAT.
                Sql(engine, "insert into T_GU_ERGEBNIS (ID, MWSTPROZ) values (:p0, 19)", _id);
            }
        }

        public void Dispose()
        {
            // Bids and result rows go before T_GU_GD2 and T_GU_GD, so nothing still points at the
            // report when its own row is deleted.
            using (var engine = Connect())
                foreach (var table in new[] { "T_GU_RW_GEB where GU_ID", "T_MAIL_LRW where GU_ID", "T_GU_ERGEBNIS where ID", "T_GU_GD2 where ID", "T_GU_GD where ID" })
                    Sql(engine, "delete from " + table + " = :p0", _id);
        }

        private object Query(string sql, params object[] values)
        {
            using (var engine = Connect())
            {
                // Parameters are cleared first; the id is always p0 and the caller's values follow
                // from p1.
                engine.ClearParameters();
                engine.AddParameter("p0", _id);
                for (int i = 0; i < values.Length; i++)
                    engine.AddParameter("p" + (i + 1), values[i]);
                return engine.ExecuteSingleQuery(sql);
            }
        }

        private void Gebot(string gkz, string gebotId, decimal wert, string selekt = null)
        {
            // LOCALID and BOERSEID are fixed. A null selekt is stored as DBNull, so the row starts
            // unmarked.
            using (var engine = Connect())
                Sql(engine, "insert into T_GU_RW_GEB (GU_ID, GKZ, LOCALID, BOERSEID, GEBOTID, GEBOTWERT, SELEKT) values (:p0, :p1, 'L', 'B', :p2, :p3, :p4)",
                    _id, gkz, gebotId, wert, (object)selekt ?? DBNull.Value);
        }

        private void Lokal(int nr, decimal betrag)
        {
            using (var engine = Connect())
                Sql(engine, "insert into T_MAIL_LRW (GU_ID, NR, BETRAG, NAME1) values (:p0, :p1, :p2, 'Lokal')", _id, nr, betrag);
        }

        /// <summary>
        /// A missing row gives null through ?.; a DBNull mark gives an empty string, which is why
        /// the asserts use IsNullOrEmpty.
        /// </summary>
        private string Selekt(string gebotId) => Query("select SELEKT from T_GU_RW_GEB where GU_ID = :p0 and GEBOTID = :p1", gebotId)?.ToString();

        private string Sel(int nr) => Query("select SEL from T_MAIL_LRW where GU_ID = :p0 and NR = :p1", nr)?.ToString();

        [Fact]
        public void GeboteMarkierenMarksTheThreeBestBidsAndSetsTheResidualValue()
        {
            Gebot("AUTOonline", "A1", 1000m);
            Gebot("car.tv", "C1", 1500m);
            Gebot("car.tv", "C2", 400m, "1");
            Lokal(1, 1190m);

            // With the third argument true, the three best bids across exchanges and local bids
            // are ranked.
            Assert.True(new CombiPlusInterop.RestwertBoersen.Gebote(TestDb.Name, 1).GeboteMarkieren(_id, true, true));

            Assert.Equal("1", Selekt("C1"));
            Assert.Equal("2", Sel(1));
            Assert.Equal("3", Selekt("A1"));
            // An existing mark on a bid outside the top three is cleared.
            Assert.True(string.IsNullOrEmpty(Selekt("C2")));
            Assert.Equal(1500m, Convert.ToDecimal(Query("select RWERTB from T_GU_ERGEBNIS where ID = :p0")));
            Assert.Equal(1260.50m, Convert.ToDecimal(Query("select RWERTN from T_GU_ERGEBNIS where ID = :p0")));
            Assert.Equal(239.50m, Convert.ToDecimal(Query("select RWERTM from T_GU_ERGEBNIS where ID = :p0")));
        }

        [Fact]
        public void GeboteMarkierenPrefersTheLocalBidOnEqualAmountsAndMarksOnlyTheBest()
        {
            Gebot("car.tv", "C1", 1190m);
            Lokal(1, 1190m);

            // With the third argument false, only the best bid gets a mark.
            Assert.True(new CombiPlusInterop.RestwertBoersen.Gebote(TestDb.Name, 1).GeboteMarkieren(_id, true, false));

            // At an equal 1190 the local bid wins rank 1 and the exchange bid stays unmarked.
            Assert.Equal("1", Sel(1));
            Assert.True(string.IsNullOrEmpty(Selekt("C1")));
            // The net value is 1190 / 1.19 = 1000.
            Assert.Equal(1000m, Convert.ToDecimal(Query("select RWERTN from T_GU_ERGEBNIS where ID = :p0")));
        }

        [Fact]
        public void SollerenUploadOfAPostedReportPatchesItsCaseNumber()
        {
            using (var engine = Connect())
            {
                // Initialize runs before the private case builder is invoked through reflection.
                var working = new SollerenApiWorking(engine, 1);
                working.Initialize();
                // The enum set holds a ContactType key with an empty value list, which is enough
                // for the patch to be built.
                var enums = new EnumCollectionDto { Enums = new List<EnumDto> { new EnumDto { Key = "ContactType", Value = new List<BaseEnumDto>() } } };
                // CreateCaseDtoForPatch is private, so it is invoked through reflection with the
                // loaded report, the settings and the enums.
                var caseDto = typeof(SollerenApiWorking).GetMethod("CreateCaseDtoForPatch", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(working, new object[] { new GutachtenDataAccess(engine).Load(_id), new EinstellungenDataAccess(engine).GetEinstellungData(), enums });
                // The converter type is reached by name and created with the enums through its
                // non-public constructor.
                var converterType = typeof(SollerenApiWorking).Assembly.GetType("LormeMex.SollerenApi.SollerenApiConverter");
                var body = (string)converterType.GetMethod("ToJsonPatchString", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Activator.CreateInstance(converterType, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new object[] { enums }, null), new[] { caseDto });

                Assert.StartsWith("[", body);
                Assert.EndsWith("]", body);
                // The patch adds CaseNumber with the report's GNR, "RW" plus the id.
                Assert.Contains("{\"op\": \"add\",\"path\": \"/CaseNumber\",\"value\":\"RW" + _id + "\"}", body);
            }
        }

        [Fact]
        public void SollerenContactListedFirstAsInvoiceContactKeepsTheInvoiceMarkOnItsAddress()
        {
            // Type 7 is InvoiceContact and type 1 is Insurant; the contact lists InvoiceContact
            // first.
            var enums = new EnumCollectionDto { Enums = new List<EnumDto> { new EnumDto { Key = "ContactType", Value = new List<BaseEnumDto>
                { new BaseEnumDto { Id = 7, Name = "InvoiceContact" }, new BaseEnumDto { Id = 1, Name = "Insurant" } } } } };
            var caseDto = new CaseDto { Contacts = new List<ContactDto> { new ContactDto { Name1 = "Clara", Communications = new List<CommunicationDto>(),
                ContactTypes = new List<ContactTypeDto> { new ContactTypeDto { Id = 7, Name = "InvoiceContact" }, new ContactTypeDto { Id = 1, Name = "Insurant" } } } } };
            var converterType = typeof(SollerenApiWorking).Assembly.GetType("LormeMex.SollerenApi.SollerenApiConverter");
            var addresses = (List<GutachtenAdresseData>)converterType.GetMethod("ToAddress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Activator.CreateInstance(converterType, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new object[] { enums }, null), new object[] { caseDto });

            // One contact with two roles yields a single address: the Insurant role sets its type,
            // and the invoice role only sets Rechadr to 1.
            var address = Assert.Single(addresses);
            Assert.Equal(DorleRix.Constants.GutachtenAdressArtConstants.Versicherungsnehmer, address.Adr_id);
            Assert.Equal(1, address.Rechadr);
        }
    }
}
