/*
 * Holds the SMTP settings, recipients, subject, body and attachment paths that Email.SendMailSmtp
 * fills in before it calls SendEmail, which passes control to the subclass's OnSendEmail.
 * Subclasses run CheckParameters first and treat an empty result as valid input; a non-empty
 * result is kept as ErrorText. The shared error field carries the code the subclasses return: 0
 * when sent, -2 when validation failed and -3 when sending threw.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace LormeMex.Mail
{
    abstract class SmtpBasis
    {
        protected abstract int OnSendEmail();

        public string ErrorText { get; protected set; }

        public string SmtpServer { get; set; }
        public Int32 SmtpPort { get; set; }
        public bool SmtpUseSSL { get; set; }
        public string SmtpLoginName { get; set; }
        public string SmtpPassword { get; set; }

        public List<RecipientDesc> EmailAdresses { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }

        public bool EmailBodyHtml { get; set; }
        public List<string> EmailAttachments { get; set; }

        /// <summary>
        /// Returns whatever the subclass's OnSendEmail returns; no checks happen at this level.
        /// </summary>
        public int SendEmail()
        {
            return OnSendEmail();
        }

        /// <summary>
        /// Collects every failed rule instead of stopping at the first, so the caller sees all
        /// problems in one text; an empty string means every rule passed.
        /// </summary>
        protected string CheckParameters()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (string.IsNullOrEmpty(SmtpServer))
            {
                sb.AppendLine("- Server darf nicht leer sein.");
                sb.AppendLine("");
            }

            // Port 0 counts as missing because an Int32 property that was never set is 0.
            if (SmtpPort.Equals(0))
            {
                sb.AppendLine("- Port darf nicht leer sein.");
                sb.AppendLine("");
            }

            if (EmailAdresses == null || EmailAdresses.Count.Equals(0))
            {
                sb.AppendLine("- Email Adressen des Absenders und des Empfängers dürfen nicht leer sein. ");
                sb.AppendLine("");
            }
            else if (EmailAdresses != null)
            {
                // Exactly one MAPI_ORIG entry is required: having none and having more than one
                // each add their own message.
                if(!EmailAdresses.Any(predicate => predicate.RecipientType == RecipientTypes.MAPI_ORIG))
                {
                    sb.AppendLine("- Email Adresse des Absenders darf nicht leer sein.");
                    sb.AppendLine("");
                }
                else if(EmailAdresses.Count(predicate => predicate.RecipientType == RecipientTypes.MAPI_ORIG) > 1)
                {
                    sb.AppendLine("- Es darf nur eine Email Adresse des Absenders eingegeben werden.");
                    sb.AppendLine("");
                }

                if (!EmailAdresses.Any(predicate => predicate.RecipientType == RecipientTypes.MAPI_TO))
                {
                    sb.AppendLine("- Mindestens ein Empfänger muss eingegeben werden.");
                    sb.AppendLine("");
                }
            }

            if (string.IsNullOrEmpty(EmailSubject))
            {
                sb.AppendLine("- Betreff darf nicht leer sein.");
                sb.AppendLine("");
            }

            // The heading is added only when a rule failed, so a valid setup still returns an
            // empty string.
            if (sb.Length > 0)
            {
                sb.Insert(0, string.Format("Email kann nicht versendet werden. {0}{0}", System.Environment.NewLine));
            }

            return sb.ToString();
        }

        protected int error = 0;
    }
}
