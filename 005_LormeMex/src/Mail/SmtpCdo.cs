/*
 * Sends the message through a CDO COM object: after CheckParameters passes, it writes server,
 * port, SSL and authentication into the message's configuration fields and commits them, then sets
 * sender, recipients, subject, body and attachments and calls Send. It returns 0 on success, -2
 * when validation fails (ErrorText then holds the validation messages) and -3 when any step
 * throws, with the exception message in ErrorText.
 */
using System.Runtime.InteropServices;
using System;

namespace LormeMex.Mail
{
    class SmtpCdo : SmtpBasis
    {
        protected override int OnSendEmail()
        {
            // Reset on each call, because the field lives in the base class and would otherwise
            // keep a code from an earlier send on the same instance.
            error = 0;

            ErrorText = CheckParameters();

            if (string.IsNullOrEmpty(ErrorText))
            {
                try
                {
                    CDO.Message cdoMessage = (CDO.Message)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("CD000001-8B95-11D1-82DB-00C04FB1625D")));

                    CDO.IConfiguration configuration = (CDO.IConfiguration)cdoMessage.Configuration;
                    ADODB.Fields fields = (ADODB.Fields)configuration.Fields;

                    // cdoSendUsingPort makes CDO deliver over the network to the SMTP server
                    // configured below.
                    ADODB.Field field = fields["http://schemas.microsoft.com/cdo/configuration/sendusing"];
                    field.Value = CDO.CdoSendUsing.cdoSendUsingPort;

                    field = fields["http://schemas.microsoft.com/cdo/configuration/languagecode"];
                    field.Value = "de";

                    field = fields["http://schemas.microsoft.com/cdo/configuration/smtpserver"];
                    field.Value = SmtpServer;

                    field = fields["http://schemas.microsoft.com/cdo/configuration/serverport"];
                    field.Value = SmtpPort;

                    field = fields["http://schemas.microsoft.com/cdo/configuration/smtpusessl"];
                    // CDO expects a numeric flag here, so the bool becomes 1 or 0.
                    field.Value = SmtpUseSSL ? 1 : 0;

                    // Authentication is switched off only when both login and password are empty;
                    // if either one is set, both values are passed on, even if the other is empty.
                    if (string.IsNullOrEmpty(SmtpLoginName) && string.IsNullOrEmpty(SmtpPassword))
                    {
                        field = fields["http://schemas.microsoft.com/cdo/configuration/smtpauthenticate"];
                        field.Value = 0;
                    }
                    else
                    {
                        field = fields["http://schemas.microsoft.com/cdo/configuration/smtpauthenticate"];
                        field.Value = 1;

                        field = fields["http://schemas.microsoft.com/cdo/configuration/sendusername"];
                        field.Value = SmtpLoginName;

                        field = fields["http://schemas.microsoft.com/cdo/configuration/sendpassword"];
                        field.Value = SmtpPassword;
                    }

                    // Commits the field values to the configuration; without this the settings
                    // above are not applied when Send runs.
                    fields.Update();

                    // Each header receives a semicolon-joined list of the entries of that type; a
                    // type without entries yields an empty string.
                    cdoMessage.From = GetRecipient(EmailAdresses, RecipientTypes.MAPI_ORIG);
                    cdoMessage.To = GetRecipient(EmailAdresses, RecipientTypes.MAPI_TO);
                    cdoMessage.CC = GetRecipient(EmailAdresses, RecipientTypes.MAPI_CC);
                    cdoMessage.BCC = GetRecipient(EmailAdresses, RecipientTypes.MAPI_BCC);
                    cdoMessage.Subject = EmailSubject;

                    if (EmailBodyHtml)
                    {
                        cdoMessage.HTMLBody = EmailBody;
                    }
                    else
                    {
                        cdoMessage.TextBody = EmailBody;
                    }

                    if (EmailAttachments != null && EmailAttachments.Count > 0)
                    {
                        foreach (var attachment in EmailAttachments)
                        {
                            if (!string.IsNullOrEmpty(attachment))
                            {
                                ((CDO.IMessage)cdoMessage).AddAttachment(attachment, null, null);
                            }
                        }
                    }

                    cdoMessage.Send();
                }
                catch (Exception ex)
                {
                    error = -3;
                    ErrorText = ex.Message;
                }
            }
            else
            {
                error = -2;
            }

            return error;
        }

        /// <summary>
        /// Joins the Name of every entry of the given type, in list order, with semicolons; Address
        /// is not used here. Example: names "a" and "b" build ";a" and then ";a;b", and cutting the
        /// leading semicolon gives "a;b".
        /// </summary>
        private string GetRecipient(System.Collections.Generic.List<RecipientDesc> recipients, RecipientTypes recipientType)
        {
            string recipientString = string.Empty;

            foreach (var recipient in recipients)
            {
                if (recipient.RecipientType.Equals(recipientType))
                {
                    recipientString = recipientString + ";" + recipient.Name;
                }
            }

            if (recipientString.Length > 0 && recipientString.StartsWith(";"))
            {
                recipientString = recipientString.Substring(1, recipientString.Length - 1);
            }

            return recipientString;
        }
    }
}
