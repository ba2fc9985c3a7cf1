using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.IO;
using System;

namespace LormeMex.Mail
{
    /// <summary>
    /// Sends through the Simple MAPI function MAPISendMail of the default mail client. It works on
    /// the caller's lists and clears them after sending.
    /// </summary>
    internal class Mapi
    {
        private const int MAPI_LOGON_UI = 0x00000001;
        private const int MAPI_DIALOG = 0x00000008;

        /* Maximum number of attachments that could attached to a message.
        This is only a restriction of this source code and not a general MAPI restriction!
        */
        private const int maxAttachments = 20;

        /// <summary>
        /// DLL import to access MAPI dll function call
        /// </summary>
        /// <param name="session">session handle. If Zero (0) start a new session.</param>
        /// <param name="windowHandle">Visible window handle. If Zero (0) send mail dialog
        /// will displayed as modal dialog. If not Zero (0) send mail dialog will display
        /// as modeless dialog.</param>
        /// <param name="mapiMmessage">MapiMessage object containing the mail message</param>
        /// <param name="flag">MAPI flags, e.g. MAPI_DIALOG to show the send mail dialog.</param>
        /// <param name="reserved">For further use. Actually set to Zero (0).</param>
        /// <returns>MAPI error code or Zero(0) if mail is sent.
        /// All MAPI error codes are listed in MapiError.
        /// </returns>
        [DllImport("MAPI32.DLL")]
        private static extern int MAPISendMail(IntPtr session, IntPtr windowHandle, MapiMessage mapiMmessage, int flag, int reserved);

        //to save the recipients temporarly
        private List<RecipientDesc> _listRecipients = new List<RecipientDesc>();
        //to save the attachments temporarly
        private List<string> _listAttachments = new List<string>();
        //to save the last error code
        private int _lastError = 0;
        private bool _sendBodyAsHtml = false;

        public Mapi(bool sendBodyAsHtml = true)
        {
            _sendBodyAsHtml = sendBodyAsHtml;
        }

        /// <summary>
        /// Sending a mail.
        /// </summary>
        /// <param name="subject">Mail subject</param>
        /// <param name="body">Mail body</param>
        /// <param name="withDialog">If false mail will send instantly.
        /// If true the send mail dialog will displayed.</param>
        /// <returns>Zero (0) for success or a MAPI error code.
        /// See MapiError class for more informations.</returns>
        public int SendMail(string subject, string body, bool withDialog, List<RecipientDesc> recipients, List<string> attachments)
        {
            // MAPI_LOGON_UI always lets the client ask for a logon; MAPI_DIALOG is added only when
            // the user should see the message before sending.
            int flag = withDialog ? MAPI_DIALOG + MAPI_LOGON_UI : MAPI_LOGON_UI;

            _listRecipients = recipients;
            _listAttachments = attachments;

            // The recipient list also contains the sender, so a list with only a sender passes
            // this check.
            if (_listRecipients.Count.Equals(0))
                return (int)MapiError.MAPI_E_UNKNOWN_RECIPIENT;

            return SendMail(subject, body, flag);
        }

        /// <summary>
        /// Get the error text of an MAPI error message
        /// </summary>
        /// <param name="error">Error code</param>
        /// <returns>Error message</returns>
        public string GetErrorText(int error)
        {
            return MapiError.GetErrorText(error);
        }

        #region Privates

