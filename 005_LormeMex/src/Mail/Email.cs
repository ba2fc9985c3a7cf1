using System.Collections.Generic;
using System;

namespace LormeMex.Mail
{
    /// <summary>
    /// Collects recipients and attachments, then sends once through MAPI, Outlook or SMTP. The
    /// lists persist across sends of the same instance. GetErrorText relies on the sender object
    /// kept from the last send.
    /// </summary>
    public class Email
    {
        /// <summary>
        /// Adding a recipient to the _listRecipients , which are going to be the sender of the mail
        /// </summary>
        /// <param name="emailAdress">The E-Mail path</param>
        public void AddRecipientFrom(string emailAdress)
        {
            AddRecipient(emailAdress, RecipientTypes.MAPI_ORIG);
        }

        /// <summary>
        /// Adding a recipient to the _listRecipients , which are going to be the primary receipient of the mail
        /// </summary>            
        /// <param name="emailAdress">The E-Mail path</param>
        public void AddRecipientTo(string emailAdress)
        {
            AddRecipient(emailAdress, RecipientTypes.MAPI_TO);
        }

        /// <summary>
        /// Adding a recipient to the _listRecipients , which are going to be the receipient of the mail's carbon copy
        /// </summary>
        /// <param name="emailAdress">The E-Mail path</param>
        public void AddRecipientCc(string emailAdress)
        {
            AddRecipient(emailAdress, RecipientTypes.MAPI_CC);
        }

        /// <summary>
        /// Adding a recipient to the _listRecipients , which are going to be the receipient of the mail's blind carbon copy
        /// </summary>
        /// <param name="emailAdress">The E-Mail path</param>
        public void AddRecipientBcc(string emailAdress)
        {
            AddRecipient(emailAdress, RecipientTypes.MAPI_BCC);
        }

        /// <summary>
        /// Adding attachements to the mail
        /// </summary>
        /// <param name="attachmentFileName">the path of the file to be attached</param>
        public void AddAttachment(string attachmentFileName)
        {
            // Several paths may be passed in one string separated by ";"; empty pieces such as
            // from "a;;b" are dropped.
            if (!string.IsNullOrEmpty(attachmentFileName))
            {
                if (attachmentFileName.Contains(";"))
                {
                    string[] splitMail = attachmentFileName.Split(new char[] { ';' });
                    foreach (var mail in splitMail)
                    {
                        if (!string.IsNullOrEmpty(mail))
                        {
                            _listAttachments.Add(mail);
                        }
                    }
                }
                else
                {
                    _listAttachments.Add(attachmentFileName);
                }
            }
        }

        /// <summary>
        /// Sending an mail.
        /// </summary>
        /// <param name="subject">The subject of the mail</param>
        /// <param name="body">The body of the mail</param>
        /// <param name="withDialog">Setting if you want to send the mail instantly or want to view the mail window</param>
        /// <param name="emailClient">EMail-client</param>
        /// <returns><c>0</c> if mail is sent.</returns>
        public int SendMail(string subject, string body, bool withDialog, EmailClientTypes emailClient)
        {
            // Variable to save either the last error number of MAPI or last error text

            _error = -1;

            // Objects to save either the COM object base class of a MAPI client or it's parameter
            _mapi = null;
            // Resetting both sender objects lets GetErrorText tell which one produced the last
            // error.
            _outlook = null;

            switch (emailClient)
            {
                case EmailClientTypes.MailViaOutlook:
                    // Without a registered Outlook the plain MAPI client is used, sending the body
                    // as text.
                    if (IsOutlookInstalled())
                    {
                        _outlook = new Outlook();
                    }
                    else
                    {
                        _mapi = new Mapi(false);
                    }
                    break;
                case EmailClientTypes.MailBodyAsHtml:
                case EmailClientTypes.MailBodyAsText:
                    _mapi = new Mapi(emailClient == EmailClientTypes.MailBodyAsHtml);
                    break;
            }

            if (!string.IsNullOrEmpty(body))
            {
                // An RTF body is turned into HTML before images are embedded, since EmbedImages
                // only looks for HTML image tags.
                if (body.StartsWith("{\\rtf"))
                {
                    body = new CombiPlusTXTextControl.CpTxTextControl().ConvertRtfToHtml(body);
                    body = CombiPlusCore.StringExtensions.ConvertHtmlSpecialCharacters(body);
                }
            }

            // A text body without file image tags passes EmbedImages unchanged.
            body = EmbedImages(body);

            /* Because we could not load the MAPI client or it's parameter
            the variable is still null
            */
            if (_mapi != null)
            {
                /* Send mail via MAPI client base class, where we set via this class
                only these MAPI flags:
                - MAPI_DIALOG
                - MAPI_LOGON_UI
                */
                _error = _mapi.SendMail(subject, body, withDialog, _listRecipients, _listAttachments);
            }
            /* Send mail via Outlook.
            */
            else if (_outlook != null)
            {
                _error = _outlook.SendMail(subject, body, withDialog, _listRecipients, _listAttachments);
            }

            // Stays -1 when emailClient matched none of the cases.
            return _error;
        }

