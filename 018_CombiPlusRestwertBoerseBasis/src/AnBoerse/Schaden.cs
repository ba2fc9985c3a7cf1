/*
 * Damage section of an order: free-text findings, damage date, a Schadensart flag set, calculation
 * reference fields, airbag description and repair costs. The constructor creates the three nested
 * objects, so they can be filled directly and appear in the XML from the start. SchadenDatum is
 * left out while null, and null strings drop out by themselves.
 */
using System;
using System.Xml.Serialization;

namespace CombiPlusRestwertBoerseBasis.AnBoerse
{
    public class Schaden
    {
        public string Altschaeden { get; set; }
        public string Nachschaeden { get; set; }
        public string Vorschaeden { get; set; }
        public string Besichtigungsbedingungen { get; set; }
        public string DurchgefuehrteReparaturen { get; set; }
        public string FehlendeTeile { get; set; }
        public string Gebrauchsschaden { get; set; }
        public string HinweiseInstandsetzung { get; set; }
        public string NotwendigeReparaturen { get; set; }
        public string NotwendigeTauschaggregate { get; set; }
        public DateTime? SchadenDatum { get; set; }
        /// <summary>
        /// Property and type share the name Schadensart; Versicherung has a separate string member
        /// of the same name.
        /// </summary>
        public Schadensart Schadensart { get; set; }

        public string Schadensbericht { get; set; }

        public string SchadenskalkulationFileType { get; set; }
        public string SchadenskalkulationFileCode { get; set; }

        /// <summary>
        /// Plain string, separate from the Anhang Kalkulation held by Auftrag.
        /// </summary>
        public string Schadenskalkulation { get; set; }

        public string Tauschaggregate { get; set; }
        public string Verschleissschaden { get; set; }
        public AirbagInfo Airbags { get; set; }

        public Reparaturkosten Reparaturkosten { get; set; }

        public Schaden()
        {
            Schadensart = new Schadensart();
            Airbags = new AirbagInfo();
            Reparaturkosten = new Reparaturkosten();
        }

        #region ShouldSerialize
        /// <summary>
        /// Element wird nur serialisiert, wenn ein Wert vorhanden ist.
        /// </summary>
        /// <returns>true = Element wird serialisiert (sofern nicht null)</returns>
        public bool ShouldSerializeSchadenDatum()
        {
            return (SchadenDatum.HasValue);
        }
        #endregion ShouldSerialize
    }
}
