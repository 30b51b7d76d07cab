/*
 * Application exception carrying only a message; the SOCKS5 connect code throws it.
 */
using System;

namespace _1810Tray     
{
	public class ConnectionException:ApplicationException
	{
		public ConnectionException(string message):
			base(message)
		{}
	}
}
