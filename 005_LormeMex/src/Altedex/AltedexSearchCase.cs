using System.Collections.Generic;
using System.Xml.Serialization;

namespace LormeMex.Altedex
{
    /// <summary>
    /// Answer of GET gui/cases: the list of cases.
    /// </summary>
    [XmlRoot("gui_cases")]
    public class AltedexSearchCaseList
    {
        [XmlElement("gui_case")]
        public List<AltedexSearchCase> Cases { get; set; }
    }

    /// <summary>
    /// One case of GET gui/cases.
    /// </summary>
    public class AltedexSearchCase
    {
        public string id { get; set; }
        public string created { get; set; }
        public string case_no { get; set; }
        public string vin { get; set; }
        public string plate_number { get; set; }
        public string manufacturer { get; set; }
        public string model { get; set; }
        public string submodel { get; set; }
    }
}
