using System;
using System.Xml.Serialization;
using CombiPlusRestwertBoerseBasis.VonBoerse;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    /// <summary>
    /// Root Element 
    /// </summary>
	[XmlRoot("CombiRestwertBoerse")]
    public class CombiRestwertBoerse
    {
        /// <summary>
        /// Informationen zur Version des Austauschformats
        /// </summary>
        public Versionsbeschreibung Version { get; set; }

        /// <summary>
        /// Auftrag für RestwertBörse
        /// </summary>
        public Auftrag Auftrag { get; set; }

        /// <summary>
        /// Version is always set, while Auftrag stays null until the caller assigns one.
        /// </summary>
        public CombiRestwertBoerse()
        {
            Version = new Versionsbeschreibung();
            
        }
    }
}