        /// <summary>
        /// Sending an mail.
        /// </summary>
        /// <param name="subject">The subject of the mail</param>
        /// <param name="body">The body of the mail</param>
        /// <param name="emailClient">EMail-client</param>
        /// <returns><c>0</c> if mail is sent.</returns>
        public int SendMailSmtp(string server, int port, bool useSSL, string loginname, string password, string subject, string body, bool bodyHtml, EmailClientTypes emailClient)
        {
            // Variable to save either the last error number of MAPI or last error text

            _error = -1;

            // Objects to save either the COM object base class of a MAPI client or it's parameter
            _smtpSender = null;

            // Other client types leave _smtpSender null, so the method returns -1.
            switch (emailClient)
            {
                case EmailClientTypes.MailSmtpCDO:
                    _smtpSender = new SmtpCdo();
                    break;
                case EmailClientTypes.MailSmtpClient:
                    _smtpSender = new SmtpClient();
                    break;
            }

            if (_smtpSender != null)
            {
                if (!string.IsNullOrEmpty(body))
                {
                    if (body.StartsWith("{\\rtf"))
                    {
                        body = new CombiPlusTXTextControl.CpTxTextControl().ConvertRtfToHtml(body);
                        // RTF is converted to HTML, so the body must be sent as HTML from here on.
                        bodyHtml = true;
                    }
                }

                // Special-character conversion and image embedding are done only for HTML bodies;
                // a plain text body is passed on unchanged.
                if (bodyHtml)
                {
                    body = CombiPlusCore.StringExtensions.ConvertHtmlSpecialCharacters(body);
                    body = EmbedImages(body);
                }

                // The sender receives these lists themselves, not copies.
                _smtpSender.EmailAdresses = _listRecipients;
                _smtpSender.EmailAttachments = _listAttachments;
                _smtpSender.EmailBody = body;
                _smtpSender.EmailBodyHtml = bodyHtml;
                _smtpSender.EmailSubject = subject;

                _smtpSender.SmtpLoginName = loginname;
                _smtpSender.SmtpPassword = password;
                _smtpSender.SmtpPort = port;
                _smtpSender.SmtpServer = server;
                _smtpSender.SmtpUseSSL = useSSL;

                _error = _smtpSender.SendEmail();
            }
            return _error;
        }

        /// <summary>
        /// Getting a textual description of a MAPI error code.
        /// </summary>
        /// <param name="error">error code</param>
        /// <returns>description of the error</returns>
        public string GetErrorText(int error)
        {
            // -1 is checked before the sender objects because it is returned when no sender was
            // created at all.
            if (!error.Equals(0))
            {
                // First check if we got a normal MAPI error code which we want to get the description for
                if (error.Equals(-1))
                {
                    return "Email Client ist unbekannt, Email konnte nicht versendet werden.";
                }

                if (_mapi != null)
                {
                    // Get MAPI error description from MAPI COM object base class
                    return MapiError.GetErrorText(error);
                }
                else if (_outlook != null)
                {
                    // Get error description from Outlook COM object base class
                    return _outlook.GetErrorText(error);
                }
                else if (_smtpSender != null)
                {
                    // For SMTP the text was stored during sending, so the code passed in is not
                    // used.
                    return _smtpSender.ErrorText;
                }
            }
            // Success return string empty
            return string.Empty;
        }

        /// <summary>
        /// Looks first for the version-independent Outlook ProgID, then for a versioned ProgID
        /// built from the highest numeric Office version key under the current user.
        /// </summary>
        public bool IsOutlookInstalled()
        {
            // Fetch the GUID for the Outlook Application object from the registry.
            Type officeType = Type.GetTypeFromProgID("Outlook.Application", false);

            if (officeType == null)
            {
                // Inspect the registry to find the latest Outlook version
                Microsoft.Win32.RegistryKey officeKey = null;
                try
                {
                    // Loop over all Office versions to find the last installed version
                    officeKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office", false);

                    if (officeKey != null)
                    {
                        double nLastVersion = 0;
                        double nVersion = 0;

                        string[] strKey = officeKey.GetSubKeyNames();
                        for (int i = 0; i < strKey.Length; i++)
                        {
                            nVersion = 0;
                            try
                            {
                                // Keys are parsed with en-US number format so "16.0" gives 16
                                // regardless of the user's culture; non-numeric keys throw and
                                // stay 0.
                                nVersion = Convert.ToDouble(strKey[i], System.Globalization.CultureInfo.CreateSpecificCulture("en-US").NumberFormat);
                            }
                            catch { }

                            if (nVersion > nLastVersion) nLastVersion = nVersion;
                        }
                        officeKey.Close();

                        // If we have a valid entry get the type from it
                        if (nLastVersion != 0) officeType = Type.GetTypeFromProgID("Outlook.Application." + nLastVersion.ToString().Replace(",", "."), false);
                    }
                }
                catch
                {
                    if (officeKey != null) officeKey.Close();
                }
            }

            // return it gratefully to the caller
            return officeType != null;
        }

