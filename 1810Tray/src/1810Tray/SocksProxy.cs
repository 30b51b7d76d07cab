using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
namespace _1810Tray
{
	public class SocksProxy
	{
		private SocksProxy(){}
		/// <summary>
		/// Opens a SOCKS5 connection with no authentication and returns the socket already
		/// connected through to the destination. A destination that isn't an IP literal is sent as
		/// a name for the proxy to resolve.
		/// </summary>
		public static Socket ConnectToSocks5Proxy(string proxyAdress, ushort proxyPort, string destAddress, ushort destPort)
		{
			IPAddress destIpAddress = null;
			//creation of proxyserver end point
			IPAddress proxyIpAddress                    = null;
			byte[] buffer1 = new byte[257];
			byte[] buffer2 = new byte[257];
			try //determine if proxyAddress is ip address or hostname
			{
				proxyIpAddress = IPAddress.Parse(proxyAdress);
			}
			catch(FormatException)// proxy address is string (no valid ip address)
			{
				proxyIpAddress= Dns.GetHostByName(proxyAdress).AddressList[0];
			}
			//determine if destAddress is ip address or string
			try
			{
				destIpAddress= IPAddress.Parse(destAddress);
			}
			catch(FormatException)
			{
			}
            ushort j;

            // The socket is IPv4 only, so the proxy address used must be IPv4. For a host name,
            // the first resolved address is taken.
            IPEndPoint proxyEndpoint                    = new IPEndPoint(proxyIpAddress,proxyPort);
			//creation of connectsocket
			Socket s                                    = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			// coonect to proxy server
			s.Connect(proxyEndpoint);
			// getting proxy credentials
			j=0;
			buffer1[j++]=5; //version
			buffer1[j++]=1; //number of authentication methods
			buffer1[j++]=0; //no authentication
			s.Send(buffer1, j, SocketFlags.None);

			int recv                                    = s.Receive(buffer2,2,0); //version and accepted authentication method
			if(recv!=2)
			{
				s.Close();
				throw new ConnectionException("Bad response received from proxy server.");
			}
			
			if(buffer2[1]==0xff) //cant use methods
			{
				s.Close();
				throw new ConnectionException("None of the authentication method was accepted by proxy server.");
			}
			//connection request
			j=0;
			buffer1[j++]=5; //version
			buffer1[j++]=1; //CONNECT command
			buffer1[j++]=0; //reserved
			byte[] temp;
			if (destIpAddress != null)
			{
				switch(destIpAddress.AddressFamily)
				{
					case AddressFamily.InterNetwork      :
					buffer1[j++]=1; // IP v4 address
					temp=destIpAddress.GetAddressBytes();
					temp.CopyTo(buffer1,j);
					j+=(ushort)temp.Length;
					break;
					case AddressFamily.InterNetworkV6    :
					buffer1[j++]=4; // IP v6 address
					temp=destIpAddress.GetAddressBytes();
					temp.CopyTo(buffer1,j);
					j+=(ushort)temp.Length;
					break;
				}
			}
			else
			{
				buffer1[j++]=3; //domain adress
				temp=Encoding.Default.GetBytes(destAddress);
				// Convert.ToByte throws OverflowException for names longer than 255 bytes.
				buffer1[j++]=System.Convert.ToByte(temp.Length); //length of adress
				temp.CopyTo(buffer1,j);
				j+=(ushort)temp.Length;
			}
			temp=BitConverter.GetBytes(destPort);
			// BitConverter yields host byte order, so copying backwards gives network order on
			// little-endian hosts, e.g. port 1080 is sent as 0x04 0x38.
			for(int index=temp.Length-1;index>=0;index--) // add port number
				buffer1[j++]=temp[index];
			s.Send(buffer1,j,0);

			//connection reply
			s.Receive(buffer2);
			if(buffer2[1]!=0)
			{
				s.Close();
				throw new ConnectionException(errorMsgs[buffer2[1]]);
			}
			return s;
		}

		/// <summary>
		/// Indexed by the reply code in the second byte of the proxy reply, following the SOCKS5
		/// codes 0 to 8.
		/// </summary>
		static string[] errorMsgs =	{
										"Operation completed successfully.",
										"General SOCKS server failure.",
										"Connection not allowed by ruleset.",
										"Network unreachable.",
										"Host unreachable.",
										"Connection refused.",
										"TTL expired.",
										"Command not supported.",
										"Address type not supported.",
										"Unknown error."
									};
	}
}
