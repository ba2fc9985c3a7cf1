// Stand-in for the DAT VehicleRepairService (/dat/VehicleRepairService): contracts (repair calculation
// dossiers) imported (importDossier Create/Update), read (getContract, getContractList) and calculated
// (calculateContract, getCalculationResultN with the protocol as PDF, exportDossierToDocument as DOCX or
// text). The calculation sums the dossier's repair positions at its wage and spare part factors.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ServiceStandIns
{
    /// <summary>
    /// Keeps repair contracts in the shared dossier store. importDossier stores each sent Dossier,
    /// or with crud Update replaces the one of its DossierId, and answers the last id. A
    /// calculation loads a copy and sums each repair position's spare part price, raised by the
    /// SparePartFactor percent or taken as auxiliary cost when additional, plus its work hours
    /// times the wage of its work type. It writes the sums into RepairCalculation.
    /// calculateContract always adds the PDF protocol and stores the result back, while
    /// getCalculationResultN only returns it. exportDossierToDocument answers the protocol lines as
    /// text or as a Base64 DOCX.
    /// </summary>
    public class DatVehicleRepairService : DatService
    {
        protected override string Name => "VehicleRepairService";

        protected override object[] Operate(string operation, XElement request, string customer)
        {
            switch (operation)
            {
                case "importDossier":
                    int contract = 0;
                    foreach (XElement dossier in request.Descendants(Vxs + "Dossier").ToList())
                    {
                        if (request.Text("crud") == "Update")
                            Replace(customer, contract = (int)Number(dossier, "DossierId"), new XElement(dossier));
                        else
                            contract = Store(customer, new XElement(dossier));
                    }
                    return new object[] { new XElement("contract", contract) };
                case "getContract":
                    return new object[] { new XElement("contractResult", Load(customer, (int)Number(request, "contractID"))) };
                case "getContractList":
                    return new object[] { new XElement("contractList", new XElement("dossiers", Search(customer, request))) };
                case "getCalculationResultN":
                case "calculateContract":
                    XElement calculated = Load(customer, (int)Number(request, "contractID"));
                    Calculate(calculated, operation == "calculateContract" || request.Text("includeProtocol") == "true");
                    if (operation == "calculateContract")
                        Replace(customer, (int)Number(request, "contractID"), new XElement(calculated));
                    return new object[] { new XElement("calculationResult", calculated) };
                case "exportDossierToDocument":
                    XElement exported = Load(customer, (int)Number(request, "dossierID"));
                    List<string> lines = Calculate(exported, false);
                    return new object[] { new XElement("exportDocument",
                        request.Text("format") == "Text" ? string.Join(Environment.NewLine, lines) : Convert.ToBase64String(Docx(lines))) };
                default:
                    throw Unknown(operation);
            }
        }

        /// <summary>The customer's contracts of the VIN, licence number and creation period asked for.</summary>
        private static IEnumerable<XElement> Search(string customer, XElement request)
        {
            string vin = request.Text("vin"), plate = request.Text("registrationNumber"), from = request.Text("createDateFrom"), to = request.Text("createDateTo");
            return All(customer).Where(d =>
                (string.IsNullOrEmpty(vin) || d.Element(Vxs + "Vehicle").Text("VehicleIdentNumber") == vin)
                && (string.IsNullOrEmpty(plate) || d.Element(Vxs + "Vehicle").Text("LicenseNumber") == plate)
                && (string.IsNullOrEmpty(from) || string.CompareOrdinal(d.Text("CreateDate"), from) >= 0)
                && (string.IsNullOrEmpty(to) || string.CompareOrdinal(d.Text("CreateDate"), to + "T99") <= 0));
        }

        /// <summary>
        /// Calculates the dossier's repair positions into its RepairCalculation (CalcResultCommon with the
        /// summary and, if asked, the protocol as PDF); gives the protocol's lines. Additional positions
        /// (transfer) are auxiliary costs; spare parts take the increase/decrease factor (percent), work times
        /// (hours) the wage of their work type.
        /// </summary>
        private static List<string> Calculate(XElement dossier, bool protocol)
        {
            XElement repair = dossier.Element(Vxs + "RepairCalculation");
            List<XElement> positions = repair?.Element(Vxs + "RepairPositions")?.Elements(Vxs + "RepairPosition").ToList();
            if (positions == null || positions.Count == 0)
                throw new DatFault("contractHasNoCalculation: dossier " + dossier.Text("DossierId") + " holds no repair positions");
            decimal Factor(string factor, string attribute) => repair.Element(Vxs + "ProcedureRelatedParameters")?.Elements()
                .Where(p => (string)p.Attribute("factor") == factor && (string)p.Attribute("attribute") == attribute)
                .Select(p => decimal.Parse(p.Value, CultureInfo.InvariantCulture)).FirstOrDefault() ?? 0;

            XElement vehicle = dossier.Element(Vxs + "Vehicle");
            var lines = new List<string> { "Reparaturkalkulation " + dossier.Text("Name") + " (Vorgang " + dossier.Text("DossierId") + ")",
                string.Join(" ", vehicle.Text("ManufacturerName"), vehicle.Text("BaseModelName"), vehicle.Text("SubModelName"), vehicle.Text("VehicleIdentNumber")), "" };
            decimal parts = 0, auxiliary = 0, labour = 0;
            foreach (XElement position in positions)
            {
                decimal price = Number(position, "SparePartPrice"), hours = Number(position, "WorkTime");
                string workType = position.Text("WorkType") ?? "mechanic";
                if (position.Text("PositionEntryType") == "additional")
                    auxiliary += price;
                else
                    parts += Math.Round(price * (1 + Factor("SparePartFactor", "increaseDecrease") / 100), 2);
                decimal wage = Math.Round(hours * Factor("LabourCostFactor", (workType == "other" ? "mechanic" : workType) + (workType == "dent" ? "Wage" : "Wage1")), 2);
                labour += wage;
                lines.Add(position.Text("DATProcessId") + " " + position.Text("Description") + ": Teile " + Format(price) + ", Arbeit " + Format(hours) + " h = " + Format(wage));
            }
            decimal total = parts + auxiliary + labour;
            lines.AddRange(new[] { "", "Ersatzteile " + Format(parts), "Nebenkosten " + Format(auxiliary), "Arbeitslohn " + Format(labour), "Summe netto " + Format(total) });

            repair.Elements(Vxs + "CalcResultCommon").Remove();
            repair.Elements(Vxs + "CalcResultToUse").Remove();
            repair.Add(Field("CalcResultToUse", "common"), Field("CalcResultCommon",
                Field("RepairCalculationSummary",
                    Field("SparePartsCosts", Field("TotalSum", Format(parts))),
                    Field("AuxiliaryCosts", Field("TotalSum", Format(auxiliary))),
                    Field("LabourCosts", Field("TotalSum", Format(labour))),
                    Field("LacquerCosts", Field("TotalSum", Format(0))),
                    Field("TotalNetCosts", Format(total)),
                    Field("TotalNetCorrected", Format(total))),
                protocol ? Field("CalcProtocol", Field("ProtocolData", Convert.ToBase64String(Pdf(lines)))) : null));
            return lines;
        }
    }
}
