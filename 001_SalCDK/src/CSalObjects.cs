/*
 * Holds the support types: LineOfCode keeps an action line's text and indent for
 * CSalFunction.Save, and CSalException carries the failing class and method names.
 */
using System;

namespace SalCDK
{
    // Used to store a string of text with its level
    internal class LineOfCode
    {
        internal string Text;
        internal long IndentLevel;
        /// <summary>
        /// Set to true by CSalFunction.Save when the next line is indented deeper.
        /// </summary>
        internal bool hasChildLines;

        internal LineOfCode(string pText, int pIndentlevel)
        {
            Text = pText;
            IndentLevel = pIndentlevel;
            hasChildLines = false;
        }

        internal void SetChildLines(bool bSet)
        {
            hasChildLines = bSet;
        }
    }

    public class CSalException : Exception
    {
        public CSalException(Exception inner, string msg) : base(msg, inner) 
        {
        }
        public string SourceClass { get; set; }

        public string SourceFcn { get; set; }
    }
}
