/*
 * Builds an in-memory model of SAL functional classes, external functions, functions, constants
 * and variables, then writes it as indented ".head N" outline lines through each type's internal
 * Save method. Callers fill the objects with the Add methods first. Save then walks the model:
 * CSalClass passes its instance variables and functions to their own Save, and each function
 * passes its parameters and locals to CSalVariable. Each Save writes its own header at the level
 * it gets and its children deeper, with "+" when nested lines follow and "-" when none do.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SalCDK
{
    /// <summary>  Represents a SAL functional class.
    /// </summary>
    public class CSalClass
    {
        public string Name { get; } = string.Empty;
        /// <summary>
        /// Written on the Description line by Save; while it is empty, the heading is written with
        /// no text after it.
        /// </summary>
        private string m_classDescription = string.Empty;
        /// <summary>
        /// Functions in the order added; Save passes isGlobal as false for each, so member
        /// functions never get the exported marker.
        /// </summary>
        private readonly List<CSalFunction> m_Functions = new List<CSalFunction>();
        /// <summary>
        /// Stays null until the first AddDerivedFrom call; Save uses null, not emptiness, to choose
        /// between a collapsed and an expanded Derived From heading.
        /// </summary>
        private List<string> m_baseClasses;
        /// <summary>
        /// Null until the first AddLocalVariable call; Save writes a collapsed Instance Variables
        /// heading while it is null.
        /// </summary>
        private List<CSalVariable> m_localVars;

        public CSalClass(string className)
        {
            Name = className;
        }

        public int NumberOfFunctions
        {
            get { return m_Functions.Count; }
        }

        public void AddFunction(CSalFunction salFunc)
        {
            try
            {
                m_Functions.Add(salFunc);
            }
            catch (Exception ex)
            {
                throw new CSalException(ex, "Error adding function to list for class " + Name + ".")
                {
                    SourceClass = "CSalClass",
                    SourceFcn = "AddFunctions",
                };
            }
        }

        /// <summary>
        /// Creates the list on first use; unlike CSalFunction.AddLocalVariable, a variable whose
        /// name is already present is still added again.
        /// </summary>
        public void AddLocalVariable(CSalVariable var)
        {
            try
            {
                if (m_localVars == null)
                    m_localVars = new List<CSalVariable>();

                m_localVars.Add(var);
            }
            catch (Exception ex)
            {
                throw new CSalException(ex, "Error adding local variable to list for class " + Name + ".")
                {
                    SourceClass = "CSalClass",
                    SourceFcn = "AddLocalVariable",
                };
            }
            return;
        }

        /// <summary>
        /// Base class names are written in the order added, one Class line each.
        /// </summary>
        public void AddDerivedFrom(string baseClass)
        {
            try
            {
                if (m_baseClasses == null)
                    m_baseClasses = new List<string>();

                m_baseClasses.Add(baseClass);
            }
            catch (Exception ex)
            {
                throw new CSalException(ex, "Error adding base class to list for class " + Name + ".")
                {
                    SourceClass = "CSalClass",
                    SourceFcn = "AddDerivedFrom",
                };
            }
        }

        public void AddDescription(string description)
        {
            m_classDescription = description;
        }

        /// <summary>
        /// Writes the class header at level and every section heading at level + 1. Example: level
        /// 2 gives ".head 2 +  Functional Class: " and the name, then ".head 3 -  Description:",
        /// with any base class lines at level 4.
        /// </summary>
        internal void Save(StreamWriter writer, int level)
        {
            try
            {
                writer.WriteLine(".head " + level + " +  Functional Class: " + Name);

                level++;

                if (m_classDescription == string.Empty)
                    writer.WriteLine(".head " + level + " -  Description:");
                else
                    writer.WriteLine(".head " + level + " -  Description:  " + m_classDescription);

                if (m_baseClasses != null)
                {
                    writer.WriteLine(".head " + level + " +  Derived From");
                    level++;
                    foreach (String baseClass in m_baseClasses)
                        writer.WriteLine(".head " + level + " -  Class: " + baseClass);

                    // Restores the level so the headings that follow stay siblings of Derived From
                    // instead of nesting under it.
                    level--;
                }
                else
                    writer.WriteLine(".head " + level + " -  Derived From");

                // Constructor and Destructor not currently in CDK, so they will always be empty.
                writer.WriteLine(".head " + level + " -  Class Variables");  

                if (m_localVars != null)
                {
                    writer.WriteLine(".head " + level + " +  Instance Variables");
                    // CSalVariable.Save adds one to the level it gets, so each variable lands one
                    // level below the Instance Variables heading.
                    foreach (CSalVariable var in m_localVars)
                        var.Save(writer, level);
                } else
                    writer.WriteLine(".head " + level + " -  Instance Variables");


                writer.WriteLine(".head " + level + " -  Constructor/Destructor");



                if (m_Functions.Count > 0)
                {
                    writer.WriteLine(".head " + level + " +  Functions");
                    // After this increment each function writes its own header one level below the
                    // Functions heading.
                    level++;

                    foreach (CSalFunction fcn in m_Functions)
                        fcn.Save(writer, level, false);
                } else
                    writer.WriteLine(".head " + level + " -  Functions");
            }
            catch (Exception ex)
            {
                // A CSalException raised by a nested variable or function Save is passed on
                // unchanged so its more specific message is kept; anything else is wrapped with
                // this class's name.
                if (ex is CSalException)
                    throw ex;
                else
                    throw new CSalException(ex, "Error writing class " + Name + " to .apl file.")
                    {
                        SourceClass = "CSalClass",
                        SourceFcn = "Save",
                    };
            }
        }
    }

    /// <summary> Represents a SAL External Function.</summary>
    public class CSalExternalFunction
    {
        private string m_funcName;
        /// <summary>
        /// Null means no return value; Save then writes a collapsed Returns heading.
        /// </summary>
        private CSalVariable m_returnValue;
        private const int MAX_LINE_LENGTH = 200;
        private string m_funcDescription = string.Empty;
        private readonly List<CSalVariable> m_params = new List<CSalVariable>();

        public CSalExternalFunction(string funcName, CSalVariable returnValue)
        {
            m_funcName = funcName;
            m_returnValue = returnValue;
        }

        public void AddParameter(CSalVariable param)
        {
            try
            {
                m_params.Add(param);
            }
            catch (Exception ex)
            {
                throw new CSalException(ex, "Error adding parameter to list for function " + m_funcName + ".")
                {
                    SourceClass = "CSalExternalFunction",
                    SourceFcn = "AddParameter",
                };
            }
        }

        public void AddDescription(string description)
        {
            m_funcDescription = description;
        }

        /// <summary>
        /// Writes the header at level, then Description, Returns and Parameters one level deeper;
        /// unlike CSalFunction.Save it writes no static variables, locals or actions.
        /// </summary>
        internal void Save(StreamWriter writer, int level, bool isGlobal)
        {
            try
            {
                // The exported marker is appended only when CSalFile.SaveAsDynalib() returns true
                // and the caller passes isGlobal.
                if (CSalFile.SaveAsDynalib() && isGlobal)
                {
                    writer.WriteLine(".head " + level + " +  Function: " + m_funcName + "   ! __exported");
                }
                else
                {
                    writer.WriteLine(".head " + level + " +  Function: " + m_funcName);
                }

                level++;

                if (m_funcDescription == string.Empty)
                    writer.WriteLine(".head " + level + " -  Description:");
                else
                    writer.WriteLine(".head " + level + " -  Description:  " + m_funcDescription);

                if (m_returnValue == null)
                    writer.WriteLine(".head " + level + " -  Returns");
                else
                {
                    writer.WriteLine(".head " + level + " +  Returns");
                    level++;
                    // The return is written as its type label alone, for example "Number:", with
                    // no variable name.
                    writer.WriteLine(".head " + level + " -  " + m_returnValue.GetReturnType());
                    // A functional-class return also names its class, written at level + 1 without
                    // changing level itself.
                    if (m_returnValue.GetReturnType() == "FunctionalVar:" && m_returnValue.GetClassName() != string.Empty)
                        writer.WriteLine(".head " + (level + 1) + " -  Class: " + m_returnValue.GetClassName());

                    // Restores the level so Parameters is a sibling of Returns.
                    level--;
                }

                if (m_params.Count > 0)
                {
                    writer.WriteLine(".head " + level + " +  Parameters");
                    // Each parameter lands one level below the Parameters heading because
                    // CSalVariable.Save increments the level itself.
                    foreach (CSalVariable param in m_params)
                        param.Save(writer, level);
                } else
                    writer.WriteLine(".head " + level + " -  Parameters");

            }
            catch (Exception ex)
            {
                if (ex is CSalException)
                    throw ex;
                else
                    throw new CSalException(ex, "Error writing function " + m_funcName + " to .apl file.")
                    {
                        SourceClass = "CSalExternalFunction",
                        SourceFcn = "Save",
                    };
            }
        }
    }

    /// <summary> Represents a SAL Function.</summary>
    public class CSalFunction
    {
        private string m_funcName;
        private CSalVariable m_returnValue;
        private string m_funcDescription = string.Empty;
        private const int MAX_LINE_LENGTH = 200;
        private readonly List<CSalVariable> m_params = new List<CSalVariable>();
        /// <summary>
        /// Null until the first local is added; Save writes a collapsed Local variables heading
        /// while it is null.
        /// </summary>
        private List<CSalVariable> m_localVars;
        /// <summary>
        /// Action lines with the indent each was added at; which lines are parents is worked out
        /// only in Save.
        /// </summary>
        private readonly List<LineOfCode> m_lines = new List<LineOfCode>();

        public CSalFunction(string funcName, CSalVariable returnValue)
        {
            m_funcName = funcName;
            m_returnValue = returnValue;
        }

        public void AddParameter(CSalVariable param)
        {
            try
            {
                m_params.Add(param);
            }
            catch (Exception ex)
            {
                throw new CSalException(ex, "Error adding parameter to list for function " + m_funcName + ".")
                {
                    SourceClass = "CSalFunction",
                    SourceFcn = "AddParameter",
                };
            }
        }

        /// <summary>
        /// pLevel is the line's indent relative to the Actions heading. A line over MAX_LINE_LENGTH
        /// (200) is split with embedded newlines and still stored as a single entry.
        /// </summary>
        public void AddLine(string pLineOfCode, int pLevel)
        {
            try
            {
                if (pLineOfCode.Length > MAX_LINE_LENGTH)
                    BreakupLineOfCode(ref pLineOfCode);

                LineOfCode loc = new LineOfCode(pLineOfCode, pLevel);
                m_lines.Add(loc);
            }
            catch (Exception ex)
            {
                // Lets a CSalException from BreakupLineOfCode pass through with its own message; a
                // null line fails at the Length check and is wrapped here.
                if (ex is CSalException)
                    throw ex;
                else
                    throw new CSalException(ex, "Error adding line of code to list for function " + m_funcName + ".")
                    {
                        SourceClass = "CSalFunction",
                        SourceFcn = "AddLine",
                    };
            }
        }

        /// <summary>
        /// Skips a variable whose name exactly matches a stored one, so a repeated declaration
        /// keeps only the first; the comparison is case-sensitive.
        /// </summary>
        public void AddLocalVariable(CSalVariable var)
        {
            try
            {
                if (m_localVars == null)
                    m_localVars = new List<CSalVariable>();

                foreach (CSalVariable localvar in m_localVars)
                {
                    if (localvar.GetName() == var.GetName())
                        return;
                }

                m_localVars.Add(var);
            }
            catch (Exception ex)
            {

                throw new CSalException(ex, "Error adding local variable to list for function " + m_funcName + ".")
                {
                    SourceClass = "CSalFunction",
                    SourceFcn = "AddLocalVariable",
                };
            }
        }

        public void AddDescription(string description)
        {
            m_funcDescription = description;
        }

        /// <summary>
        /// isGlobal selects the exported marker; sections are written at level + 1, and action
        /// lines deeper still by their own indent.
        /// </summary>
        internal void Save(StreamWriter writer, int level, bool isGlobal)
        {
            try
            {
                if(CSalFile.SaveAsDynalib() && isGlobal)
                {
                    writer.WriteLine(".head " + level + " +  Function: " + m_funcName + "   ! __exported");
                } else
                {
                    writer.WriteLine(".head " + level + " +  Function: " + m_funcName);
                }

                level++;

                if (m_funcDescription == string.Empty)
                    writer.WriteLine(".head " + level + " -  Description:");
                else
                    writer.WriteLine(".head " + level + " -  Description:  " + m_funcDescription);

                if (m_returnValue == null)
                    writer.WriteLine(".head " + level + " -  Returns");
                else
                {
                    writer.WriteLine(".head " + level + " +  Returns");
                    level++;
                    writer.WriteLine(".head " + level + " -  " + m_returnValue.GetReturnType());
                    // A functional-class return also names its class one level below the type
                    // line; the paired increments leave level unchanged afterwards.
                    if (m_returnValue.GetReturnType() == "FunctionalVar:" && m_returnValue.GetClassName() != string.Empty)
                    {
                        level++;
                        writer.WriteLine(".head " + level + " -  Class: " + m_returnValue.GetClassName());
                        level--;
                    }
                    level--;
                }

                if (m_params.Count > 0)
                {
                    writer.WriteLine(".head " + level + " +  Parameters");
                    foreach (CSalVariable param in m_params)
                        param.Save(writer, level);
                } else
                    writer.WriteLine(".head " + level + " -  Parameters");

                writer.WriteLine(".head " + level + " -  Static Variables");  // Not currently in CDK.

                if (m_localVars == null)
                    writer.WriteLine(".head " + level + " -  Local variables");
                else
                {
                    writer.WriteLine(".head " + level + " +  Local variables");
                    foreach (CSalVariable localvar in m_localVars)
                        localvar.Save(writer, level);
                }

                if (m_lines.Count > 0)
                {
                    // Marks each line whose successor is indented deeper as a parent so it gets
                    // "+". Example: indents 0, 1, 1, 0 mark only the first line; the last line is
                    // never marked because nothing follows it.
                    long prevLevel = m_lines[0].IndentLevel;
                    for (int loop = 1; loop < m_lines.Count; loop++)
                    {
                        if (m_lines[loop].IndentLevel > prevLevel)
                            m_lines[loop - 1].SetChildLines(true);

                        prevLevel = m_lines[loop].IndentLevel;
                    }
                    writer.WriteLine(".head " + level + " +  Actions");
                    level++;
                    foreach (LineOfCode line in m_lines)
                    {
                        // Example: a function header at level 3 puts Actions at 4, so a line with
                        // indent 2 is written at 5 + 2 = 7.
                        long allIndents = level + line.IndentLevel;
                        string text = ".head " + allIndents;
                        if (line.hasChildLines)
                            text += " +  ";
                        else
                            text += " -  ";

                        text += line.Text;
                        writer.WriteLine(text);                        
                    }
                } else
                    writer.WriteLine(".head " + level + " -  Actions");
            }
            catch (Exception ex)
            {
                if (ex is CSalException)
                    throw ex;
                else
                    throw new CSalException(ex, "Error writing function " + m_funcName + " to .apl file.")
                    {
                        SourceClass = "CSalFunction",
                        SourceFcn = "Save",
                    };
            }
        }

        /// <summary>
        /// Rewrites line in place by inserting Environment.NewLine breaks. It scans spaces forward
        /// and, once the next space lies past index 200, cuts after the last space found. When that
        /// cut would fall within the first 20 characters, it cuts after the last comma at or before
        /// index 200, or at 200 if there is none. Each remainder is scanned again until it fits.
        /// </summary>
        private void BreakupLineOfCode(ref string line)
        {
            string toBeProcessed = line;
            string splitLine = string.Empty;
            int positionOfSpace = 0;
            int startOfNextPortion = 0;
            bool getLast = false;

            try
            {
                while (positionOfSpace > -1)
                {
                    positionOfSpace = toBeProcessed.IndexOf(" ", startOfNextPortion);
                    if (positionOfSpace == -1)
                    {
                        getLast = true;
                        positionOfSpace = toBeProcessed.Length;
                    }

                    // Example: a 250-character line with spaces at 150 and 230 first moves the
                    // start to 151; the space at 230 then cuts after the first 151 characters, and
                    // the 99-character rest is appended whole.
                    if (positionOfSpace > MAX_LINE_LENGTH)
                    {
                        if (startOfNextPortion < 20)
                        {
                            if (toBeProcessed.LastIndexOf(",", MAX_LINE_LENGTH) > 0)
                                startOfNextPortion = toBeProcessed.LastIndexOf(",", MAX_LINE_LENGTH) + 1;
                            else
                                startOfNextPortion = MAX_LINE_LENGTH;
                        }

                        splitLine = splitLine + toBeProcessed.Substring(0, startOfNextPortion) + Environment.NewLine;
                        toBeProcessed = toBeProcessed.Substring(startOfNextPortion);

                        // Once the remainder fits within the limit it is appended without another
                        // scan.
                        if (toBeProcessed.Length <= MAX_LINE_LENGTH)
                        {
                            splitLine = splitLine + toBeProcessed;
                            positionOfSpace = -1;
                            break;
                        }

                        // Resets the scan so the next piece is searched from its own start.
                        positionOfSpace = 0;
                        startOfNextPortion = 0;
                    }
                    else
                    {
                        // No space remains and the rest is within the limit, so it is appended as
                        // the last piece.
                        if (getLast)
                        {
                            splitLine = splitLine + toBeProcessed;
                            break;
                        }
                        else
                            startOfNextPortion = positionOfSpace + 1;
                    }
                }
                line = splitLine;
            }
            catch (Exception ex)
            {
                throw new CSalException(ex, "Error breaking up too-large line of code for function " + m_funcName + ".")
                {
                   SourceClass = "CSalFunction",
                   SourceFcn = "BreakupLineOfCode",
                };
            }
        }
    }

    /// <summary>Represents a SAL Constant.</summary>
    public class CSalConstant
    {
        public CSalConstant(string constName, string constValue, SalDataType dataType)
        {
            Name = constName;
            Value = constValue;
            Type = dataType;
        } 

        public string Name { get; }

        public string Value { get; }

        public SalDataType Type { get; }

        /// <summary>
        /// Writes one line at level + 1 as type label, name, " = " and the value, which is written
        /// as given; String constants get double quotes around it. Example: a String constant N
        /// with value abc at level 2 gives ".head 3 -  String: N = "abc"".
        /// </summary>
        internal void Save (StreamWriter writer, long level)
        {
            writer.Write(".head ");
            writer.Write(++level);
            writer.Write(" -  ");
            writer.Write(Utils.SalTypeToString(Type));
            writer.Write(" ");
            writer.Write(Name);
            writer.Write(" = ");
            if (Type == SalDataType.String)
                writer.Write("\"");
            writer.Write(Value);
            if (Type == SalDataType.String)
                writer.Write("\"");
            writer.WriteLine();
        }
    }

    /// <summary>Represents a SAL Variable</summary>
    public class CSalVariable
    {
        private string m_varName;
        private bool m_byRef;
        private string m_className;
        private bool m_isArray;
        /// <summary>
        /// Array bound written by Save; 0, the default, is written as "*".
        /// </summary>
        private int m_indexRange;
 
        public CSalVariable(string varName, SalDataType varType, bool byRef)
            : this(varName, varType, byRef, string.Empty)
        {
        }

        public CSalVariable(string varName, SalDataType varType, bool byRef, string className)
            : this(varName, varType, byRef, className, false)
        {
        }

        /// <summary>
        /// className is written only for FunctionalVar variables, and only when it is not empty.
        /// </summary>
        public CSalVariable(string varName, SalDataType varType, bool byRef, string className, bool isArray)
        {
            m_varName = varName;
            DataType = varType;
            m_byRef = byRef;
            m_className = className;
            m_isArray = isArray;
        }

        public SalDataType DataType { get; }

        public void SetIndexRange(int len)
        {
            m_indexRange = len;
        }

        /// <summary>
        /// Writes at level + 1; a by-reference variable gets "Receive " in front except when it is
        /// FunctionalVar. Example: a Number array n, by reference, no range set, at level 3 gives
        /// ".head 4 -  Receive Number: n[ * ]".
        /// </summary>
        internal void Save(StreamWriter writer, int level)
        {
            try
            {
                level++;

                string text = ".head " + level + " -  ";
                if (m_byRef && DataType != SalDataType.FunctionalVar)
                    text += "Receive ";

                text += this.GetReturnType() + " " + m_varName;
                if (m_isArray)
                {
                    text += "[ ";
                    if (m_indexRange > 0)
                        text += m_indexRange;
                    else
                        text += "*";

                    text += " ]";
                }

                writer.WriteLine(text);

                // The class name goes one level below the variable line.
                if (DataType == SalDataType.FunctionalVar && m_className != string.Empty)
                {
                    level++;
                    writer.WriteLine(".head " + level + " -  Class: " + m_className);
                }
                    

            }
            catch (Exception ex)
            {
                throw new CSalException(ex, "Error writing variable " + m_varName + " to .apl file.")
                {
                   SourceClass = "CSalVariable",
                   SourceFcn = "Save",
                };
            }
        }

        /// <summary>
        /// Returns the type label such as "Number:", which the function Save methods compare
        /// against "FunctionalVar:".
        /// </summary>
        internal string GetReturnType()
        {
            return Utils.SalTypeToString(DataType);
        }

        internal string GetClassName()
        {
            return m_className;
        }

        internal string GetName()
        {
            return m_varName;
        }
    }
}
