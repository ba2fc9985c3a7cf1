// Stand-in for the parts and code lists of s2industries.ZUGFeRD that the invoice export/import uses:
// parties, contacts, taxes, line items, and the UN/CEFACT code lists (member names are the codes).
using System;

namespace s2industries.ZUGFeRD
{
  /// <summary>
  /// Each of these has a single member, unlike the library, which offers several versions, profiles
  /// and formats. InvoiceDescriptor.Save ignores all three arguments here.
  /// </summary>
  public enum ZUGFeRDVersion { Version23 }
  public enum Profile { Basic }
  public enum ZUGFeRDFormats { CII }

  /// <summary>UNTDID 1001 document type: 380 invoice, 381 credit note.</summary>
  public enum InvoiceType { Unknown = 0, Invoice = 380, CreditNote = 381 }
  /// <summary>
  /// Only four currencies, unlike the library's full ISO 4217 list. For any other code in a file,
  /// Load leaves Currency at EUR, the enum's default.
  /// </summary>
  public enum CurrencyCodes { EUR, CHF, GBP, USD }
  public enum TaxRegistrationSchemeID { FC, VA }
  public enum TaxTypes { VAT }
  public enum TaxCategoryCodes { S, Z, E, AE, K, G, O, L, M }
  /// <summary>UNTDID 4461: 58 SEPA credit transfer.</summary>
  public enum PaymentMeansTypeCodes { Unknown = 0, SEPACreditTransfer = 58 }
  /// <summary>Scheme of an electronic address (written by name).</summary>
  public enum ElectronicAddressSchemeIdentifiers { EM, AU }
  /// <summary>UN/ECE Rec. 20 units; Stk (piece) is written as H87.</summary>
  public enum QuantityCodes { Unknown = 0, C62, H87, HUR, MIN, KMT, DAY, LTR, KGM, MTR, Stk = H87 }

  /// <summary>ISO 3166-1 alpha-2.</summary>
  public enum CountryCodes
  {
    AD, AE, AF, AG, AI, AL, AM, AO, AQ, AR, AS, AT, AU, AW, AX, AZ, BA, BB, BD, BE, BF, BG, BH, BI, BJ, BL,
    BM, BN, BO, BQ, BR, BS, BT, BV, BW, BY, BZ, CA, CC, CD, CF, CG, CH, CI, CK, CL, CM, CN, CO, CR, CU, CV,
    CW, CX, CY, CZ, DE, DJ, DK, DM, DO, DZ, EC, EE, EG, EH, ER, ES, ET, FI, FJ, FK, FM, FO, FR, GA, GB, GD,
    GE, GF, GG, GH, GI, GL, GM, GN, GP, GQ, GR, GS, GT, GU, GW, GY, HK, HM, HN, HR, HT, HU, ID, IE, IL, IM,
    IN, IO, IQ, IR, IS, IT, JE, JM, JO, JP, KE, KG, KH, KI, KM, KN, KP, KR, KW, KY, KZ, LA, LB, LC, LI, LK,
    LR, LS, LT, LU, LV, LY, MA, MC, MD, ME, MF, MG, MH, MK, ML, MM, MN, MO, MP, MQ, MR, MS, MT, MU, MV, MW,
    MX, MY, MZ, NA, NC, NE, NF, NG, NI, NL, NO, NP, NR, NU, NZ, OM, PA, PE, PF, PG, PH, PK, PL, PM, PN, PR,
    PS, PT, PW, PY, QA, RE, RO, RS, RU, RW, SA, SB, SC, SD, SE, SG, SH, SI, SJ, SK, SL, SM, SN, SO, SR, SS,
    ST, SV, SX, SY, SZ, TC, TD, TF, TG, TH, TJ, TK, TL, TM, TN, TO, TR, TT, TV, TW, TZ, UA, UG, UM, US, UY,
    UZ, VA, VC, VE, VG, VI, VN, VU, WF, WS, YE, YT, ZA, ZM, ZW
  }

  /// <summary>Thrown by InvoiceDescriptor.Load for a file that is no Cross Industry Invoice.</summary>
  public class UnsupportedException : Exception
  {
    public UnsupportedException(string message) : base(message) { }
  }

  public class GlobalID
  {
    public string ID { get; set; }
    public string SchemeID { get; set; }
  }

  public class Party
  {
    public GlobalID ID { get; set; }
    public string Name { get; set; }
    public string Street { get; set; }
    public string Postcode { get; set; }
    public string City { get; set; }
    public CountryCodes Country { get; set; }
  }

  public class Contact
  {
    public string PhoneNo { get; set; }
    public string FaxNo { get; set; }
    public string EmailAddress { get; set; }
  }

  public class ElectronicAddress
  {
    public string Address { get; set; }
    public ElectronicAddressSchemeIdentifiers ElectronicAddressSchemeID { get; set; }
  }

  public class Tax
  {
    public decimal BasisAmount { get; set; }
    public decimal Percent { get; set; }
    public decimal TaxAmount { get; set; }
    public TaxTypes TypeCode { get; set; }
    public TaxCategoryCodes CategoryCode { get; set; }
  }

  public class PaymentTerms
  {
    public string Description { get; set; }
    public DateTime? DueDate { get; set; }
  }

  public class TradeLineItem
  {
    public TradeLineItem(string lineId) { LineID = lineId; }
    public string LineID { get; }
    public string Name { get; set; }
    public string Description { get; set; }
    public decimal? NetUnitPrice { get; set; }
    public decimal BilledQuantity { get; set; }
    public QuantityCodes UnitCode { get; set; }
    public decimal? LineTotalAmount { get; set; }
    public decimal TaxPercent { get; set; }
    public TaxTypes TaxType { get; set; }
    public TaxCategoryCodes TaxCategoryCode { get; set; }
  }

  internal class FinancialAccount
  {
    public string Iban, Bic, Id, BankleitZahl, BankName;
  }
}
