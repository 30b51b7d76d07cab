using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace _1810Tray.Tests
{
    public class SocksProxyTests
    {
        /// <summary>
        /// a SOCKS5 proxy on 127.0.0.1 that answers one connect request with the given reply code
        /// and hands back the request it got
        /// </summary>
        static Task<byte[]> Proxy(TcpListener listener, byte reply)
        {
            return Task.Run(() =>
            {
                using (Socket client = listener.AcceptSocket())
                {
                    byte[] greeting = new byte[3];
                    client.Receive(greeting);
                    client.Send(new byte[] { 5, 0 });
                    byte[] request = new byte[10];
                    client.Receive(request);
                    client.Send(new byte[] { 5, reply, 0, 1, 127, 0, 0, 1, 0, 0 });
                    return request;
                }
            });
        }

        [Fact]
        public async Task ConnectsThroughTheProxyOrReportsItsReason()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;

            Task<byte[]> granted = Proxy(listener, 0);
            using (Socket s = SocksProxy.ConnectToSocks5Proxy("127.0.0.1", port, "127.0.0.2", 8080))
                Assert.True(s.Connected);
            Assert.Equal(new byte[] { 5, 1, 0, 1, 127, 0, 0, 2, 0x1F, 0x90 }, await granted);

            Task<byte[]> refused = Proxy(listener, 5);
            ConnectionException e = Assert.Throws<ConnectionException>(() => SocksProxy.ConnectToSocks5Proxy("127.0.0.1", port, "127.0.0.2", 8080));
            Assert.Equal("Connection refused.", e.Message);
            await refused;
            listener.Stop();
        }
    }
}
