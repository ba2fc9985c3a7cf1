/*
 * Holds an accident's address and its optional date and time for XML serialisation.
 */
using System;
using System.Xml.Serialization;

namespace ValtaRen.SaxifData
{
    public class AccidentData
    {
        public Address Address { get; set; }

        public DateTime? AccidentDateTime { get; set; }
        /// <summary>
        /// XmlSerializer leaves the element out while no value is set.
        /// </summary>
        public bool ShouldSerializeAccidentDateTime() { return AccidentDateTime.HasValue; }
    }
}
