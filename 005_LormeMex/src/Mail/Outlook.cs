using System;
using System.Collections.Generic;

namespace LormeMex.Mail
{
    /// <summary>
    /// Sends through the installed Outlook (COM "Outlook.Application", late bound). The caller's
    /// lists are cleared after sending, as with Mapi.
    /// </summary>
    internal class Outlook
    {
        private const int olMailItem = 0;
        private string _lastErrorText = string.Empty;

        /// <returns>0 when sent (or shown), -3 when Outlook failed; GetErrorText gives the reason.</returns>
        public int SendMail(string subject, string body, bool withDialog, List<RecipientDesc> recipients, List<string> attachments)
        {
            _lastErrorText = string.Empty;
            try
            {
                dynamic application = Activator.CreateInstance(Type.GetTypeFromProgID("Outlook.Application", true));
                dynamic mail = application.CreateItem(olMailItem);
                mail.Subject = subject;
                mail.HTMLBody = body;
                foreach (RecipientDesc recipient in recipients)
                {
                    // Outlook's recipient types (olOriginator, olTo, olCC, olBCC) have the MAPI values.
                    dynamic mailRecipient = mail.Recipients.Add(string.IsNullOrEmpty(recipient.Address) ? recipient.Name : recipient.Address);
                    mailRecipient.Type = (int)recipient.RecipientType;
                }
                foreach (string attachment in attachments)
                {
                    mail.Attachments.Add(attachment);
                }
                if (withDialog)
                {
                    mail.Display(false);
                }
                else
                {
                    mail.Send();
                }
                return 0;
            }
            catch (Exception ex)
            {
                _lastErrorText = ex.Message;
                return -3;
            }
            finally
            {
                recipients.Clear();
                attachments.Clear();
            }
        }

        public string GetErrorText(int error)
        {
            return _lastErrorText;
        }
    }
}
