/*
 * Runs ConnectToSocks5Proxy against a one-shot SOCKS5 server on loopback. It checks the exact
 * request bytes for an IPv4 target and for a host name, and the message for a refused connect and
 * for a greeting reply cut short. Each Proxy call accepts one connection, so every connect attempt
 * gets its own server task, awaited before the next.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace _1810Tray.Tests
{
    public class SocksProxyTests
    {
        /// <summary>
        /// a SOCKS5 proxy on 127.0.0.1 that answers the greeting with the given bytes and, after a whole greeting
        /// reply, one connect request with the given reply code; it hands back the request it got once the
        /// caller has closed its socket
        /// </summary>
        static Task<byte[]> Proxy(TcpListener listener, byte[] greetingReply, byte reply)
        {
            return Task.Run(() =>
            {
                using (Socket client = listener.AcceptSocket())
                {
                    // If the caller never closes its socket, the final Receive throws after three
                    // seconds instead of blocking the test.
                    client.ReceiveTimeout = 3000;
                    byte[] greeting = new byte[3];
                    client.Receive(greeting);
                    client.Send(greetingReply);
                    byte[] request = new byte[257];
                    // A request is read only after a whole two-byte greeting reply; after a short
                    // one the server just waits for the close.
                    int length = greetingReply.Length == 2 ? client.Receive(request) : 0;
                    if (length > 0)
                        client.Send(new byte[] { 5, reply, 0, 1, 127, 0, 0, 1, 0, 0 });
                    Assert.Equal(0, client.Receive(request)); // the caller closed its socket
                    return request.Take(length).ToArray();
                }
            });
        }

        [Fact]
        public async Task ConnectsThroughTheProxyOrReportsItsReason()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system pick a free port, which is read back from the bound endpoint.
            ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
            // Version 5, method 0: no authentication.
            byte[] accepted = { 5, 0 };

            Task<byte[]> granted = Proxy(listener, accepted, 0);
            using (Socket s = SocksProxy.ConnectToSocks5Proxy("127.0.0.1", port, "127.0.0.2", 8080))
                Assert.True(s.Connected);
            Assert.Equal(new byte[] { 5, 1, 0, 1, 127, 0, 0, 2, 0x1F, 0x90 }, await granted);

            byte[] host = Encoding.Default.GetBytes("bücher.example"); // the length byte counts the bytes sent
            granted = Proxy(listener, accepted, 0);
            SocksProxy.ConnectToSocks5Proxy("127.0.0.1", port, "bücher.example", 8080).Close();
            // Address type 3 carries the name after its length byte.
            Assert.Equal(new byte[] { 5, 1, 0, 3, (byte)host.Length }.Concat(host).Concat(new byte[] { 0x1F, 0x90 }), await granted);

            // Code 5 is the SOCKS5 reply for a refused connection.
            Task<byte[]> refused = Proxy(listener, accepted, 5);
            ConnectionException e = Assert.Throws<ConnectionException>(() => SocksProxy.ConnectToSocks5Proxy("127.0.0.1", port, "127.0.0.2", 8080));
            Assert.Equal("Connection refused.", e.Message);
            // Awaiting brings out any assertion that failed inside the server task.
            await refused;

            Task<byte[]> shortGreeting = Proxy(listener, new byte[] { 5 }, 0);
            e = Assert.Throws<ConnectionException>(() => SocksProxy.ConnectToSocks5Proxy("127.0.0.1", port, "127.0.0.2", 8080));
            Assert.Equal("Bad response received from proxy server.", e.Message);
            await shortGreeting;
            listener.Stop();
        }
    }
}
