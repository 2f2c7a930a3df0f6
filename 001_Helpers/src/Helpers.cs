/*
 * Hashes strings to lowercase hex SHA-1 digests and sends HTML email; the five-argument mail
 * overload feeds the six-argument one.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Web.Security;

namespace LanneRix.Helpers
{
    public class SHA1
    {
        public static string Encode(string value)
        {

            System.Security.Cryptography.SHA1 sha1 = System.Security.Cryptography.SHA1.Create();

            ASCIIEncoding encoding = new ASCIIEncoding();

            // Null hashes like an empty string; ASCII encoding turns each non-ASCII character into
            // '?'.
            byte[] stream = encoding.GetBytes((value == null) ? "" : value);

            using (sha1)
                return BitConverter.ToString(sha1.ComputeHash(stream)).ToLower().Replace("-", "");
        }
    }

    public class Email
    {
        public static void SendHtmlMailMessage(string from, string to, string subject, string body, string bcc)
        {
            // bcc moves to the third argument and cc is null.
            SendHtmlMailMessage(from, to, bcc, null, subject, body);
        }

        public static void SendHtmlMailMessage(string from, string to, string bcc, string cc, string subject, string body)
        {
            System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage(from, to);
            if (!string.IsNullOrEmpty(cc) && cc != to)
                msg.CC.Add(new System.Net.Mail.MailAddress(cc));

            // Exact string matches decide duplicates: a bcc equal to the recipient or cc is
            // skipped, but a differently cased address is still added.
            if (!string.IsNullOrEmpty(bcc) && bcc != to && bcc != cc)
                msg.Bcc.Add(new System.Net.Mail.MailAddress(bcc));

            msg.Subject = subject;
            msg.Body = body;
            msg.IsBodyHtml = true;
            msg.Priority = System.Net.Mail.MailPriority.Normal;

            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient();
            using (msg)
            using (smtp)
                smtp.Send(msg);
        }
    }
}
