/*
 * Thin wrapper over one LormeMex.Mail.Email instance that lives as long as the wrapper. The
 * recipient and attachment methods and both send methods all forward to that same object. The send
 * methods map the given EmailClientTypes value case by case before forwarding and return the inner
 * int code, which GetErrorText turns into a message.
 */
using LormeMex.Mail;

namespace CombiPlusInterop
{
    public class Email
    {
        #region Methods

        public void AddRecipientFrom(string emailAdress)
        {
            _email.AddRecipientFrom(emailAdress);
        }

        public void AddRecipientTo(string emailAdress)
        {
            _email.AddRecipientTo(emailAdress);
        }

        public void AddRecipientCc(string emailAdress)
        {
            _email.AddRecipientCc(emailAdress);
        }

        public void AddRecipientBcc(string emailAdress)
        {
            _email.AddRecipientBcc(emailAdress);
        }

        public void AddAttachment(string attachmentFileName)
        {
            _email.AddAttachment(attachmentFileName);
        }

        /// <summary>
        /// Only the three mail-client values are passed through. Any other value, including the
        /// SMTP ones, leaves the initial MailBodyAsText.
        /// </summary>
        public int SendMail(string subject, string body, bool withDialog, EmailClientTypes emailClientType)
        {
            LormeMex.Mail.EmailClientTypes clientType = LormeMex.Mail.EmailClientTypes.MailBodyAsText;
            switch (emailClientType)
            {
                case EmailClientTypes.MailViaOutlook:
                    clientType = LormeMex.Mail.EmailClientTypes.MailViaOutlook;
                    break;
                case EmailClientTypes.MailBodyAsText:
                    clientType = LormeMex.Mail.EmailClientTypes.MailBodyAsText;
                    break;
                case EmailClientTypes.MailBodyAsHtml:
                    clientType = LormeMex.Mail.EmailClientTypes.MailBodyAsHtml;
                    break;
                default:
                    {
                        // Do nothing
                        break;
                    }
            }

            return _email.SendMail(subject, body, withDialog, clientType);
        }

        /// <summary>
        /// Only MailSmtpCDO and MailSmtpClient are passed through; every other value falls back to
        /// MailSmtpCDO.
        /// </summary>
        public int SendMailSmtp(string server, int port, bool useSSL, string loginname, string password, string subject, string body, bool bodyHtml, EmailClientTypes emailClientType)
        {
            LormeMex.Mail.EmailClientTypes clientType = LormeMex.Mail.EmailClientTypes.MailSmtpCDO;
            switch (emailClientType)
            {
                case EmailClientTypes.MailSmtpCDO:
                    clientType = LormeMex.Mail.EmailClientTypes.MailSmtpCDO;
                    break;
                case EmailClientTypes.MailSmtpClient:
                    clientType = LormeMex.Mail.EmailClientTypes.MailSmtpClient;
                    break;
                default:
                    {
                        // Do nothing
                        break;
                    }
            }

            return _email.SendMailSmtp(server, port, useSSL, loginname, password, subject, body, bodyHtml, clientType);
        }

        /// <summary>
        /// Takes an int code such as those returned by SendMail or SendMailSmtp and asks the inner
        /// object for its text.
        /// </summary>
        public string GetErrorText(int error)
        {
            return _email.GetErrorText(error);
        }

        public bool IsOutlookInstalled()
        {
            return _email.IsOutlookInstalled();
        }

        #endregion // Methods

        #region Fields

        /// <summary>
        /// There is one instance per wrapper, and every method forwards to this same object, so
        /// whatever it holds is shared across calls.
        /// </summary>
        private LormeMex.Mail.Email _email = new LormeMex.Mail.Email();

        #endregion // Fields
    }
}
