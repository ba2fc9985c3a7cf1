/*
 * Types for sending mail: the choice of mail interface, the Simple MAPI recipient classes,
 * ANSI-marshaled classes laid out like the Simple MAPI structures, and the MAPISendMail return
 * codes. RecipientDesc also feeds the Outlook sender, which uses the address (or the name when the
 * address is empty) and casts RecipientType straight to Outlook's recipient type.
 * MapiError.GetErrorText turns a numeric return code into readable text by reflection over its own
 * constants.
 */
using System;
using System.Runtime.InteropServices;

namespace LormeMex.Mail
{
    /// <summary>
    /// Art der zu verwendenden Mailschnittstelle.
    /// </summary>
    public enum EmailClientTypes
    {
        MailViaOutlook,
        MailBodyAsText,
        MailBodyAsHtml,
        MailSmtpCDO,
        MailSmtpClient
    }

    /// <summary>
    /// Recipient classes of Simple MAPI (ulRecipClass).
    /// </summary>
    public enum RecipientTypes
    {
        /// <summary>
        /// The numbers matter: the Outlook sender casts them unchanged to Outlook's recipient type,
        /// so renumbering changes whether a recipient gets To, CC or BCC.
        /// </summary>
        MAPI_ORIG = 0,
        MAPI_TO = 1,
        MAPI_CC = 2,
        MAPI_BCC = 3
    }

    /// <summary>
    /// Simple MAPI MapiRecipDesc.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public class RecipientDesc
    {
        /// <summary>
        /// The layout is sequential, so the field order and types must stay as the native structure
        /// has them; the strings are marshaled as ANSI character pointers.
        /// </summary>
        public int Reserved;
        public RecipientTypes RecipientType;
        public string Name;
        public string Address;
        public int EntryIdSize;
        /// <summary>
        /// EntryId is an unmanaged pointer, and EntryIdSize is the byte length of what it points
        /// to.
        /// </summary>
        public IntPtr EntryId;
    }

    /// <summary>
    /// Simple MAPI MapiMessage.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal class MapiMessage
    {
        public int Reserved;
        public string Subject;
        public string NoteText;
        public string MessageType;
        public string DateReceived;
        public string ConversationId;
        public int Flags;
        public IntPtr Originator;
        /// <summary>
        /// Recips and Files point to unmanaged arrays, and RecipCount and FileCount give their
        /// element counts.
        /// </summary>
        public int RecipCount;
        public IntPtr Recips;
        public int FileCount;
        public IntPtr Files;
    }

    /// <summary>
    /// Simple MAPI MapiFileDesc.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal class MapiFileDesc
    {
        public int Reserved;
        public int Flags;
        public int Position;
        public string Path;
        public string Name;
        public IntPtr Type;
    }

    /// <summary>
    /// Return codes of MAPISendMail and their texts.
    /// </summary>
    public static class MapiError
    {
        public const int SUCCESS_SUCCESS = 0;
        public const int MAPI_USER_ABORT = 1;
        public const int MAPI_E_FAILURE = 2;
        public const int MAPI_E_LOGIN_FAILURE = 3;
        public const int MAPI_E_DISK_FULL = 4;
        public const int MAPI_E_INSUFFICIENT_MEMORY = 5;
        public const int MAPI_E_ACCESS_DENIED = 6;
        /// <summary>
        /// No constant has the value 7, so GetErrorText(7) falls back to "MAPI Fehler 7".
        /// </summary>
        public const int MAPI_E_TOO_MANY_SESSIONS = 8;
        public const int MAPI_E_TOO_MANY_FILES = 9;
        public const int MAPI_E_TOO_MANY_RECIPIENTS = 10;
        public const int MAPI_E_ATTACHMENT_NOT_FOUND = 11;
        public const int MAPI_E_ATTACHMENT_OPEN_FAILURE = 12;
        public const int MAPI_E_ATTACHMENT_WRITE_FAILURE = 13;
        public const int MAPI_E_UNKNOWN_RECIPIENT = 14;
        public const int MAPI_E_BAD_RECIPTYPE = 15;
        public const int MAPI_E_NO_MESSAGES = 16;
        public const int MAPI_E_INVALID_MESSAGE = 17;
        public const int MAPI_E_TEXT_TOO_LARGE = 18;
        public const int MAPI_E_INVALID_SESSION = 19;
        public const int MAPI_E_TYPE_NOT_SUPPORTED = 20;
        public const int MAPI_E_AMBIGUOUS_RECIPIENT = 21;
        public const int MAPI_E_MESSAGE_IN_USE = 22;
        public const int MAPI_E_NETWORK_FAILURE = 23;
        public const int MAPI_E_INVALID_EDITFIELDS = 24;
        public const int MAPI_E_INVALID_RECIPS = 25;
        public const int MAPI_E_NOT_SUPPORTED = 26;

        /// <summary>
        /// Name of the MAPI code, e.g. "MAPI_E_UNKNOWN_RECIPIENT (14)".
        /// </summary>
        public static string GetErrorText(int error)
        {
            // GetFields returns the public fields, and IsLiteral keeps only the const ones.
            foreach (var field in typeof(MapiError).GetFields())
            {
                // GetValue(null) returns the constant boxed as an int, and int.Equals(object) is
                // true only for a boxed int of the same value. For example, 14 matches
                // MAPI_E_UNKNOWN_RECIPIENT.
                if (field.IsLiteral && error.Equals(field.GetValue(null)))
                {
                    return $"{field.Name} ({error})";
                }
            }
            // Codes without a constant, such as negative numbers or anything above 26, end here.
            return $"MAPI Fehler {error}";
        }
    }
}
