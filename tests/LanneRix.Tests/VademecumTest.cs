/*
 * Starts the Python server under stubs/vademecumonline on a free port, waits for it to accept
 * connections, then checks the two SOAP client bindings against it.
 */
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Protocols;
using LanneRix.vademecumonline;
using Xunit;

namespace LanneRix.Tests
{
    public class VademecumTest
    {
        [Fact]
        public void ClientListsProductsAndFindsTheIdOfABarcodeOrAnswersTheFault()
        {
            int port = SiteFixture.FreePort();
            var info = new ProcessStartInfo("python3", "stubs/vademecumonline/server.py " + port)
                { WorkingDirectory = SiteFixture.FindRepo(), UseShellExecute = false };
            using (Process standIn = Process.Start(info))
            {
                try
                {
                    // Retries the connection every 100 ms; once i reaches 50 the filter stops
                    // catching, so the test fails after about five seconds.
                    for (int i = 0; ; i++)
                        try { new TcpClient("127.0.0.1", port).Close(); break; }
                        catch (SocketException) when (i < 50) { Thread.Sleep(100); }
                    string url = "http://127.0.0.1:" + port + "/";

                    DescribedProduct omeprazol = new StandartBinding { Url = url }.GetAllProducts().Single(p => p.Name == "Omeprazol");
                    var vademecum = new VademecumBinding { Url = url };
                    Assert.Equal(omeprazol.id, vademecum.GetProductId(omeprazol.Barcode));
                    // For a barcode the server does not know, the client is expected to raise a
                    // SoapException whose message contains that barcode.
                    Assert.Contains("0000000000000", Assert.Throws<SoapException>(() => vademecum.GetProductId("0000000000000")).Message);
                }
                finally
                {
                    // Runs in finally so the server process does not outlive a failed assertion.
                    standIn.Kill();
                }
            }
        }
    }
}
