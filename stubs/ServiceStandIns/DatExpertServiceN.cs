// Stand-in for the DAT ExpertServiceN (/dat/ExpertServiceN): the value definition of a stored valuation
// dossier (getValueDefinition). No expert value is ever confirmed: there is no user interface to set one.
using System.Xml.Linq;

namespace ServiceStandIns
{
    public class DatExpertServiceN : DatService
    {
        protected override string Name => "ExpertServiceN";

        protected override object[] Operate(string operation, XElement request, string customer)
        {
            if (operation != "getValueDefinition")
                throw Unknown(operation);
            XElement dossier = Load(customer, (int)Number(request, "DossierId"));
            return new object[] { new XElement("ValueDefinitionResponse",
                new XElement("DossierId", dossier.Element(Vxs + "DossierId").Value), new XElement("ConfirmValue", "false")) };
        }
    }
}
