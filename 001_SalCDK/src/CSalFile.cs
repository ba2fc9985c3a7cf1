/*
 * Collects the parts of a SAL outline in memory and writes them in one pass as a text outline of
 * .head lines, where the number is the nesting level and + or - tells whether child lines follow.
 * Callers fill an instance through the Add methods in any order and then call Save. Save writes
 * fixed head lines, then the external functions grouped by library, the user constants, the
 * internal functions and the classes, each under a header marked by whether its list is empty.
 * While Save runs, the shared static flag behind SaveAsDynalib mirrors this file's Dynalib, and it
 * is cleared when Save ends, whether or not writing succeeded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SalCDK
{
    /// <summary>
    /// Represents a SAL outline file (.apl, or a dynamic library): holds the constants, external
    /// functions, internal functions and functional classes and writes them as one text outline.
    /// </summary>
    public class CSalFile
    {
        /// <summary>
        /// Written unchanged on the Outline Version line, the second line of every saved file.
        /// </summary>
        private const string OUTLINE_VERSION = "4.0.26";
        /// <summary>
        /// Static, so one value is shared by all CSalFile objects: Save copies Dynalib into it
        /// before writing, and its finally block sets it back to false.
        /// </summary>
        private static bool m_saveAsDynalib;
        private string m_fileDescription = string.Empty;
        private readonly List<CSalConstant> m_constants = new List<CSalConstant>();
        private readonly List<CSalFunction> m_functions = new List<CSalFunction>();
        private readonly List<CSalClass> m_classes = new List<CSalClass>();
        /// <summary>
        /// Keyed by library name with case-sensitive string comparison, so two names that differ
        /// only in case get two Library name headers. A key never has an empty list, because the
        /// key and its first function are added together.
        /// </summary>
        private readonly Dictionary<string, List<CSalExternalFunction>> m_externalFunctions = new Dictionary<string, List<CSalExternalFunction>>();

        public CSalFile(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; }

        /// <summary>Global functions are marked exported when the file is saved as a dynamic library.</summary>
        public bool Dynalib { get; set; }

        /// <summary>True while a file is being saved as a dynamic library.</summary>
        internal static bool SaveAsDynalib()
        {
            return m_saveAsDynalib;
        }

        public void AddDescription(string description)
        {
            // Replaces any earlier description, so only the last one reaches the first outline
            // line.
            m_fileDescription = description;
        }

        public void AddConstant(CSalConstant constant)
        {
            m_constants.Add(constant);
        }

        public void AddFunction(CSalFunction salFunc)
        {
            m_functions.Add(salFunc);
        }

        public void AddClass(CSalClass salClass)
        {
            m_classes.Add(salClass);
        }

        public void AddExternalFunction(string libraryName, CSalExternalFunction salFunc)
        {
            if (!m_externalFunctions.ContainsKey(libraryName))
                m_externalFunctions.Add(libraryName, new List<CSalExternalFunction>());

            m_externalFunctions[libraryName].Add(salFunc);
        }

        public void Save()
        {
            try
            {
                // Set before any line is written, so code run from the nested Save calls reads
                // this file's Dynalib through SaveAsDynalib.
                m_saveAsDynalib = Dynalib;
                // append is false, so an existing file at FileName is overwritten, not extended.
                using (StreamWriter writer = new StreamWriter(FileName, false, Encoding.Default))
                {
                    writer.WriteLine(".head 0 +  Application Description: " + m_fileDescription);
                    writer.WriteLine(".head 1 -  Outline Version - " + OUTLINE_VERSION);
                    writer.WriteLine(".head 1 +  Global Declarations");

                    WriteHeader(writer, 2, "External Functions", m_externalFunctions.Count > 0);
                    foreach (KeyValuePair<string, List<CSalExternalFunction>> library in m_externalFunctions)
                    {
                        writer.WriteLine(".head 3 +  Library name: " + library.Key);
                        foreach (CSalExternalFunction fcn in library.Value)
                            fcn.Save(writer, 4, true);
                    }

                    // Always marked + because the System line below follows without condition,
                    // even when there are no user constants.
                    writer.WriteLine(".head 2 +  Constants");
                    writer.WriteLine(".head 3 -  System");
                    WriteHeader(writer, 3, "User", m_constants.Count > 0);
                    foreach (CSalConstant constant in m_constants)
                        constant.Save(writer, 3);

                    WriteHeader(writer, 2, "Internal Functions", m_functions.Count > 0);
                    foreach (CSalFunction fcn in m_functions)
                        fcn.Save(writer, 3, true);

                    WriteHeader(writer, 2, "Class Definitions", m_classes.Count > 0);
                    foreach (CSalClass cls in m_classes)
                        cls.Save(writer, 3);

                    writer.WriteLine(".head 1 -  Application Actions");
                }
            }
            catch (Exception ex)
            {
                // A CSalException raised by a nested Save passes on without a new wrapper. Any
                // other exception becomes a CSalException that names the file and gives this class
                // and method as its source.
                if (ex is CSalException)
                    throw ex;
                else
                    throw new CSalException(ex, "Error writing file " + FileName + ".")
                    {
                        SourceClass = "CSalFile",
                        SourceFcn = "Save",
                    };
            }
            finally
            {
                m_saveAsDynalib = false;
            }
        }

        private static void WriteHeader(StreamWriter writer, int level, string name, bool hasChildren)
        {
            // Example: level 2, name Class Definitions and no classes give .head 2 -  Class
            // Definitions; with one class the marker becomes +.
            writer.WriteLine(".head " + level + (hasChildren ? " +  " : " -  ") + name);
        }
    }
}
