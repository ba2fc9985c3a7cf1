/*
 * Collects the claim's accident data, damage description, vehicle, participants, repairers and
 * overwritten results into one object for XML serialisation. Only Vehicle and ClaimMemberList are
 * created in the constructor; every other part stays null until set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
    public class BasicClaimData
    {
        public AccidentData AccidentData { get; set; }

        public ClaimDescriptionVehicle ClaimDescriptionVehicle { get; set; }

        public Vehicle Vehicle { get; set; }

        /// <summary>
        /// The list is written as a ClaimMemberList element with one CaseMember child per entry.
        /// </summary>
        [XmlArray("ClaimMemberList")]
        [XmlArrayItem("CaseMember")]
        public List<CaseMember> ClaimMemberList { get; set; }

        /// <summary>
        /// The property is named RepairDetails but is written as a RepairDetail element whose
        /// children are Repairer elements.
        /// </summary>
        [XmlArray("RepairDetail")]
        [XmlArrayItem("Repairer")]
        public List<Repairer> RepairDetails { get; set; }

        public OverwrittenCalculationResult OverwrittenCalculationResult { get; set; }

        public OverwrittenValuationResult OverwrittenValuationResult { get; set; }

        /// <summary>
        /// The element name is spelled OverwrittenUSTResults in the XML, which differs from the
        /// property name.
        /// </summary>
        [XmlElement("OverwrittenUSTResults")]
        public OverwrittenUstResults OverwrittenUstResults { get; set; }

        public BasicClaimData()
        {
            this.Vehicle = new Vehicle();
            this.ClaimMemberList = new List<CaseMember>();
        }
    }
}
