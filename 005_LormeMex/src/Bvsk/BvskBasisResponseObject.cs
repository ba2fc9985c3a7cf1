/*
 * Shared reply shape of the BVSK endpoints, with error kept as a string flag.
 */
using System.Xml.Serialization;

namespace LormeMex.Bvsk
{
    public class BvskBasisResponseObject
    {
        public string error { get; set; }
        public string errordest { get; set; }
        public string errormsg { get; set; }
        public string newevent { get; set; }

        /// <summary>
        /// XmlIgnore keeps this out of XML serialization. It formats the server's destination and
        /// message when error is "true" in any casing, and otherwise gives just the flag, such as
        /// "error: false".
        /// </summary>
        [XmlIgnore]
        public string LogString
        {
            get 
            {
                if (error.ToLower().Equals("true"))
                {
                    return "Meldung vom Server: " + System.Environment.NewLine +
                        System.Environment.NewLine + "Objekt: " + errordest +
                        System.Environment.NewLine + "Error: " + errormsg;
                }
                else
                {
                    return "error: " + error;
                }
            }
        }
    }
}
