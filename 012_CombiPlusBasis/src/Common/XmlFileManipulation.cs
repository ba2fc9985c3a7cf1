/*
 * Writes objects or ready-made XML text to files and reads files back as strings. When no encoding
 * is given, the read encoding is taken from the file itself. Target directories are created before
 * writing through FileManipulation.
 */
using CombiPlusCore.XmlManipulation;
using System.IO;
using System.Text;
using System.Xml;

namespace CombiPlusBasis.Common
{
    public class XmlFileManipulation
    {
       

        public static  void SaveAsXmlFile(object inputObject, string filename, bool removeEmptyTags = true)
        {
            // The ensured directory string is joined directly with the file name, so the name is
            // kept while the folder is created if needed.
            var validFilename = CheckExistAndCreatePath(filename);
            string xmlContent;

            switch (inputObject)
            {
                case string str:
                    xmlContent = str;
                    break;
                default:
                    xmlContent = XmlTransformation.TransformationToXmlText(inputObject, removeEmptyTags);
                    break;
            }
           
            // Overwrites any existing file and writes the text as UTF-8 without a byte order mark.
            File.WriteAllText(validFilename,xmlContent);
           
        }
        
        public static string LoadFromFile(string filename)
        {
            return LoadFromFile(filename, DetectEncoding(filename));
        }

        public static string LoadFromFile(string filename, Encoding encoding)
        {
            var result = string.Empty;
            // A missing file yields an empty string rather than an exception.
            if (!File.Exists(filename))
            {
                return result;
            }
            return File.ReadAllText(filename,encoding);
        }
        private static string CheckExistAndCreatePath(string filename)
        {
            return $@"{FileManipulation.CheckExistAndCreatePath(Path.GetDirectoryName(filename))}{Path.GetFileName(filename)}";
        }

        private static Encoding DetectEncoding(string filePath)
        {
            // Read the byte order mark from the beginning of the file to autodetect the encoding
            if (File.Exists(filePath))
            {
                using (var stream = new StreamReader(filePath).BaseStream)
                {
                    var tempReader = new XmlTextReader(stream);
                    // With a null resolver the reader does not fetch external DTDs or entities
                    // while it probes the file.
                    tempReader.XmlResolver = null;
                    if (tempReader.Read()) return tempReader.Encoding;
                }
            }
            return Encoding.Default; 
        }
    }
}
