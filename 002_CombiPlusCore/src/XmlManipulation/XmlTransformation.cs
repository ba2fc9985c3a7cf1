/*
 * Converts objects to XML text and back with XmlSerializer, and cleans XML with LINQ to XML. When
 * removeEmptyTags is set, and always when deserializing non-empty text, the XML passes through
 * RemoveEmptyTags. That step re-emits it through XDocument, so the original formatting and XML
 * declaration are not kept. RemoveAllNamespaces rebuilds a tree under local names through the
 * recursive CopyElement.
 */
namespace CombiPlusCore.XmlManipulation;

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

/// <summary>
/// StringWriter reports UTF-16, which XmlSerializer writes into the declaration; overriding
/// Encoding makes the declaration name UTF-8 instead.
/// </summary>
internal class Utf8StringWriter : StringWriter
{
    public override Encoding Encoding
    {
        get { return Encoding.UTF8; }
    }
}

public static class XmlTransformation
{
    public static string TransformationToXmlText(object inputObject, bool removeEmptyTags = true)
    {
        string resultXml;
        using (StringWriter textWriter = new Utf8StringWriter())
        {
            XmlSerializer serializer = new XmlSerializer(inputObject.GetType());
            serializer.Serialize(textWriter, inputObject);
            resultXml = textWriter.ToString();

            if (removeEmptyTags)
            {
                // The text is re-emitted by XDocument, which drops the declaration and the removed
                // empty elements.
                resultXml = RemoveEmptyTags(resultXml.Trim());
            }
        }

        return resultXml;
    }

    public static string TransformationToXmlText(object inputObject, string defaultNamespace, bool removeEmptyTags = true)
    {
        string resultXml;
        using (MemoryStream memoryStream = new MemoryStream())
        {
            XmlSerializer xmlSerializer = new XmlSerializer(inputObject.GetType(), defaultNamespace);
            xmlSerializer.Serialize(memoryStream, inputObject);
            // The serializer writes bytes into the stream, which are decoded here as UTF-8.
            resultXml = new UTF8Encoding().GetString(memoryStream.ToArray());

            if (removeEmptyTags)
            {
                resultXml = RemoveEmptyTags(resultXml.Trim());
            }
        }

        return resultXml;
    }

    /// <summary>
    ///     Konvertiert einen XML String in ein typisiertes Object
    /// </summary>
    /// <returns>Der generische Typ</returns>
    public static T TransformationToObject<T>(this string inputXml)
    {
        // T needs a public parameterless constructor. This instance is returned for null or empty
        // input and supplies the runtime type for the serializer.
        T returnObject = Activator.CreateInstance<T>();

        if (!string.IsNullOrEmpty(inputXml))
        {
            // Empty elements are stripped first, so the members they would set keep the values the
            // constructor gave them.
            inputXml = RemoveEmptyTags(inputXml.Trim());
        }

        if (!string.IsNullOrEmpty(inputXml))
        {
            using (MemoryStream memoryStream = new MemoryStream(new UTF8Encoding().GetBytes(inputXml)))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(returnObject.GetType());
                returnObject = (T)xmlSerializer.Deserialize(memoryStream);
            }
        }

        return returnObject;
    }

    /// <summary>
    ///     Konvertiert einen XML String in ein typisiertes Object
    /// </summary>
    /// <returns>Der generische Typ</returns>
    public static T TransformationToObject<T>(this string inputXml, string defaultNamespace)
    {
        T returnObject = Activator.CreateInstance<T>();

        if (!string.IsNullOrEmpty(inputXml))
        {
            inputXml = RemoveEmptyTags(inputXml.Trim());
        }

        if (!string.IsNullOrEmpty(inputXml))
        {
            using (MemoryStream memoryStream = new MemoryStream(new UTF8Encoding().GetBytes(inputXml)))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(returnObject.GetType(), defaultNamespace);
                returnObject = (T)xmlSerializer.Deserialize(memoryStream);
            }
        }

        return returnObject;
    }

    /// <summary>
    ///     Erhält ein XML Formatierten String und löscht alle leeren Tags.
    /// </summary>
    /// <param name="inputXml">String to Parse</param>
    /// <returns>XML manipulierter String ohne leere Tags</returns>
    public static string RemoveEmptyTags(string inputXml)
    {
        if (string.IsNullOrEmpty(inputXml))
        {
            return inputXml;
        }

        XDocument xdoc = XDocument.Parse(inputXml.Trim());
        // Walking descendants in reverse visits children before parents, so <a><b/></a> loses b
        // and then a, by then empty, in one pass. Reverse buffers the sequence, so removals do not
        // disturb the loop.
        foreach (XElement ele in xdoc.Descendants().Reverse())
        {
            // Elements with attributes or any text, even whitespace, are kept.
            if (!ele.HasElements && string.IsNullOrEmpty(ele.Value) && !ele.HasAttributes)
            {
                ele.Remove();
            }
        }

        string output = xdoc.ToString();
        if (!string.IsNullOrEmpty(output))
        {
            return output;
        }

        // If the root itself was empty and removed, the document prints as empty and the input
        // text is returned instead.
        return inputXml;
    }

    /// <summary>
    ///     Löscht alle Namespaces aus einem XML String
    /// </summary>
    /// <param name="inputXml">inputXml</param>
    /// <returns>XML formatierter String ohne Namespaces</returns>
    public static string RemoveAllNamespaces(string inputXml)
    {
        if (string.IsNullOrEmpty(inputXml))
        {
            return inputXml;
        }

        XElement xmlDocument = XElement.Parse(inputXml);
        return CopyElement(xmlDocument).ToString();
    }

    private static XElement CopyElement(XElement xmlDocument)
    {
        // Elements with child elements are rebuilt recursively under their local name. They keep
        // text and other nodes and every attribute except namespace declarations.
        if (xmlDocument.HasElements)
        {
            return new XElement(
                xmlDocument.Name.LocalName,
                xmlDocument.Attributes().Where(a => !a.IsNamespaceDeclaration),
                xmlDocument.Nodes().Select(n => n is XElement e ? (XNode)CopyElement(e) : n));
        }

        // Leaf elements keep only their text value and non-declaration attributes; prefixed
        // attributes such as xsi:type keep their namespaced names.
        XElement xElement = new XElement(xmlDocument.Name.LocalName)
                            {
                                Value = xmlDocument.Value
                            };
        foreach (var attribute in xmlDocument.Attributes().Where(a => !a.IsNamespaceDeclaration))
        {
            xElement.Add(attribute);
        }

        return xElement;
    }
}
