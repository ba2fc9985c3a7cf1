// Stand-in for s2industries.ZUGFeRD.InvoiceDescriptor: the invoice, saved as and loaded from
// UN/CEFACT Cross Industry Invoice XML (rsm:CrossIndustryInvoice, ZUGFeRD 2.x / Factur-X basic).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace s2industries.ZUGFeRD
{
  public class InvoiceDescriptor
  {
    private static readonly XNamespace Rsm = "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100";
    private static readonly XNamespace Ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
    private static readonly XNamespace Udt = "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100";
    private static readonly XNamespace Qdt = "urn:un:unece:uncefact:data:standard:QualifiedDataType:100";

    private readonly List<string> _notes = new List<string>();
    private readonly List<KeyValuePair<string, TaxRegistrationSchemeID>> _sellerTax = new List<KeyValuePair<string, TaxRegistrationSchemeID>>();
    private readonly List<KeyValuePair<string, TaxRegistrationSchemeID>> _buyerTax = new List<KeyValuePair<string, TaxRegistrationSchemeID>>();
    private readonly List<FinancialAccount> _accounts = new List<FinancialAccount>();
    private readonly List<string> _accountingAccounts = new List<string>();
    private PaymentMeansTypeCodes _paymentMeans;
    private string _paymentInformation;

    public bool IsTest { get; set; }
    public InvoiceType Type { get; set; } = InvoiceType.Invoice;
    public string InvoiceNo { get; set; }
    public DateTime? InvoiceDate { get; set; }
    public DateTime? ActualDeliveryDate { get; set; }
    public CurrencyCodes Currency { get; set; }
    public string ReferenceOrderNo { get; set; }
    public Party Seller { get; set; }
    public Contact SellerContact { get; set; }
    public Party Buyer { get; set; }
    public ElectronicAddress BuyerElectronicAddress { get; set; }
    public List<PaymentTerms> PaymentTerms { get; set; }
    public List<Tax> Taxes { get; } = new List<Tax>();
    public List<TradeLineItem> TradeLineItems { get; } = new List<TradeLineItem>();
    public decimal? LineTotalAmount { get; set; }
    public decimal? TaxBasisAmount { get; set; }
    public decimal? TaxTotalAmount { get; set; }
    public decimal? GrandTotalAmount { get; set; }
    public decimal? DuePayableAmount { get; set; }

    public void AddNote(string note) => _notes.Add(note);
    public void AddSellerTaxRegistration(string no, TaxRegistrationSchemeID scheme) => _sellerTax.Add(new KeyValuePair<string, TaxRegistrationSchemeID>(no, scheme));
    public void AddBuyerTaxRegistration(string no, TaxRegistrationSchemeID scheme) => _buyerTax.Add(new KeyValuePair<string, TaxRegistrationSchemeID>(no, scheme));
    public void AddReceivableSpecifiedTradeAccountingAccount(string id) => _accountingAccounts.Add(id);

    public void AddTradePaymentTerms(string description, DateTime? dueDate = null)
    {
      (PaymentTerms = PaymentTerms ?? new List<PaymentTerms>()).Add(new PaymentTerms { Description = description, DueDate = dueDate });
    }

    public void AddCreditorFinancialAccount(string iban, string bic, string id = null, string bankleitzahl = null, string bankName = null)
    {
      _accounts.Add(new FinancialAccount { Iban = iban, Bic = bic, Id = id, BankleitZahl = bankleitzahl, BankName = bankName });
    }

    /// <summary>
    /// The identifikationsnummer and mandatsnummer arguments are dropped here and never written.
    /// The library keeps them as the SEPA creditor identifier and mandate reference.
    /// </summary>
    public void SetPaymentMeans(PaymentMeansTypeCodes paymentCode, string information = "", string identifikationsnummer = null, string mandatsnummer = null)
    {
      _paymentMeans = paymentCode;
      _paymentInformation = information;
    }

    /// <summary>Writes the invoice as Cross Industry Invoice XML (the one format and profile asked for).</summary>
    public void Save(string filename, ZUGFeRDVersion version, Profile profile, ZUGFeRDFormats format)
    {
      // The version, profile and format arguments are ignored, and the Factur-X basic CII document
      // is always written. The library instead writes the version, profile and format it is given.
      var lines = TradeLineItems.Select(item => new XElement(Ram + "IncludedSupplyChainTradeLineItem",
        new XElement(Ram + "AssociatedDocumentLineDocument", new XElement(Ram + "LineID", item.LineID)),
        new XElement(Ram + "SpecifiedTradeProduct", Opt("Name", item.Name), Opt("Description", item.Description)),
        new XElement(Ram + "SpecifiedLineTradeAgreement", new XElement(Ram + "NetProductTradePrice", Amount("ChargeAmount", item.NetUnitPrice, 4))),
        new XElement(Ram + "SpecifiedLineTradeDelivery", new XElement(Ram + "BilledQuantity", new XAttribute("unitCode", Code(item.UnitCode)), Number(item.BilledQuantity, 4))),
        new XElement(Ram + "SpecifiedLineTradeSettlement",
          new XElement(Ram + "ApplicableTradeTax", new XElement(Ram + "TypeCode", item.TaxType), new XElement(Ram + "CategoryCode", item.TaxCategoryCode),
            new XElement(Ram + "RateApplicablePercent", Number(item.TaxPercent, 2))),
          new XElement(Ram + "SpecifiedTradeSettlementLineMonetarySummation", Amount("LineTotalAmount", item.LineTotalAmount)))));

      var paymentMeans = _accounts.Count == 0
        ? new[] { PaymentMeans(null) }
        : _accounts.Select(PaymentMeans).ToArray();

      var doc = new XDocument(new XDeclaration("1.0", "utf-8", null),
        new XElement(Rsm + "CrossIndustryInvoice",
          new XAttribute(XNamespace.Xmlns + "rsm", Rsm), new XAttribute(XNamespace.Xmlns + "ram", Ram),
          new XAttribute(XNamespace.Xmlns + "udt", Udt), new XAttribute(XNamespace.Xmlns + "qdt", Qdt),
          new XElement(Rsm + "ExchangedDocumentContext",
            IsTest ? new XElement(Ram + "TestIndicator", new XElement(Udt + "Indicator", "true")) : null,
            new XElement(Ram + "GuidelineSpecifiedDocumentContextParameter",
              new XElement(Ram + "ID", "urn:cen.eu:en16931:2017#compliant#urn:factur-x.eu:1p0:basic"))),
          new XElement(Rsm + "ExchangedDocument",
            new XElement(Ram + "ID", InvoiceNo),
            new XElement(Ram + "TypeCode", (int)Type),
            Date("IssueDateTime", InvoiceDate),
            _notes.Select(n => new XElement(Ram + "IncludedNote", new XElement(Ram + "Content", n)))),
          new XElement(Rsm + "SupplyChainTradeTransaction",
            lines,
            new XElement(Ram + "ApplicableHeaderTradeAgreement",
              Opt("BuyerReference", ReferenceOrderNo),
              TradeParty("SellerTradeParty", Seller, SellerContact, null, _sellerTax),
              TradeParty("BuyerTradeParty", Buyer, null, BuyerElectronicAddress, _buyerTax)),
            new XElement(Ram + "ApplicableHeaderTradeDelivery",
              ActualDeliveryDate == null ? null : new XElement(Ram + "ActualDeliverySupplyChainEvent", Date("OccurrenceDateTime", ActualDeliveryDate))),
            new XElement(Ram + "ApplicableHeaderTradeSettlement",
              new XElement(Ram + "InvoiceCurrencyCode", Currency),
              _paymentMeans == PaymentMeansTypeCodes.Unknown ? null : paymentMeans,
              Taxes.Select(t => new XElement(Ram + "ApplicableTradeTax",
                Amount("CalculatedAmount", t.TaxAmount), new XElement(Ram + "TypeCode", t.TypeCode), Amount("BasisAmount", t.BasisAmount),
                new XElement(Ram + "CategoryCode", t.CategoryCode), new XElement(Ram + "RateApplicablePercent", Number(t.Percent, 2)))),
              (PaymentTerms ?? new List<PaymentTerms>()).Select(p => new XElement(Ram + "SpecifiedTradePaymentTerms",
                string.IsNullOrEmpty(p.Description) ? null : new XElement(Ram + "Description", p.Description), Date("DueDateDateTime", p.DueDate))),
              new XElement(Ram + "SpecifiedTradeSettlementHeaderMonetarySummation",
                Amount("LineTotalAmount", LineTotalAmount), Amount("TaxBasisTotalAmount", TaxBasisAmount),
                TaxTotalAmount == null ? null : new XElement(Ram + "TaxTotalAmount", new XAttribute("currencyID", Currency), Number(TaxTotalAmount.Value, 2)),
                Amount("GrandTotalAmount", GrandTotalAmount), Amount("DuePayableAmount", DuePayableAmount)),
              _accountingAccounts.Select(a => new XElement(Ram + "ReceivableSpecifiedTradeAccountingAccount", new XElement(Ram + "ID", a)))))));
      doc.Save(filename);
    }

    /// <summary>Reads a Cross Industry Invoice XML file.</summary>
    public static InvoiceDescriptor Load(string filename)
    {
      // Only Cross Industry Invoice files are read, and much is left out. Notes, contact, tax
      // registrations, electronic address, payment means, bank and accounting accounts stay empty,
      // and tax and line tax type codes stay at their defaults. The library reads these back as
      // well.
      var root = XDocument.Load(filename).Root;
      if (root == null || root.Name != Rsm + "CrossIndustryInvoice")
      {
        throw new UnsupportedException("Datei " + filename + " ist keine ZUGFeRD-/Factur-X-Rechnung (CrossIndustryInvoice).");
      }

      var document = root.Element(Rsm + "ExchangedDocument");
      var transaction = root.Element(Rsm + "SupplyChainTradeTransaction");
      var agreement = transaction?.Element(Ram + "ApplicableHeaderTradeAgreement");
      var settlement = transaction?.Element(Ram + "ApplicableHeaderTradeSettlement");
      var sums = settlement?.Element(Ram + "SpecifiedTradeSettlementHeaderMonetarySummation");
      var invoice = new InvoiceDescriptor
      {
        IsTest = (string)root.Element(Rsm + "ExchangedDocumentContext")?.Element(Ram + "TestIndicator")?.Element(Udt + "Indicator") == "true",
        InvoiceNo = (string)document?.Element(Ram + "ID"),
        Type = (InvoiceType)ReadNumber(document?.Element(Ram + "TypeCode")).GetValueOrDefault(),
        InvoiceDate = ReadDate(document?.Element(Ram + "IssueDateTime")),
        ActualDeliveryDate = ReadDate(transaction?.Element(Ram + "ApplicableHeaderTradeDelivery")?.Element(Ram + "ActualDeliverySupplyChainEvent")?.Element(Ram + "OccurrenceDateTime")),
        ReferenceOrderNo = (string)agreement?.Element(Ram + "BuyerReference"),
        Seller = ReadParty(agreement?.Element(Ram + "SellerTradeParty")),
        Buyer = ReadParty(agreement?.Element(Ram + "BuyerTradeParty")),
        LineTotalAmount = ReadNumber(sums?.Element(Ram + "LineTotalAmount")),
        TaxBasisAmount = ReadNumber(sums?.Element(Ram + "TaxBasisTotalAmount")),
        TaxTotalAmount = ReadNumber(sums?.Element(Ram + "TaxTotalAmount")),
        GrandTotalAmount = ReadNumber(sums?.Element(Ram + "GrandTotalAmount")),
        DuePayableAmount = ReadNumber(sums?.Element(Ram + "DuePayableAmount"))
      };
      if (Enum.TryParse((string)settlement?.Element(Ram + "InvoiceCurrencyCode"), out CurrencyCodes currency)) invoice.Currency = currency;
      foreach (var terms in settlement?.Elements(Ram + "SpecifiedTradePaymentTerms") ?? Enumerable.Empty<XElement>())
      {
        invoice.AddTradePaymentTerms((string)terms.Element(Ram + "Description"), ReadDate(terms.Element(Ram + "DueDateDateTime")));
      }
      foreach (var tax in settlement?.Elements(Ram + "ApplicableTradeTax") ?? Enumerable.Empty<XElement>())
      {
        invoice.Taxes.Add(new Tax
        {
          TaxAmount = ReadNumber(tax.Element(Ram + "CalculatedAmount")).GetValueOrDefault(),
          BasisAmount = ReadNumber(tax.Element(Ram + "BasisAmount")).GetValueOrDefault(),
          Percent = ReadNumber(tax.Element(Ram + "RateApplicablePercent")).GetValueOrDefault(),
          CategoryCode = Parse<TaxCategoryCodes>(tax.Element(Ram + "CategoryCode"))
        });
      }
      foreach (var line in transaction?.Elements(Ram + "IncludedSupplyChainTradeLineItem") ?? Enumerable.Empty<XElement>())
      {
        var product = line.Element(Ram + "SpecifiedTradeProduct");
        var quantity = line.Element(Ram + "SpecifiedLineTradeDelivery")?.Element(Ram + "BilledQuantity");
        var lineTax = line.Element(Ram + "SpecifiedLineTradeSettlement")?.Element(Ram + "ApplicableTradeTax");
        invoice.TradeLineItems.Add(new TradeLineItem((string)line.Element(Ram + "AssociatedDocumentLineDocument")?.Element(Ram + "LineID"))
        {
          Name = (string)product?.Element(Ram + "Name"),
          Description = (string)product?.Element(Ram + "Description"),
          NetUnitPrice = ReadNumber(line.Element(Ram + "SpecifiedLineTradeAgreement")?.Element(Ram + "NetProductTradePrice")?.Element(Ram + "ChargeAmount")),
          BilledQuantity = ReadNumber(quantity).GetValueOrDefault(),
          UnitCode = Enum.TryParse((string)quantity?.Attribute("unitCode"), out QuantityCodes unit) ? unit : QuantityCodes.Unknown,
          LineTotalAmount = ReadNumber(line.Element(Ram + "SpecifiedLineTradeSettlement")?.Element(Ram + "SpecifiedTradeSettlementLineMonetarySummation")?.Element(Ram + "LineTotalAmount")),
          TaxPercent = ReadNumber(lineTax?.Element(Ram + "RateApplicablePercent")).GetValueOrDefault(),
          TaxCategoryCode = Parse<TaxCategoryCodes>(lineTax?.Element(Ram + "CategoryCode"))
        });
      }
      return invoice;
    }

    private XElement PaymentMeans(FinancialAccount account) =>
      new XElement(Ram + "SpecifiedTradeSettlementPaymentMeans",
        new XElement(Ram + "TypeCode", (int)_paymentMeans),
        string.IsNullOrEmpty(_paymentInformation) ? null : new XElement(Ram + "Information", _paymentInformation),
        account == null ? null : new XElement(Ram + "PayeePartyCreditorFinancialAccount",
          Opt("IBANID", account.Iban), Opt("AccountName", account.BankName), Opt("ProprietaryID", account.Id)),
        account == null || string.IsNullOrEmpty(account.Bic) ? null : new XElement(Ram + "PayeeSpecifiedCreditorFinancialInstitution", new XElement(Ram + "BICID", account.Bic)));

    private static XElement TradeParty(string name, Party party, Contact contact, ElectronicAddress address, List<KeyValuePair<string, TaxRegistrationSchemeID>> taxRegistrations)
    {
      if (party == null) return null;
      return new XElement(Ram + name,
        party.ID == null || string.IsNullOrEmpty(party.ID.ID) ? null : new XElement(Ram + "ID", party.ID.ID),
        Opt("Name", party.Name),
        contact == null ? null : new XElement(Ram + "DefinedTradeContact",
          string.IsNullOrEmpty(contact.PhoneNo) ? null : new XElement(Ram + "TelephoneUniversalCommunication", new XElement(Ram + "CompleteNumber", contact.PhoneNo)),
          string.IsNullOrEmpty(contact.FaxNo) ? null : new XElement(Ram + "FaxUniversalCommunication", new XElement(Ram + "CompleteNumber", contact.FaxNo)),
          string.IsNullOrEmpty(contact.EmailAddress) ? null : new XElement(Ram + "EmailURIUniversalCommunication", new XElement(Ram + "URIID", contact.EmailAddress))),
        new XElement(Ram + "PostalTradeAddress", Opt("PostcodeCode", party.Postcode), Opt("LineOne", party.Street), Opt("CityName", party.City),
          new XElement(Ram + "CountryID", party.Country)),
        address == null ? null : new XElement(Ram + "URIUniversalCommunication",
          new XElement(Ram + "URIID", new XAttribute("schemeID", address.ElectronicAddressSchemeID), address.Address)),
        taxRegistrations.Select(t => new XElement(Ram + "SpecifiedTaxRegistration", new XElement(Ram + "ID", new XAttribute("schemeID", t.Value), t.Key))));
    }

    private static Party ReadParty(XElement element)
    {
      if (element == null) return null;
      var postal = element.Element(Ram + "PostalTradeAddress");
      var id = (string)element.Element(Ram + "ID");
      return new Party
      {
        ID = id == null ? null : new GlobalID { ID = id },
        Name = (string)element.Element(Ram + "Name"),
        Street = (string)postal?.Element(Ram + "LineOne"),
        Postcode = (string)postal?.Element(Ram + "PostcodeCode"),
        City = (string)postal?.Element(Ram + "CityName"),
        Country = Parse<CountryCodes>(postal?.Element(Ram + "CountryID"))
      };
    }

    private static XElement Opt(string name, string value) => string.IsNullOrEmpty(value) ? null : new XElement(Ram + name, value);
    private static XElement Amount(string name, decimal? value, int decimals = 2) => value == null ? null : new XElement(Ram + name, Number(value.Value, decimals));
    private static string Number(decimal value, int decimals) => value.ToString("F" + decimals, CultureInfo.InvariantCulture);
    private static string Code(QuantityCodes unit) => unit == QuantityCodes.Unknown ? "C62" : unit == QuantityCodes.Stk ? "H87" : unit.ToString();

    private static XElement Date(string name, DateTime? value) =>
      value == null ? null : new XElement(Ram + name, new XElement(Udt + "DateTimeString", new XAttribute("format", "102"), value.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture)));

    private static DateTime? ReadDate(XElement element)
    {
      var text = (string)element?.Element(Udt + "DateTimeString");
      return string.IsNullOrEmpty(text) ? (DateTime?)null : DateTime.ParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture);
    }

    private static decimal? ReadNumber(XElement element)
    {
      var text = (string)element;
      return string.IsNullOrEmpty(text) ? (decimal?)null : decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
    }

    private static T Parse<T>(XElement element) where T : struct => Enum.TryParse((string)element, out T value) ? value : default(T);
  }
}
