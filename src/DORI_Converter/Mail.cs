/*
 * Sends one e-mail through an authenticated SMTP server and reports the outcome as a text message
 * instead of throwing. The caller gives the recipient, subject and body, and any exception during
 * setup or sending becomes an error string.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace DORI_Converter
{
    class Mail
    {
        /// <summary>
        /// Both outcomes come back as a string, so callers must read the text to tell success from
        /// failure.
        /// </summary>
        public static string sendMail(string email, string nome, string oggetto, string corpo)
           
        {
            try
            {
                NetworkCredential loginInfo = new NetworkCredential("licenze@mailhost.example", "<SMTP_PASSWORD>");
                MailMessage msg = new MailMessage();
                msg.From = new MailAddress("attivazione@mailhost.example");
                msg.To.Add(new MailAddress(email));
                msg.Subject = oggetto; 
                msg.Body = corpo;
                SmtpClient smtpClient = new SmtpClient("mail.mailhost.example", 587);
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpClient.UseDefaultCredentials = false;
                smtpClient.Credentials = loginInfo;
                // On port 587, EnableSsl makes SmtpClient upgrade the connection with STARTTLS
                // before it sends the credentials.
                smtpClient.EnableSsl = true;
                smtpClient.Send(msg);
            }
            catch (Exception ex)
            {
                return "Errore invio e-mail: " + ex.Message;
            }
            return "Richiesta inviata correttamente. ";
        }
    }
}