        /// <summary>
        /// Private function to prepare the mail message to send it via MAPI client.
        /// </summary>
        /// <param name="subject">The message subject</param>
        /// <param name="body">The message body</param>
        /// <param name="flag">Flag for the MAPI client to control the display
        /// of the send mail dialog</param>
        /// <returns>Return Zero (0) if mail is sent or a error code</returns>
        private int SendMail(string subject, string body, int flag)
        {
            //MAPI message to save the parameters in a structure
            MapiMessage mapiMessage = new MapiMessage();

            //set subject of the mail
            mapiMessage.Subject = subject;
            // With sendBodyAsHtml false the HTML body is reduced to plain text, since NoteText is
            // shown as text.
            mapiMessage.NoteText = _sendBodyAsHtml ? body : HtmlToString(body);

            // setting the recepients, filenames and filenames count variables
            mapiMessage.Recips = GetRecipients(out mapiMessage.RecipCount);
            mapiMessage.Files = GetAttachments(out mapiMessage.FileCount);

            /* Call the MAPI COM object base class to send mail message
            Set session to zero (0) to open a new session for sending
            Set window handle to zero (0) to show the send mail modal dialog.
            */
            int returnCode = MAPISendMail(new IntPtr(0), new IntPtr(0), mapiMessage, flag, 0);

            _lastError = returnCode;

            //Cleanup structures
            Cleanup(ref mapiMessage);

            return returnCode;
        }

        /// <summary>
        /// getting the recipients of a mail as a pointer
        /// </summary>
        /// <param name="recipientCount">returning the number of recipients</param>
        /// <returns>returning the pointer directing us to the memory location
        /// of the array of recipients</returns>
        private IntPtr GetRecipients(out int recipientCount)
        {
            recipientCount = 0;
            if (_listRecipients.Count.Equals(0))
                return IntPtr.Zero;

            // The same RecipientDesc values marshal the native recipient entries, so
            // Marshal.SizeOf gives the stride of the array.
            int size = Marshal.SizeOf(typeof(RecipientDesc));

            /*Allocate memory for the number of recipients in structure pointed
              to by Recips in class MapiMessage.
            */
            IntPtr intPtr = Marshal.AllocHGlobal(_listRecipients.Count * size);

            IntPtr nextValue = intPtr;

            /*Each recipient from the listRecipients are pushed in an array
             * and placed in an separate memory location
             */
            foreach (RecipientDesc recipient in _listRecipients)
            {
                // false because the block is freshly allocated and holds no earlier structures to
                // free.
                Marshal.StructureToPtr(recipient, nextValue, false);
                nextValue += size;
            }

            recipientCount = _listRecipients.Count;

            return intPtr;
        }

        /// <summary>
        /// getting the attachments of a mail as a pointer
        /// </summary>
        /// <param name="fileCount">returning the number of attachments</param>
        /// <returns>returning the pointer directing us to the memory location
        /// of the array of attachments
        /// </returns>
        private IntPtr GetAttachments(out int fileCount)
        {
            fileCount = 0;

            if (_listAttachments == null)
                return IntPtr.Zero;

            /*
            Restriction because when we want to send mails via mapi
            it takes parameters always with an upper limit,
            so here too.
            */
            if ((_listAttachments.Count <= 0) || (_listAttachments.Count > maxAttachments))
                return IntPtr.Zero;

            int size = Marshal.SizeOf(typeof(MapiFileDesc));

            /*Allocate memory for the number of attachments in structure pointed
             * to by Files in class MapiMessage.
            */
            IntPtr intPtr = Marshal.AllocHGlobal(_listAttachments.Count * size);

            //to create an structure array of attachments
            MapiFileDesc mapiFileDesc= new MapiFileDesc();
            // -1 leaves the position of the attachment in the body to the mail client.
            mapiFileDesc.Position = -1;

            //pointing to the first entry
            IntPtr nextValue = intPtr;

            /*Each attachment from the listAttachments are
            * pushed in an array and placed in an separate
            * memory location
            */
            foreach (string attachment in _listAttachments)
            {
                // Name is the displayed file name, Path the full path read by the client.
                mapiFileDesc.Name = Path.GetFileName(attachment);
                mapiFileDesc.Path = attachment;
                Marshal.StructureToPtr(mapiFileDesc, nextValue, false);
                nextValue += size;
            }

            fileCount = _listAttachments.Count;

            return intPtr;
        }

