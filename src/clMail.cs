using System;
using System.IO;
using System.Net.Mail;

namespace cvSender
{
    /// <summary>
    /// Sends one message, with a file of the attachments folder attached, through an SMTP server.
    /// </summary>
    public class clMail
    {
        private String m_from;
        private String m_to;
        private String m_smtp;

        public clMail(String from, String to, String smtpServer)
        {
            this.m_from = from;
            this.m_to = to;
            this.m_smtp = smtpServer;
        }

        public void InviaMessaggio(String oggetto, String messaggio, String filename)
        {
            // Disposing the message releases the attachment's file.
            using (MailMessage msg = new MailMessage(m_from, m_to, oggetto, messaggio))
            using (SmtpClient client = new SmtpClient(m_smtp, 25))
            {
                msg.Attachments.Add(new Attachment(Path.Combine("attachments", filename)));
                client.Send(msg);
            }
        }
    }
}
