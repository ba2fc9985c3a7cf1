/*
 * Reads and edits the Windows registry through Microsoft.Win32. CheckExists looks for a type
 * library registration under HKEY_CLASSES_ROOT, trying both the WOW6432Node path and the plain
 * path. The two delete methods remove stored values under a per-program key in HKEY_CURRENT_USER.
 * Every private helper maps a RegistryKeyNames value onto a root key through GetRegistry, which
 * throws KeyNotFoundException for an unknown value. Results come back as bools, with details in
 * ErrorText.
 */
using System;
using System.Text;
using Microsoft.Win32;

namespace CombiPlusInterop
{
    public class RegistryHelper
    {
        #region Properties

        public string ErrorText { get; private set; }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// ErrorText is cleared at the start and filled only when a component is missing, so a true
        /// result always leaves it empty.
        /// </summary>
        public bool CheckExists()
        {
            bool result = true;

            ErrorText = String.Empty;
            StringBuilder notFound = new StringBuilder();
            notFound.AppendLine("Folgende Komponente(n) wurde(n) auf dem Rechner nicht gefunden: ");
            notFound.AppendLine();

            string textControl = "TX Text Control 24.0 ActiveX";
            // The component counts as present if either path exists. It is listed as missing only
            // when both paths are absent.
            if (!this.CheckExists(RegistryKeyNames.ClassesRoot, @"WOW6432Node\TypeLib\{B89A2C00-99DD-11E6-A5ED-0013D350667C}") &&
                !this.CheckExists(RegistryKeyNames.ClassesRoot, @"TypeLib\{B89A2C00-99DD-11E6-A5ED-0013D350667C}"))
            {
                notFound.AppendLine("- \"" + textControl + "\"");
                result = false;
            }

            if (!result)
            {
                ErrorText = notFound.ToString();
            }

            return result;
        }

        /// <summary>
        /// A null or empty name falls back to PRSTART. The name is upper-cased, so "prstart" and
        /// "PRSTART" address the same key. Only the value named pdf is removed.
        /// </summary>
        public bool DeleteListLabelPdfKey(string programmName)
        {
            if (String.IsNullOrEmpty(programmName))
            {
                programmName = @"PRSTART"; // Default
            }
            return this.DeleteKey(RegistryKeyNames.CurrentUser, @"SOFTWARE\combit\cmbtls\" + programmName.ToUpper() + @"\SaveAs.LastPath", "pdf");
        }

        /// <summary>
        /// Uses the same key path as DeleteListLabelPdfKey but removes every value under it.
        /// </summary>
        public bool DeleteListLabelAllSubKeys(string programmName)
        {
            if (String.IsNullOrEmpty(programmName))
            {
                programmName = @"PRSTART"; // Default
            }
            return this.DeleteAllSubKeys(RegistryKeyNames.CurrentUser, @"SOFTWARE\combit\cmbtls\" + programmName.ToUpper() + @"\SaveAs.LastPath");
        }

        #endregion // Methods

        #region Private methods

        /// <summary>
        /// Returns the static Registry root fields, so callers do not dispose them.
        /// </summary>
        private static RegistryKey GetRegistry(RegistryKeyNames keyField)
        {
            RegistryKey registry;
            switch (keyField)
            {
                case RegistryKeyNames.ClassesRoot: registry = Registry.ClassesRoot; break;
                case RegistryKeyNames.CurrentConfig: registry = Registry.CurrentConfig; break;
                case RegistryKeyNames.CurrentUser: registry = Registry.CurrentUser; break;
                case RegistryKeyNames.LocalMachine: registry = Registry.LocalMachine; break;
                case RegistryKeyNames.Users: registry = Registry.Users; break;
                default:
                {
                    var message = $"{keyField:G}: Unbekanntes Registrierungszweig";
                    throw new System.Collections.Generic.KeyNotFoundException(message);
                }
            }

            return registry;
        }

        private bool CheckExists(RegistryKeyNames keyField, string keyToSearch)
        {
            RegistryKey registry = RegistryHelper.GetRegistry(keyField);
            if (registry != null)
            {
                using (RegistryKey key = registry.OpenSubKey(keyToSearch))
                {
                    return (key != null);
                }
            }

            return false;
        }

        /// <summary>
        /// An empty value name counts as success without touching the registry. Names are compared
        /// case-insensitively by upper-casing both sides. The result is true only when a matching
        /// value was deleted and reading it back yields an empty string. If no value matches, the
        /// result stays false.
        /// </summary>
        private bool DeleteKey(RegistryKeyNames keyField, string keyToSearch, string subKeyToDelete)
        {
            if (String.IsNullOrEmpty(subKeyToDelete))
            {
                return true;
            }

            var registry = RegistryHelper.GetRegistry(keyField);
            if (registry != null)
            {
                using (RegistryKey key = registry.OpenSubKey(keyToSearch, true))
                {
                    if (key != null)
                    {
                        bool result = false;
                        var subKeyNames = key.GetValueNames();
                        if (subKeyNames != null)
                        {
                            foreach (string subKey in subKeyNames)
                            {
                                if (subKeyToDelete.ToUpper() == subKey.ToUpper())
                                {
                                    key.DeleteValue(subKey);
                                    // #84639  In Win10 kann das subKey unten null liefern, darum String.Empty
                                    result = (string.Empty == (string)key.GetValue(subKeyToDelete, string.Empty));
                                    //  Je nach Windows Version steht in dem Schlüssel aus der Registry: "pdf\0MRUList\0ec" oder 
                                    //  "pdf\0MRUList\0ab[NULL]Es fehlt nur das "0" Zeichen als vierter char von hinten.
                                }
                            }
                        }

                        return result;
                    }

                    // Reached when OpenSubKey returns null because the key does not exist; the
                    // method then returns false.
                    ErrorText = "Key " + keyToSearch + " not found.";
                }
            }

            return false;
        }

        /// <summary>
        /// Works on the values of the key, not on its subkeys. Success means no value names remain
        /// after deleting each one.
        /// </summary>
        private bool DeleteAllSubKeys(RegistryKeyNames keyField, string keyToSearch)
        {
            RegistryKey registry = RegistryHelper.GetRegistry(keyField);
            if (registry != null)
            {
                using (RegistryKey key = registry.OpenSubKey(keyToSearch, true))
                {
                    if (key != null)
                    {
                        var subKeyNames = key.GetValueNames();
                        if (subKeyNames != null)
                        {
                            foreach (string subKey in subKeyNames)
                            {
                                key.DeleteValue(subKey);
                            }
                        }

                        return (key.GetValueNames() == null) || (key.GetValueNames().Length == 0);
                    }

                    ErrorText = "Key " + keyToSearch + " not found.";
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the Release value from the 32-bit view of HKEY_LOCAL_MACHINE and compares it with
        /// a fixed threshold. A missing key or a missing value gives false.
        /// </summary>
        private bool CheckDotNet48()
        {
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                .OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
            {
                if (baseKey != null && baseKey.GetValue("Release") != null)
                {
                    var key = baseKey.GetValue("Release");
                    if (key == null)
                    {
                        return false;
                    }

                    if ((int)key >= 528040)
                    {
                        return true; //.NET-Framework 4.8 ist installiert!
                    }
                }
            }

            return false;
        }

        #endregion // Private methods
    }
}
