/*
 * Checks two application helpers directly, without the site: the SHA-1 encoder's lowercase hex
 * output and how it treats null, and HTML mail sent to a local fake SMTP server. The mail test
 * starts a listener and reads one SMTP session on a background task while
 * Email.SendHtmlMailMessage runs. It then checks the recorded recipients and headers.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using LanneRix.Helpers;
using Xunit;

namespace LanneRix.Tests
{
    public class HelpersTest
    {
        [Fact]
        public void Sha1EncodeGivesLowercaseHexDigest()
        {
            // Expects the SHA-1 digest of "abc" as 40 lowercase hex digits.
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", SHA1.Encode("abc"));
            // Null must encode the same as the empty string.
            Assert.Equal(SHA1.Encode(""), SHA1.Encode(null));
        }

        [Fact]
        public void SendHtmlMailMessageDeliversThroughConfiguredServer()
        {
            // The test's app.config points SmtpClient at 127.0.0.1:2526; this listener plays the server.
            var listener = new TcpListener(IPAddress.Loopback, 2526);
            // Listening starts before the send so that the client can connect.
            listener.Start();
            Task<string> received = Task.Run(() => ReceiveOneMail(listener));

            Email.SendHtmlMailMessage("from@clinic.example", "to@clinic.example", "Assumpte", "<b>Hola</b>", "bcc@clinic.example");

            // Result blocks until ReceiveOneMail sees QUIT or the connection closes.
            string session = received.Result;
            listener.Stop();
            Assert.Contains("RCPT TO:<to@clinic.example>", session);
            // The BCC address must be sent as a separate RCPT TO.
            Assert.Contains("RCPT TO:<bcc@clinic.example>", session);
            Assert.Contains("Subject: Assumpte", session);
            Assert.Contains("text/html", session);
        }

        private static string ReceiveOneMail(TcpListener listener)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                var session = new StringBuilder();
                // The server speaks first with a 220 greeting, which the client waits for.
                writer.WriteLine("220 test");
                // data is true from DATA until the lone "." line; the message lines in between get
                // no reply.
                bool data = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    session.AppendLine(line);
                    if (data)
                    {
                        // A lone "." ends the message, and "250 queued" accepts it.
                        if (line == ".") { data = false; writer.WriteLine("250 queued"); }
                    }
                    else if (line.StartsWith("DATA")) { data = true; writer.WriteLine("354 go on"); }
                    else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                    else if (line.StartsWith("EHLO")) writer.WriteLine("250 test");
                    else writer.WriteLine("250 ok");
                }
                // Returns every line the client sent, message body included.
                return session.ToString();
            }
        }
    }
}
