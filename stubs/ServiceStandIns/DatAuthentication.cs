// Stand-in for the DAT web services (SOAP 1.1 under /dat/<Service>, as the host's config names them):
// this file holds what they share - the base class DatService (token check, the dossier/contract
// store, the vehicle data of data/dat-vehicles.xml, the documents made from a dossier) - and the
// Authentication service (generateToken for a customer of data/dat-customers.xml).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    /// <summary>A DAT service: one SOAP operation a request, answered in the wrapper "op"Response.</summary>
    public abstract class DatService : Service
    {
        public static readonly XNamespace Vxs = "http://www.dat.de/vxs";
        private static readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();
        private static readonly Dictionary<int, (string Customer, XElement Dossier)> Dossiers = new Dictionary<int, (string, XElement)>();
        // Ids go on from the minutes since 2024 (100 a minute), so a later run does not hand out the ids of an earlier one again.
        private static int _lastId = (int)(DateTime.UtcNow - new DateTime(2024, 1, 1)).TotalMinutes * 100;

        /// <summary>The service's name, as in /dat/Name and its namespace.</summary>
        protected abstract string Name { get; }

        public override string Path => "dat/" + Name;

        /// <summary>Answers one operation for the customer of the request's token: the children of the answer's wrapper.</summary>
        protected abstract object[] Operate(string operation, XElement request, string customer);

        public override void Answer(Exchange exchange, string rest)
        {
            XElement request = exchange.SoapBody;
            string customer = null;
            bool known;
            lock (Tokens)
                known = this is DatAuthentication || Tokens.TryGetValue(exchange.Headers["DAT-AuthorizationToken"] ?? "", out customer);
            if (!known)
            {
                exchange.ReplySoapFault("authorizationFailed: no valid DAT-AuthorizationToken");
                return;
            }
            object[] answer;
            try
            {
                answer = Operate(request.Name.LocalName, request, customer);
            }
            catch (DatFault fault)
            {
                exchange.ReplySoapFault(fault.Message);
                return;
            }
            XNamespace ns = "http://sphinx.dat.de/services/" + Name;
            exchange.ReplySoap(Exchange.Soap11, 200, new XElement(ns + (request.Name.LocalName + "Response"), new XAttribute(XNamespace.Xmlns + "ns", ns), answer));
        }

        /// <summary>The error answer (SOAP fault) whose text the client reads as the DAT error code.</summary>
        protected class DatFault : Exception
        {
            public DatFault(string code) : base(code) { }
        }

        protected static DatFault Unknown(string operation) => new DatFault("Operation " + operation + " is not offered here");

        /// <summary>The text of the first element below e with this local name (any namespace), else null.</summary>

        protected static decimal Number(XElement e, string name) =>
            decimal.TryParse(e.Text(name), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value) ? value : 0;

        protected static string Format(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);

        /// <summary>A DAT field element (namespace vxs) with its value and children.</summary>
        protected static XElement Field(string name, params object[] content) => new XElement(Vxs + name, content);

        #region Token

        /// <summary>A new token for a customer of data/dat-customers.xml, else the fault the code reads as a wrong login.</summary>
        protected static string NewToken(string number, string login, string password)
        {
            bool known = Data("dat-customers.xml").Root.Elements("Customer").Any(c =>
                (string)c.Attribute("number") == number && (string)c.Attribute("login") == login && (string)c.Attribute("password") == password);
            if (!known)
                throw new DatFault("authorizationFailed: signature is not valid for customer " + number);
            string token = Guid.NewGuid().ToString("N");
            lock (Tokens)
                Tokens[token] = number;
            return token;
        }

        #endregion

        #region Dossier store

        /// <summary>Keeps a dossier of the customer (as vxs:Dossier) under a new id (written into it as DossierId); gives the id.</summary>
        protected static int Store(string customer, XElement dossier)
        {
            lock (Dossiers)
            {
                int id = ++_lastId;
                SetId(dossier, id);
                Dossiers[id] = (customer, dossier);
                return id;
            }
        }

        /// <summary>Replaces the customer's dossier of this id with the one sent.</summary>
        protected static void Replace(string customer, int id, XElement dossier)
        {
            Load(customer, id);
            lock (Dossiers)
            {
                SetId(dossier, id);
                Dossiers[id] = (customer, dossier);
            }
        }

        /// <summary>A copy of the customer's dossier of this id, else the fault of an unknown contract.</summary>
        protected static XElement Load(string customer, int id)
        {
            lock (Dossiers)
                if (Dossiers.TryGetValue(id, out var stored) && stored.Customer == customer)
                    return new XElement(stored.Dossier);
            throw new DatFault("contractNotFound: no dossier " + id);
        }

        /// <summary>Copies of the customer's dossiers.</summary>
        protected static List<XElement> All(string customer)
        {
            lock (Dossiers)
                return Dossiers.Values.Where(d => d.Customer == customer).Select(d => new XElement(d.Dossier)).ToList();
        }

        private static void SetId(XElement dossier, int id)
        {
            dossier.Attributes("xmlns").Remove();
            dossier.Name = Vxs + "Dossier";
            dossier.Element(Vxs + "DossierId")?.Remove();
            dossier.AddFirst(Field("DossierId", id));
            if (dossier.Element(Vxs + "CreateDate") == null)
                dossier.Add(Field("CreateDate", DateTime.Now.ToString("s")));
        }

        #endregion

        #region Vehicles

        /// <summary>The entry of data/dat-vehicles.xml with this VIN or DAT E-code (the market index may follow the code), else null.</summary>
        protected static XElement VehicleData(string vin = null, string eCode = null)
        {
            return Data("dat-vehicles.xml").Root.Elements("Vehicle").FirstOrDefault(v =>
                (vin != null && string.Equals((string)v.Attribute("vin"), vin, StringComparison.OrdinalIgnoreCase))
                || (!string.IsNullOrEmpty(eCode) && eCode.StartsWith((string)v.Attribute("eCode"), StringComparison.Ordinal)));
        }

        protected static XElement VehicleDataByECode(XElement request)
        {
            string eCode = request.Text("datECode") ?? request.Text("DATECode") ?? request.Text("DatECode");
            return VehicleData(eCode: eCode) ?? throw new DatFault("error.vehicle.notfound: no vehicle for DAT E-code " + eCode);
        }

        /// <summary>The DAT Vehicle element of a data entry, as the service describes it.</summary>
        protected static XElement Vehicle(XElement data, string identificationSource)
        {
            string Value(string name) => (string)data.Attribute(name);
            return Field("Vehicle",
                Field("VehicleIdentNumber", Value("vin")),
                Field("DatECode", Value("eCode")),
                Field("Container", Value("container")),
                Field("ConstructionTime", Value("constructionTime")),
                Field("VehicleTypeNameN", Value("vehicleType")),
                Field("ManufacturerName", Value("manufacturer")),
                Field("BaseModelName", Value("baseModel")),
                Field("SubModelName", Value("subModel")),
                Field("RegistrationData", Field("KbaCode", Value("kba"))),
                Field("Engine", Field("EnginePowerKw", Value("kw")), Field("EnginePowerHp", Value("hp"))),
                Field("OriginalPriceGross", Value("originalPriceGross")),
                Field("ReleaseIndicator", "REPAIR"),
                Field("IdentificationSource", identificationSource));
        }

        /// <summary>
        /// The Valuation of a data entry on this day: the new price less its share per year since the first
        /// registration and the loss per km; the dealer buys at the sales price less his margin.
        /// </summary>
        protected static XElement Valuation(XElement data, decimal mileage, DateTime? firstRegistration)
        {
            decimal Value(string name) => decimal.Parse((string)data.Attribute(name), CultureInfo.InvariantCulture);
            double years = firstRegistration == null ? 0 : Math.Max(0, (DateTime.Today - firstRegistration.Value).TotalDays / 365.25);
            decimal sales = Math.Max(0, Value("originalPriceGross") * (decimal)Math.Pow((double)Value("valueFactorPerYear"), years) - mileage * Value("valueLossPerKm"));
            decimal rounded = Math.Round(sales / 50) * 50, purchase = Math.Round(rounded * (1 - Value("dealerMargin")), 2);
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            return Field("Valuation", Field("OriginalPriceGross", Format(Value("originalPriceGross"))),
                Field("SalesPriceGross", Format(sales)), Field("SalesPriceGrossRounded", Format(rounded)),
                Field("PurchasePriceGross", Format(purchase)), Field("PurchasePriceGrossRounded", Format(Math.Round(purchase / 50) * 50)),
                Field("DeterminatedDate", today), Field("LastValuationDate", today));
        }

        /// <summary>The answer VXS with the given dossiers (namespace vxs).</summary>
        protected static XElement VxsAnswer(params XElement[] dossiers) => new XElement("VXS", dossiers);

        #endregion

    }

    /// <summary>DAT Authentication: generateToken for a known customer number, login and password.</summary>
    public class DatAuthentication : DatService
    {
        protected override string Name => "Authentication";

        protected override object[] Operate(string operation, XElement request, string customer)
        {
            if (operation != "generateToken")
                throw Unknown(operation);
            return new object[] { new XElement("token", NewToken(request.Text("customerNumber"), request.Text("customerLogin"), request.Text("customerPassword"))) };
        }
    }
}
