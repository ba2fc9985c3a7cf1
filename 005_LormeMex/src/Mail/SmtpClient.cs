/*
 * Sends the message with System.Net.Mail: after CheckParameters passes, it configures the
 * framework SMTP client with host, port, SSL and credentials, builds a MailMessage from subject,
 * body, recipients and attachment paths, sends it, and disposes both objects whether or not
 * sending succeeded. Return codes match the CDO sender: 0 when sent, -2 when validation failed, -3
 * when an exception occurred, with its message and that of any inner exception in ErrorText. The
 * class name matches the framework type, which is why that one is written fully qualified.
 */
using System.Net.Mail;
using System.Net;
using System;

namespace LormeMex.Mail
{
    class SmtpClient : SmtpBasis
    {
        protected override int OnSendEmail()
        {
            error = 0;

            ErrorText = CheckParameters();

            if (string.IsNullOrEmpty(ErrorText))
            {
                System.Net.Mail.SmtpClient smtpClient = null;
                MailMessage mailMessage = null;
                try
                {
                    smtpClient = new System.Net.Mail.SmtpClient();
                    smtpClient.Host = SmtpServer;
                    smtpClient.Port = Convert.ToInt32(SmtpPort);
                    smtpClient.EnableSsl = SmtpUseSSL;

                    if (string.IsNullOrEmpty(SmtpLoginName) && string.IsNullOrEmpty(SmtpPassword))
                    {
                        // The Windows account's credentials; other hosts have none to offer.
                        smtpClient.UseDefaultCredentials = Environment.OSVersion.Platform == PlatformID.Win32NT;
                    }
                    else
                    {
                        // Order matters: changing UseDefaultCredentials resets Credentials, so the
                        // login must be assigned after it.
                        smtpClient.UseDefaultCredentials = false;
                        smtpClient.Credentials = new NetworkCredential() { UserName = SmtpLoginName, Password = SmtpPassword };
                    }

                    mailMessage = new MailMessage { Subject = EmailSubject, Body = EmailBody, IsBodyHtml = EmailBodyHtml };

                    // Only the first MAPI_ORIG address becomes From; CheckParameters has already
                    // rejected lists with zero or several senders.
                    MailAddressCollection mailAddresses = GetMailAdress(EmailAdresses, RecipientTypes.MAPI_ORIG);

                    if (mailAddresses.Count > 0)
                    {
                        mailMessage.From = mailAddresses[0];
                    }

                    // To, CC and Bcc each receive every address of their type; entries whose
                    // Address is empty are skipped.
                    mailAddresses = GetMailAdress(EmailAdresses, RecipientTypes.MAPI_TO);
                    if (mailAddresses.Count > 0)
                    {
                        foreach (var address in mailAddresses)
                        {
                            if (address != null && !string.IsNullOrEmpty(address.Address))
                            {
                                mailMessage.To.Add(address);
                            }
                        }
                    }

                    mailAddresses = GetMailAdress(EmailAdresses, RecipientTypes.MAPI_CC);
                    if (mailAddresses.Count > 0)
                    {
                        foreach (var address in mailAddresses)
                        {
                            if (address != null && !string.IsNullOrEmpty(address.Address))
                            {
                                mailMessage.CC.Add(address);
                            }
                        }
                    }

                    mailAddresses = GetMailAdress(EmailAdresses, RecipientTypes.MAPI_BCC);
                    if (mailAddresses.Count > 0)
                    {
                        foreach (var address in mailAddresses)
                        {
                            if (address != null && !string.IsNullOrEmpty(address.Address))
                            {
                                mailMessage.Bcc.Add(address);
                            }
                        }
                    }

                    if (EmailAttachments != null && EmailAttachments.Count > 0)
                    {
                        foreach (var attachment in EmailAttachments)
                        {
                            if (!string.IsNullOrEmpty(attachment))
                            {
                                // Each path is opened as a file here, so a missing or unreadable
                                // file throws, is caught below and ends the send with -3.
                                mailMessage.Attachments.Add(new System.Net.Mail.Attachment(attachment));
                            }
                        }
                    }

                    smtpClient.Send(mailMessage);
                }
                catch (Exception ex)
                {
                    error = -3;
                    ErrorText = ex.Message;
                    // The inner exception's text is appended after a blank line so that both
                    // levels of the failure reach the caller through ErrorText.
                    if(ex.InnerException != null)
                    {
                        ErrorText = ErrorText + Environment.NewLine + Environment.NewLine;
                        ErrorText += ex.InnerException.Message;
                    }
                }
                finally
                {
                    // Both objects are disposed in finally so attachment files and the connection
                    // are released even when sending throws.
                    if (mailMessage != null)
                        mailMessage.Dispose();
                    if (smtpClient != null)
                        smtpClient.Dispose();
                }
            }
            else
            {
                error = -2;
            }

            return error;
        }

        /// <summary>
        /// Builds the addresses of one recipient type, preferring Address and falling back to Name
        /// when Address is empty; entries with both empty are skipped. Each string is parsed by
        /// MailAddressCollection.Add, so a malformed address throws and the caller's catch turns it
        /// into -3. Example: an entry with an empty Address and the Name "x@y" contributes "x@y".
        /// </summary>
        private MailAddressCollection GetMailAdress(System.Collections.Generic.List<RecipientDesc> recipients, RecipientTypes recipientType)
        {
            MailAddressCollection mailAddressCollection = new MailAddressCollection();

            foreach (var recipient in recipients)
            {
                if (recipient.RecipientType.Equals(recipientType))
                {
                    if (!string.IsNullOrEmpty(recipient.Address))
                        mailAddressCollection.Add(recipient.Address);
                    else if (!string.IsNullOrEmpty(recipient.Name))
                        mailAddressCollection.Add(recipient.Name);
                }
            }

            return mailAddressCollection;
        }
    }
}