        #region Privates

        /// <summary>
        /// Every address is stored in Name; Address stays empty. A ";" separated string gives one
        /// entry per non-empty part, each with the same type.
        /// </summary>
        private void AddRecipient(string emailAdress, RecipientTypes recipientType)
        {
            if (!string.IsNullOrEmpty(emailAdress))
            {
                if (emailAdress.Contains(";"))
                {
                    string[] splitMail = emailAdress.Split(new char[] { ';' });
                    foreach (var mail in splitMail)
                    {
                        if (!string.IsNullOrEmpty(mail))
                        {
                            RecipientDesc recypientDesc = new RecipientDesc();
                            recypientDesc.RecipientType = recipientType;
                            recypientDesc.Name = mail;
                            _listRecipients.Add(recypientDesc);
                        }
                    }
                }
                else
                {
                    RecipientDesc recypientDesc = new RecipientDesc();
                    recypientDesc.RecipientType = recipientType;
                    recypientDesc.Name = emailAdress;
                    _listRecipients.Add(recypientDesc);
                }
            }
        }

        /// <summary>
        /// Replaces local file image sources with base64 data URIs, one image per call, and
        /// recurses for the next one. The data URI is always labelled image/jpg whatever the file
        /// type.
        /// </summary>
        private string EmbedImages(string htmlBody)
        {
            if (!string.IsNullOrWhiteSpace(htmlBody))
            {
                string tagImageFileUrl = "<img src=\"file:///";

                if (htmlBody.Contains(tagImageFileUrl))
                {
                    int posTag = htmlBody.IndexOf(tagImageFileUrl);
                    string restBody = htmlBody.Substring(posTag);
                    int length = tagImageFileUrl.Length;
                    string subStr;
                    while (true)
                    {
                        subStr = restBody.Substring(length, 1);
                        if (subStr.Equals("\""))
                            break;
                        else
                            length++;
                    }
                    string urlTagStr = htmlBody.Substring(posTag, length);
                    string imagePath = urlTagStr.Substring(tagImageFileUrl.Length, (urlTagStr.Length - tagImageFileUrl.Length));

                    if (!string.IsNullOrEmpty(imagePath))
                    {
                        // Turns the file URL back into a Windows path: "C:/My%20Pics/a.jpg"
                        // becomes "C:\My Pics\a.jpg". Other percent escapes are not decoded.
                        imagePath = imagePath.Replace("/", "\\");
                        imagePath = imagePath.Replace("%20", " ");
                        imagePath = imagePath.Replace("&amp;", "&");
                    }

                    bool imageReplaced = false;
                    if (!string.IsNullOrEmpty(imagePath))
                    {
                        byte[] imageBytes = CombiPlusBasis.Common.FileManipulation.LoadFromBinaryFile(imagePath);
                        if (imageBytes != null)
                        {
                            string imageBase64 = Convert.ToBase64String(imageBytes);
                            if (!string.IsNullOrWhiteSpace(imageBase64))
                            {
                                // Replace changes every tag with the same path at once, so a
                                // repeated image is loaded only once.
                                htmlBody = htmlBody.Replace(urlTagStr, "<img src=\"data:image/jpg;base64," + imageBase64);
                            }
                            else
                            {
                                htmlBody = htmlBody.Replace(urlTagStr, "<img src=\"data:image/jpg;base64");
                            }
                            imageReplaced = true;
                        }
                    }

                    // nächstes Bild bearbeiten
                    if (imageReplaced && htmlBody.Contains(tagImageFileUrl))
                    {
                        htmlBody = EmbedImages(htmlBody);
                    }
                }
            }

            return htmlBody;
        }

        #endregion

        #region Fields

        List<RecipientDesc> _listRecipients = new List<RecipientDesc>();
        List<string> _listAttachments = new List<string>();
        Mapi _mapi = null;
        Outlook _outlook = null;
        int _error = 0;

        SmtpBasis _smtpSender = null;

        #endregion
    }
}
