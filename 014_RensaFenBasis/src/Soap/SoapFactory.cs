/*
 * Converts between XML text and SOAP Envelope objects through XmlTransformation. The reading
 * methods first deserialize the whole text into an Envelope, then take only the first element of
 * Body.Any and deserialize it into the requested type. ToSoapString works in reverse: it
 * serializes an object, parses the result into an XmlDocument, and wraps its root element as the
 * sole body element of a new Envelope. Null or empty input is never deserialized; each reading
 * method returns a fallback object instead. All methods are static and share no state.
 */
using CombiPlusCore.XmlManipulation;

using System;


namespace RensaFenBasis.Soap
{


    public class SoapFactory
    {

        public static Envelope ToEnvelope(string xmlToSoap)
        {

            if (string.IsNullOrEmpty(xmlToSoap))
            {
                return new Envelope();
            }

            try
            {
                Envelope envelope = XmlTransformation.TransformationToObject<Envelope>(xmlToSoap);

                return envelope;
            }
            catch
            {
                throw;
            }
        }

        public static Fault ToFault(string xmlToSoap)
        {

            if (string.IsNullOrEmpty(xmlToSoap))
            {
                // A Fault is built and returned here instead of throwing, so callers can handle
                // empty input the same way as a received fault.
                Fault faultEnvelope = new Fault()
                {
                    faultcode = new System.Xml.XmlQualifiedName("CombiPlus.Soap.Empty"),
                    faultstring = "xmlToSoap ist leer",
                    faultactor = "CPP"
                };
                return faultEnvelope;
            }

            Envelope resultEnvelope = XmlTransformation.TransformationToObject<Envelope>(xmlToSoap);

            if (resultEnvelope?.Body?.Any != null)
            {
                // Only the first body element is read; any further elements are ignored.
                System.Xml.XmlElement xmlElement = resultEnvelope.Body.Any[0];
                return XmlTransformation.TransformationToObject<Fault>(xmlElement.OuterXml, xmlElement.NamespaceURI);
            }
            else
            {
                // The envelope or its body element list is missing, so a descriptive Fault is
                // returned rather than null.
                Fault faultEnvelope = new Fault()
                {
                    faultcode = new System.Xml.XmlQualifiedName("CombiPlus.Soap.DeserializeError"),
                    faultstring = "xmlToSoap konnte nicht in Fault umgewandert werden",
                    faultactor = "CPP"
                };
                return faultEnvelope;
            }

        }
        public static T ToObject<T>(string xmlToSoap)
        {
            if (string.IsNullOrEmpty(xmlToSoap))
            {
                // Activator.CreateInstance<T> needs a public parameterless constructor for
                // reference types and throws MissingMethodException without one.
                return Activator.CreateInstance<T>();
            }

            // Hole erstmal die Envelope aus dem String
            Envelope envelopeEnvelope = XmlTransformation.TransformationToObject<Envelope>(xmlToSoap);

            if (envelopeEnvelope?.Body?.Any != null)
            {
                System.Xml.XmlElement xmlElement = envelopeEnvelope.Body.Any[0];

                // The element is deserialized only when its local name equals the simple type
                // name, for example an element named Order with T = Order; a mismatch falls
                // through to a new default instance.
                if (!string.IsNullOrEmpty(xmlElement.LocalName) && xmlElement.LocalName == typeof(T).Name)
                {
                    return XmlTransformation.TransformationToObject<T>(xmlElement.OuterXml, xmlElement.NamespaceURI);
                }
            }

            return Activator.CreateInstance<T>();
        }
        public static string ToSoapString<T>(T objectToSoap, string defaultNamespace = null)
        {

            string xmlString;
            if (!string.IsNullOrEmpty(defaultNamespace))
            {
                xmlString = XmlTransformation.TransformationToXmlText(objectToSoap, defaultNamespace, true);
            }
            else
            {
                xmlString = XmlTransformation.TransformationToXmlText(objectToSoap, true);
            }

            // Body.Any holds XmlElement items, so the serialized text must be parsed back into an
            // element before it can be wrapped.
            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.LoadXml(xmlString);

            System.Xml.XmlElement[] xmlArray = new System.Xml.XmlElement[] { xmlDocument.DocumentElement };

            return XmlTransformation.TransformationToXmlText(
                new Envelope
                {
                    Body = new Body()
                    {
                        Any = xmlArray
                    }
                },
                true
                );
        }
    }
}
