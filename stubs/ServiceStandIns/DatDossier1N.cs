// Stand-in for the DAT Dossier1N service (/dat/Dossier1N): valuation dossiers created (createDossierN), read
// with their valuation (getDossierN COMPLETE: value of data/dat-vehicles.xml for the dossier's E-code, mileage
// and first registration), searched (searchDossierList) and exported as PDF or as a ZIP of PDFs (exportDossierN).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class DatDossier1N : DatService
    {
        protected override string Name => "Dossier1N";

        protected override object[] Operate(string operation, XElement request, string customer)
        {
            switch (operation)
            {
                case "createDossierN":
                    XElement created = new XElement(request.Elements().First(e => e.Name.LocalName == "Dossier"));
                    Store(customer, created);
                    return new object[] { VxsAnswer(Text(request, "Coverage") == "COMPLETE" ? Valuated(created) : created) };
                case "getDossierN":
                    XElement dossier = Load(customer, (int)Number(request, "DossierId"));
                    return new object[] { VxsAnswer(Text(request, "Coverage") == "COMPLETE" ? Valuated(dossier) : dossier) };
                case "searchDossierList":
                    return Search(customer, request).Select(d => (object)new XElement("SearchResultList",
                        new XElement("DossierId", Text(d, "DossierId")), new XElement("Name", Text(d, "Name")), new XElement("CreateDate", Text(d, "CreateDate")),
                        new XElement("Vin", Text(d.Element(Vxs + "Vehicle"), "VehicleIdentNumber")), new XElement("LicenseNumber", Text(d.Element(Vxs + "Vehicle"), "LicenseNumber")))).ToArray();
                case "exportDossierN":
                    XElement valuated = Valuated(Load(customer, (int)Number(request, "DossierId")));
                    string product = Text(request, "productName");
                    byte[] pdf = Pdf(Report(valuated, product));
                    // A certificate comes as a ZIP whose entries begin with a 14-digit time stamp.
                    byte[] document = Text(request, "Format") == "zip"
                        ? Zip(new Dictionary<string, byte[]> { [DateTime.Now.ToString("yyyyMMddHHmmss") + product + ".pdf"] = pdf, [DateTime.Now.ToString("yyyyMMddHHmmss") + product + "Anlage.pdf"] = Pdf(Report(valuated, product + " Anlage")) })
                        : pdf;
                    return new object[] { new XElement("ExportDossier", new XElement("Base64", Convert.ToBase64String(document))) };
                default:
                    throw Unknown(operation);
            }
        }

        /// <summary>The dossier with the valuation of its vehicle, if data/dat-vehicles.xml knows its E-code.</summary>
        private static XElement Valuated(XElement dossier)
        {
            XElement vehicle = dossier.Element(Vxs + "Vehicle");
            XElement data = VehicleData(eCode: Text(vehicle, "DatECode"));
            if (data == null)
                return dossier;
            string registration = Text(vehicle, "InitialRegistration");
            dossier.Elements(Vxs + "Valuation").Remove();
            dossier.Elements(Vxs + "VAT").Remove();
            decimal mileage = Number(vehicle, "MileageEstimated");
            dossier.Add(Valuation(data, mileage > 0 ? mileage : Number(vehicle, "MileageOdometer"),
                    string.IsNullOrEmpty(registration) ? (DateTime?)null : DateTime.Parse(registration, CultureInfo.InvariantCulture)),
                Field("VAT", Field("VatType", (string)data.Attribute("vatType"))));
            return dossier;
        }

        private static List<string> Report(XElement dossier, string product)
        {
            XElement vehicle = dossier.Element(Vxs + "Vehicle"), valuation = dossier.Element(Vxs + "Valuation");
            return new List<string> { product + " " + Text(dossier, "Name") + " (Vorgang " + Text(dossier, "DossierId") + ")",
                string.Join(" ", Text(vehicle, "ManufacturerName"), Text(vehicle, "BaseModelName"), Text(vehicle, "SubModelName"), Text(vehicle, "VehicleIdentNumber")),
                "Laufleistung " + Text(vehicle, "MileageEstimated") + " km, Erstzulassung " + Text(vehicle, "InitialRegistration"), "",
                "Verkaufspreis brutto " + Text(valuation, "SalesPriceGrossRounded"), "Einkaufspreis brutto " + Text(valuation, "PurchasePriceGrossRounded"),
                "Neupreis brutto " + Text(valuation, "OriginalPriceGross"), "Besteuerung " + Text(dossier, "VatType"), "Stand " + Text(valuation, "DeterminatedDate") };
        }

        /// <summary>The customer's dossiers that meet every criterion (Vin, LicenseNumber, CreateDate range).</summary>
        private static IEnumerable<XElement> Search(string customer, XElement request)
        {
            var criteria = request.Descendants().Where(e => e.Name.LocalName == "SearchCriterion").ToList();
            return All(customer).Where(d => criteria.All(c =>
            {
                string key = Text(c, "Key"), value = Text(c, "Value"), lower = Text(c, "LowerLimit"), upper = Text(c, "UpperLimit");
                string actual = key == "CreateDate" ? Text(d, "CreateDate") : Text(d.Element(Vxs + "Vehicle"), key == "Vin" ? "VehicleIdentNumber" : key);
                return actual != null && (value == null || actual == value)
                    && (lower == null || string.CompareOrdinal(actual, lower) >= 0) && (upper == null || string.CompareOrdinal(actual, upper + "T99") <= 0);
            }));
        }
    }
}