        /// <summary>
        /// clearing the mapiMessage and freeing the memory of
        /// its recipients and attachments.
        /// </summary>
        /// <param name="mapiMessage">Contains the mail message</param>
        private void Cleanup(ref MapiMessage mapiMessage)
        {
            /*
            To cleaning up, StructureToPtr need the structure datatype,
            DestroyStructure, to reset this datatyp to it's defaults.
            Store only one value of RecipientDesc or MapiFileDesc in a
            variable at the same time, is more precisely for that.
            */
            int size = Marshal.SizeOf(typeof(RecipientDesc));
            IntPtr intPtr = new IntPtr();

            /*Check if exists recipients or files. So we can
            destroy this structure and free the Pointer for
            these entries
            */
            if (mapiMessage.Recips != IntPtr.Zero)
            {
                //preparing the memory location of the first entry
                intPtr = (IntPtr)mapiMessage.Recips;

                //Destroy each entry for recepient and free the memory
                for (int i = 0; i < mapiMessage.RecipCount; i++)
                {
                    Marshal.DestroyStructure(intPtr, typeof(RecipientDesc));

                    //Step to the next entry
                    intPtr += size;
                }
                Marshal.FreeHGlobal(mapiMessage.Recips);
            }

            //and now the same for the attachments
            if (mapiMessage.Files != IntPtr.Zero)
            {
                size = Marshal.SizeOf(typeof(MapiFileDesc));
                intPtr = (IntPtr)mapiMessage.Files;

                for (int i = 0; i < mapiMessage.FileCount; i++)
                {
                    Marshal.DestroyStructure(intPtr, typeof(MapiFileDesc));
                    intPtr += size;
                }
                Marshal.FreeHGlobal(mapiMessage.Files);
            }

            /* tidy up memory, no value can be stored after releasing,
            therefore we do clear this entries here
            */
            _listRecipients.Clear();
            _listAttachments?.Clear();
            _lastError = 0;
        }

        /// <summary>
        /// Strips all tags from a HTML string and
        /// returns just the textual content
        /// </summary>
        /// <param name="source">HTML string which you want to strip</param>
        /// <returns>String with just textual content</returns>
        string HtmlToString(String source)
        {
            try
            {
                String result = source;

                // Remove HTML Development formatting
                // Replace line breaks with space
                // because browsers inserts space
                result = result.Replace("\r", string.Empty);
                // Replace line breaks with space
                // because browsers inserts space
                result = result.Replace("\n", string.Empty);
                // Remove step-formatting
                result = result.Replace("\t", string.Empty);
                // Remove repeating speces becuase browsers ignore them
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"( )+", " ");

                // Remove the header (prepare first by clearing attributes)
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*head([^>])*>", "<head>", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"(<( )*(/)( )*head( )*>)", "</head>", RegexOptions.IgnoreCase);
                // Runs after the tags are normalised, so header attributes and spacing no longer
                // stop the match. Without Singleline "." does not cross line breaks, which were
                // removed above.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(<head>).*(</head>)", string.Empty,
                         RegexOptions.IgnoreCase);

