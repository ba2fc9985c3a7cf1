/*
 * Defines the SAL data types the model supports and maps each one to the label written in outline
 * lines, such as "Number:" or "Window Handle:". Variables, constants and return values all get
 * their labels through this mapping.
 */
namespace SalCDK
{
    public enum SalDataType
    {
        Boolean,
        DateTime,
        FileHandle,
        Number,
        SessionHandle,
        SqlHandle,
        String,
        WindowHandle,
        FunctionalVar,
        Binary,
        Any
    }
    static class Utils
    {
        /// <summary>
        /// Any is written as "String:", so an Any value appears as String in the output; a value
        /// outside the enum yields an empty string.
        /// </summary>
        internal static string SalTypeToString(SalDataType dType)
        {
            switch (dType)
            {
                case SalDataType.Boolean:
                    return "Boolean:";

                case SalDataType.DateTime:
                    return "Date/Time:";

                case SalDataType.FileHandle:
                    return "File Handle:";

                case SalDataType.Number:
                    return "Number:";

                case SalDataType.SessionHandle:
                    return "Session Handle:";

                case SalDataType.SqlHandle:
                    return "Sql Handle:";

                case SalDataType.String:
                    return "String:";

                case SalDataType.WindowHandle:
                    return "Window Handle:";

                case SalDataType.FunctionalVar:
                    return "FunctionalVar:";

                case SalDataType.Binary:
                    return "Binary:";
                case SalDataType.Any:
                    return "String:";

                default:
                    return string.Empty;
            }
        }
    }  
}
