/*
 * Keeps an XML config file in memory and edits the add entries under its appSettings element,
 * writing the whole document back to disk after each change. A relative name is resolved against
 * the folder of this assembly. A missing file becomes an empty configuration root, and the file is
 * created only by the first save. The AppSettings getter adds an appSettings element when none
 * exists, so even GetValue can change the in-memory tree, though it never saves.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CombiPlusBasis.Common
{
    /// <summary>
    /// Liest und schreibt die appSettings einer .config-Datei (neben der Assembly, wenn kein Pfad angegeben ist).
    /// </summary>
    public class ConfigSettings
    {
        private readonly string _filename;
        private readonly XDocument _document;

        public ConfigSettings(string configFilename)
        {
            _filename = Path.IsPathRooted(configFilename)
                ? configFilename
                : Path.Combine(Path.GetDirectoryName(typeof(ConfigSettings).Assembly.Location), configFilename);
            _document = File.Exists(_filename) ? XDocument.Load(_filename) : new XDocument(new XElement("configuration"));
        }

        private XElement AppSettings
        {
            get
            {
                XElement appSettings = _document.Root.Element("appSettings");
                if (appSettings == null)
                {
                    appSettings = new XElement("appSettings");
                    _document.Root.Add(appSettings);
                }

                return appSettings;
            }
        }

        private XElement Find(string key)
        {
            // Returns the first add element whose key attribute equals the given key, compared
            // case-sensitively; any later entry with the same key is neither read nor changed.
            return AppSettings.Elements("add").FirstOrDefault(e => (string)e.Attribute("key") == key);
        }

        public string GetValue(string key)
        {
            return (string)Find(key)?.Attribute("value");
        }

        public void SetValue(string key, string value, string comment)
        {
            XElement element = Find(key);
            if (element != null)
            {
                element.SetAttributeValue("value", value);
            }
            else
            {
                if (!string.IsNullOrEmpty(comment))
                {
                    // A comment is written only together with a new key, placed just before its
                    // element; updating an existing key leaves its comment as it is.
                    AppSettings.Add(new XComment(" " + comment + " "));
                }

                AppSettings.Add(new XElement("add", new XAttribute("key", key), new XAttribute("value", value)));
            }

            _document.Save(_filename);
        }

        public void DeleteKey(string key)
        {
            XElement element = Find(key);
            if (element != null)
            {
                element.Remove();
                _document.Save(_filename);
            }
        }

        public void DeleteComment(string comment)
        {
            // Matches the trimmed comment text, so the spaces that SetValue puts around a comment
            // don't matter; the file is saved only when at least one comment was removed.
            XComment[] comments = AppSettings.Nodes().OfType<XComment>().Where(c => c.Value.Trim() == comment).ToArray();
            if (comments.Length > 0)
            {
                foreach (XComment c in comments)
                {
                    c.Remove();
                }

                _document.Save(_filename);
            }
        }
    }
}