                // remove all scripts (prepare first by clearing attributes)
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*script([^>])*>", "<script>", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"(<( )*(/)( )*script( )*>)", "</script>",
                         RegexOptions.IgnoreCase);

                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(<script>).*(</script>)", string.Empty,
                         RegexOptions.IgnoreCase);

                // remove all styles (prepare first by clearing attributes)
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*style([^>])*>", "<style>", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"(<( )*(/)( )*style( )*>)", "</style>",
                         RegexOptions.IgnoreCase);

                result = System.Text.RegularExpressions.Regex.Replace(result,
                         "(<style>).*(</style>)", string.Empty,
                         RegexOptions.IgnoreCase);

                // insert tabs in spaces of <td> tags
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*td([^>])*>", "\t", RegexOptions.IgnoreCase);

                // insert line breaks in places of <BR> and <LI> tags
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*br( )*(/)?>", "\r", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*li( )*>", "\r", RegexOptions.IgnoreCase);

                // insert line breaks in place
                // of <P>, <DIV> and <TR> tags
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*div([^>])*>", "\r", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*tr([^>])*>", "\r", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<( )*p([^>])*>", "\r", RegexOptions.IgnoreCase);

                // Remove remaining tags like <a>, links, images,
                // comments etc - anything thats enclosed inside < >
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"<[^>]*>", string.Empty, RegexOptions.IgnoreCase);

                // replace special characters:
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @" ", " ", RegexOptions.IgnoreCase);

                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&bull;", " * ", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&lsaquo;", "<", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&rsaquo;", ">", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&trade;", "(tm)", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&frasl;", "/", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&lt;", "<", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&gt;", ">", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&copy;", "(c)", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&reg;", "(r)", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&sect;", "§", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&euro;", "€", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&auml;", "ä");
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&Auml;", "Ä");
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&ouml;", "ö");
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&Ouml;", "Ö");
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&uuml;", "ü");
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&Uuml;", "Ü");
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&szlig;", "ß");
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&nbsp;", " ", RegexOptions.IgnoreCase);
                // Drops every entity not handled above, once the known ones are
                // replaced.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"&(.{2,6});", string.Empty, RegexOptions.IgnoreCase);

                // clean all superfluous enters
                result = result.Replace("\n", "\r");
                result = System.Text.RegularExpressions.Regex.Replace(result, @"(\r)( )+(\r)", "\r\r", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result, @"(\t)( )+(\t)", "\t\t", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result, @"(\t)( )+(\r)", "\t\r", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result, @"(\r)( )+(\t)", "\r\t", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result, @"(\r)(\t)+(\r)", "\r\r", RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result, @"(\r)(\t)+", "\r\t", RegexOptions.IgnoreCase);

                // clean all superfluous enters and multiple enters
                string mc = "\r\r\r";
                string mt = "\t\t\t\t\t";
                // Each pass shrinks runs to at most two breaks and four tabs while also growing
                // the pattern by one, so longer runs are reduced over the passes.
                for (int n = 0; n < result.Length; n++)
                {
                    result = result.Replace(mc, "\r\r");
                    result = result.Replace(mt, "\t\t\t\t");
                    mc += "\r";
                    mt += "\t";
                }

                result = result.Replace("\r", Environment.NewLine);

                return result;
            }
            catch
            {
                return source;
            }
        }

        /// <summary>
        /// Speichert den Inhalt einer E-Mail in eine Datei, nützlich zur Analyse
        /// </summary>
        /// <param name="body">
        /// Inhalt der E-Mail Nachricht
        /// </param>
        private void SaveMailBodyToFile(string body)
        {
            string filename = BuildNewFileName(string.Empty, "MapiText", @".txt");
            File.AppendAllText(filename, $"HTML Code:{System.Environment.NewLine}{System.Environment.NewLine}{body}{System.Environment.NewLine}{System.Environment.NewLine}");
            File.AppendAllText(filename, $"Text ohne Formatierung:{System.Environment.NewLine}{System.Environment.NewLine}{HtmlToString(body)}{System.Environment.NewLine}{System.Environment.NewLine}");
        }

        /// <summary>
        /// Formt Dateinamen im Format MapiText_20190530_152259.{extension}
        /// </summary>
        /// <param name="dirName">Katalog für temporaere Datei</param>
        /// <param name="filenameWithoutExtension">Dateiname - Basis ohne Extension(MapiText)</param>
        /// <param name="fileExtension">Extension für Datei</param>
        private string BuildNewFileName(string dirName, string filenameWithoutExtension, string fileExtension)
        {
            string dateTimeFormat = string.Empty;
            var now = DateTime.Now;

            // Gives names like MapiText_20190530_152259.txt; two calls within one second produce
            // the same name and AppendAllText adds to the file.
            dateTimeFormat = $"{now.Year:d4}{now.Month:d2}{now.Day:d2}_{now.Hour:d2}{now.Minute:d2}{now.Second:d2}";

            string fileName = dirName + filenameWithoutExtension + "_" + dateTimeFormat + fileExtension;

            return fileName;
        }

        #endregion
    }
}
