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
    /// <summary>
    /// Answers four Dossier1N operations against the shared dossier store of DatService, keyed by
    /// the customer of the request's token. createDossierN stores a copy of the sent Dossier, and
    /// getDossierN loads one by DossierId. With Coverage COMPLETE, both add a Valuation and VAT
    /// computed from the vehicle data for the dossier's E-code. searchDossierList keeps the
    /// dossiers that meet every SearchCriterion. exportDossierN renders the valuated dossier's
    /// report lines as a PDF, or as two PDFs in a ZIP when Format is zip, and returns it as Base64.
    /// </summary>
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
                    return new object[] { VxsAnswer(request.Text("Coverage") == "COMPLETE" ? Valuated(created) : created) };
                case "getDossierN":
                    XElement dossier = Load(customer, (int)Number(request, "DossierId"));
                    return new object[] { VxsAnswer(request.Text("Coverage") == "COMPLETE" ? Valuated(dossier) : dossier) };
                case "searchDossierList":
                    return Search(customer, request).Select(d => (object)new XElement("SearchResultList",
                        new XElement("DossierId", d.Text("DossierId")), new XElement("Name", d.Text("Name")), new XElement("CreateDate", d.Text("CreateDate")),
                        new XElement("Vin", d.Element(Vxs + "Vehicle").Text("VehicleIdentNumber")), new XElement("LicenseNumber", d.Element(Vxs + "Vehicle").Text("LicenseNumber")))).ToArray();
                case "exportDossierN":
                    XElement valuated = Valuated(Load(customer, (int)Number(request, "DossierId")));
                    string product = request.Text("productName");
                    byte[] pdf = Pdf(Report(valuated, product));
                    // A certificate comes as a ZIP whose entries begin with a 14-digit time stamp.
                    byte[] document = request.Text("Format") == "zip"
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
            XElement data = VehicleData(eCode: vehicle.Text("DatECode"));
            if (data == null)
                return dossier;
            string registration = vehicle.Text("InitialRegistration");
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
            return new List<string> { product + " " + dossier.Text("Name") + " (Vorgang " + dossier.Text("DossierId") + ")",
                string.Join(" ", vehicle.Text("ManufacturerName"), vehicle.Text("BaseModelName"), vehicle.Text("SubModelName"), vehicle.Text("VehicleIdentNumber")),
                "Laufleistung " + vehicle.Text("MileageEstimated") + " km, Erstzulassung " + vehicle.Text("InitialRegistration"), "",
                "Verkaufspreis brutto " + valuation.Text("SalesPriceGrossRounded"), "Einkaufspreis brutto " + valuation.Text("PurchasePriceGrossRounded"),
                "Neupreis brutto " + valuation.Text("OriginalPriceGross"), "Besteuerung " + dossier.Text("VatType"), "Stand " + valuation.Text("DeterminatedDate") };
        }

        /// <summary>The customer's dossiers that meet every criterion (Vin, LicenseNumber, CreateDate range).</summary>
        private static IEnumerable<XElement> Search(string customer, XElement request)
        {
            var criteria = request.Descendants().Where(e => e.Name.LocalName == "SearchCriterion").ToList();
            return All(customer).Where(d => criteria.All(c =>
            {
                string key = c.Text("Key"), value = c.Text("Value"), lower = c.Text("LowerLimit"), upper = c.Text("UpperLimit");
                string actual = key == "CreateDate" ? d.Text("CreateDate") : d.Element(Vxs + "Vehicle").Text(key == "Vin" ? "VehicleIdentNumber" : key);
                return actual != null && (value == null || actual == value)
                    && (lower == null || string.CompareOrdinal(actual, lower) >= 0) && (upper == null || string.CompareOrdinal(actual, upper + "T99") <= 0);
            }));
        }
    }
}
