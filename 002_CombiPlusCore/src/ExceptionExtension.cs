/*
 * Builds the text of an exception's message, then an "InnerException:" line and the same text for
 * its inner exception. It recurses until an exception has no inner one; null gives an empty
 * string.
 */
namespace CombiPlusCore;

using System;
using System.Text;

public static class ExceptionExtension
{
    public static string GetExceptionText(this Exception exception)
    {
        if (exception == null)
        {
            return string.Empty;
        }

        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.AppendLine(exception.Message);

        if (exception.InnerException == null)
        {
            return stringBuilder.ToString();
        }

        stringBuilder.AppendLine("InnerException:");
        stringBuilder.AppendLine(GetExceptionText(exception.InnerException));
        return stringBuilder.ToString();
    }
}
