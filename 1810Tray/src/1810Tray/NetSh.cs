/*
 * Manages Windows network settings by running netsh.exe and by reading state through
 * NetworkInterface and a WlanClient: the hosted wireless network, Wi-Fi connect and disconnect,
 * IPv4 address, gateway, DNS, and the WinHTTP and browser proxy. Every netsh command goes through
 * Execute, which runs it hidden, waits, captures its output and logs it via IO.AddLog. The setters
 * first read the current value through GetIP, GetGateway, GetDNS or GetProxy and skip the netsh
 * command when nothing would change. Values placed into command lines pass through Quoted or Token
 * first. The shared static WlanClient feeds ConnectedSSID and FoundSSID, which both inspect only
 * its first interface.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Net;
using NativeWifi;

namespace _1810Tray
{
    class NetSh
    {
        /// <summary>
        /// Decodes raw SSID bytes to text; bytes above 127 come out as '?'.
        /// </summary>
        static private ASCIIEncoding Asciiencoder = new System.Text.ASCIIEncoding();
        /// <summary>
        /// Created once when the type initialises and reused by every Wi-Fi query.
        /// </summary>
        static private WlanClient wlc = new WlanClient();
        /// <summary>
        /// Logs the command exactly as it is run.
        /// </summary>
        static private string Execute(string Command)
        {
            return Execute(Command, Command);
        }
        /// <summary>
        /// LogCommand is written to the log in place of Command, so a secret in the real arguments
        /// can be masked.
        /// </summary>
        static private string Execute(string Command, string LogCommand)
        {
            ProcessStartInfo psi = new ProcessStartInfo("netsh.exe");
            psi.RedirectStandardOutput = true;
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.Arguments = Command;
            Process p = Process.Start(psi);
            try
            {
                // Setting the priority throws if netsh has already exited or cannot be accessed.
                // The error is ignored, and the command simply runs at normal priority.
                p.PriorityClass = ProcessPriorityClass.Idle;
            }catch { }
            // Waits at most 5000 ms. ReadToEnd then blocks until netsh closes its output stream.
            p.WaitForExit(5000);
            string Result = p.StandardOutput.ReadToEnd();
            p.StandardOutput.Close();
            p.Dispose();
            IO.AddLog("NetSh " + LogCommand + "\r\n" +  Result );
            return Result;
        }
        /// <summary>
        /// removes quotes so a value cannot leave its quoted netsh argument
        /// </summary>
        static private string Quoted(string value)
        {
            if (value == null) return null;
            return value.Replace("\"", "");
        }
        /// <summary>
        /// removes quotes and blanks so a value stays a single netsh argument
        /// </summary>
        static private string Token(string value)
        {
            if (value == null) return null;
            return value.Replace("\"", "").Replace(" ", "").Replace("\t", "");
        }
        static public void ReStartVirtualHotspot()
        {
            Execute("wlan start hostednetwork");
        }

        /// <summary>
        /// Disconnects any Wi-Fi client connection, configures the hosted network, then starts it.
        /// The second format call builds the logged copy of the command with the key replaced by
        /// asterisks.
        /// </summary>
        static public void StartVirtualHotspot(string ssid,string passwort)
        {
            Execute("wlan disconnect ");
            Execute(string.Format("wlan set hostednetwork mode=allow ssid=\"{0}\"  key=\"{1}\"", Quoted(ssid), Quoted(passwort)),
                string.Format("wlan set hostednetwork mode=allow ssid=\"{0}\"  key=\"{1}\"", Quoted(ssid), "********"));
            Execute("wlan start hostednetwork");
        }
        static public void StopVirtualHotspot()
        {
            Execute("wlan stop hostednetwork");
        }

        /// <summary>
        /// Returns null when there is no wireless interface, "" when nothing is connected on the
        /// first interface, and otherwise the SSID of the first connected network in the list. Ad
        /// hoc and hidden-profile networks are included in the scan.
        /// </summary>
        static public string  ConnectedSSID
        {
            get { 
                if (wlc.Interfaces.Length == 0) return null;

                foreach (Wlan.WlanAvailableNetwork item in wlc.Interfaces[0].GetAvailableNetworkList(Wlan.WlanGetAvailableNetworkFlags.IncludeAllAdhocProfiles | Wlan.WlanGetAvailableNetworkFlags.IncludeAllManualHiddenProfiles))
                {
                    // Entries without an SSID are skipped, so networks without a name never match.
                    if (item.dot11Ssid.SSIDLength > 0)
                    {
                        string cSSID = Asciiencoder.GetString(item.dot11Ssid.SSID, 0, (int)item.dot11Ssid.SSIDLength);
                        bool cConnected = ((item.flags & Wlan.WlanAvailableNetworkFlags.Connected) == Wlan.WlanAvailableNetworkFlags.Connected);
                        if (cConnected) return cSSID;
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// Scans the first interface, merges duplicate SSIDs, then returns the profile for the
        /// first visible network whose SSID matches one in ssids. It returns null if there is no
        /// interface, no match, or if that first matching network is already connected.
        /// </summary>
        static public Profilenames FoundSSID(List<Profilenames> ssids)
        {
            if (wlc.Interfaces.Length == 0) return null;
            List<network> networks = new List<network>();

            foreach (Wlan.WlanAvailableNetwork item in wlc.Interfaces[0].GetAvailableNetworkList(Wlan.WlanGetAvailableNetworkFlags.IncludeAllAdhocProfiles | Wlan.WlanGetAvailableNetworkFlags.IncludeAllManualHiddenProfiles))
            {
                if (item.dot11Ssid.SSIDLength > 0)
                {
                    string cSSID = Asciiencoder.GetString(item.dot11Ssid.SSID, 0, (int)item.dot11Ssid.SSIDLength);
                    bool cConnected = ((item.flags & Wlan.WlanAvailableNetworkFlags.Connected) == Wlan.WlanAvailableNetworkFlags.Connected);
                    network net = networks.Find(x => x.SSID == cSSID);
                    if (net == null)
                    {
                        // Infrastructure networks are inserted at the front so they are checked
                        // before ad hoc ones. For example, a scan of A (ad hoc), B and C
                        // (infrastructure) gives the order C, B, A.
                        if (item.dot11BssType == Wlan.Dot11BssType.Infrastructure)
                            networks.Insert(0, new network() { SSID = cSSID, connected = cConnected });
                        else
                            networks.Add(new network() { SSID = cSSID, connected = cConnected });
                    }
                    else if (cConnected)
                    {
                        net.connected = true;
                    }
                }
            }
            foreach (network net in networks)
            {
                // SSIDs are compared after ToLower, so the match ignores case.
                Profilenames pn = ssids.Find(x => x.profile.SSID.ToLower() == net.SSID.ToLower());
                if (pn != null)
                {
                    if (net.connected) return null;
                    else return pn;
                }
            }
            return null;
        }

        class network
        {
            public string SSID;
            public bool connected;
        }

        /// <summary>
        /// Returns the Name of the first 802.11 adapter whose description contains "virtual" when
        /// hotspot is true, or lacks it when hotspot is false. Returns "" if no adapter qualifies.
        /// </summary>
        static public string wInterface(bool hotspot)
        {
            /// look for Network Interface Name
            System.Net.NetworkInformation.NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (System.Net.NetworkInformation.NetworkInterface adapter in nics)
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 && hotspot == adapter.Description.ToLower().Contains("virtual")) return adapter.Name;
            }
            return "";
        }
        static public List<string> Interfaces
        {
            get
            {
                List<string> ints = new List<string>();

                string result = Execute("interface show interface");
                // The output is cut at the last dashed separator so the column header lines are
                // skipped.
                result = result.Substring(result.LastIndexOf("-----")); ;

                foreach (string str in result.Split('\r'))
                {
                    // Only pieces containing a run of four spaces are treated as table rows. The
                    // name is the text after the row's last space, trimmed, which also drops the
                    // '\n' left by splitting on '\r'. Names shorter than two characters are
                    // dropped.
                    if (str.Contains("    "))
                    {
                        string intname = str.Substring(str.LastIndexOf(' ')).Trim();
                        if (intname.Length > 1)
                        {
                            ints.Add(intname);
                        }
                    }
                }
                return ints;
            }
        }

        static public void SetIP(string intf, string ip, string gateway)
        {
            // The current IPv4 address and gateway are read from NetworkInterface; "" means none
            // was found.
            string oldIPAdress = GetIP(intf);

            string oldGateway = GetGateway(intf);
            if (ip == oldIPAdress && gateway == oldGateway) return; //no change here

            if (ip == "")
            {
                //to set dhcp you have to set static first
                // we set 1.1.1.1 for prevent the risk of an ip conflict
                Execute(string.Format(" interface ip set address name=\"{0}\" source=static addr={1} ", Quoted(intf), "1.1.1.1"));
                //and then we set it back to dhcp
                Execute(string.Format(" interface ip set address name=\"{0}\" source=dhcp", Quoted(intf)));

                //check setting
                string ipAdress = GetIP(intf);

                //restry same command cause the 1.1.1.1 may already be in network so you will get no dhcp lease
                if (ipAdress == oldIPAdress || ipAdress == "1.1.1.1")
                {
                    //retry if dhcp was not set
                    Execute(string.Format(" interface ip set address name=\"{0}\" source=dhcp", Quoted(intf)));
                }
                return;
            }
            string sCommand = string.Format(" interface ip set address name=\"{0}\" source=static addr={1} mask=255.255.255.0 gateway={2} gwmetric=0", Quoted(intf), Token(ip), Token(gateway));
            Execute(sCommand);
            //check if ip and gateway has been set correctly
            oldGateway = GetGateway(intf);
            // The gateway is read again after the change. A second, gateway-only command is sent
            // only if the adapter does not yet report the requested gateway.
            if (gateway == oldGateway) return;
            //if routing table does not allow new entry please reset first
            Execute(String.Format(" interface ip set address name=\"{0}\" gateway={1} gwmetric=0", Quoted(intf), Token(gateway)));
        }
        /// <summary>
        /// Returns the first IPv4 unicast address of the adapter whose Name equals intf exactly, or
        /// "" if there is no such adapter or it has no IPv4 address.
        /// </summary>
        static private string GetIP(string intf)
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nics)
            {
                if (intf == adapter.Name)
                {
                    IPInterfaceProperties ip = adapter.GetIPProperties();
                    foreach (var item in ip.UnicastAddresses)
                    {
                        if (item.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            return item.Address.ToString(); ;
                        }
                    }
                    // present actually not needed cause there is only one inter network ip address.
                    break;
                }
            }
            return "";

        }
        /// <summary>
        /// Works like GetIP, but takes the first IPv4 gateway address.
        /// </summary>
        static private string GetGateway(string intf)
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nics)
            {
                if (intf == adapter.Name)
                {
                    IPInterfaceProperties ip = adapter.GetIPProperties();
                    foreach (var item in ip.GatewayAddresses)
                    {
                        if (item.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            return item.Address.ToString();
                        }
                    }
                    break;
                }
            }
            return "";

        }
        /// <summary>
        /// get ip-address from result 
        /// </summary>
        /// <param name="result">the result from netsh</param>
        /// <param name="part">text before ip-address</param>
        /// <returns>the found ip-address</returns>
        static private string GetResultPart(string result, string part)
        {
            string restpart = result.Substring(result.IndexOf(part) + part.Length).Trim();
            return restpart.Substring(0, restpart.IndexOf("\r\n"));
        }


        /// <summary>
        /// find current DNS-server
        /// </summary>
        /// <param name="intf">interface name</param>
        /// <returns>dns-server ip-address</returns>

        static private string GetDNS(string intf)
        {
            // Works like GetIP, but takes the first IPv4 DNS server address.
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nics)
            {
                if (intf == adapter.Name)
                {
                    IPInterfaceProperties ip = adapter.GetIPProperties();
                    foreach (IPAddress item in ip.DnsAddresses)
                    {
                        if (item.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            return item.ToString(); ;
                        }
                    }
                    break;
                }
            }
            return "";
        }

        /// <summary>
        /// sets a static DNS Server address in a Interface for port 53
        /// </summary>
        /// <param name="intf">Interface Name</param>
        /// <param name="DNS">DNS-Server-ip</param>
        static public void SetDNS(string intf, string DNS)
        {
            // The DNS server is changed only if it differs from the current one. An empty DNS
            // string switches the interface to DHCP-supplied DNS.
            string oldDNS = GetDNS(intf);
            if (DNS == oldDNS) return;// nothing to do

            if (DNS == "")
            {
                Execute(string.Format(" interface ip set dns name=\"{0}\" source=dhcp", Quoted(intf)));
                return;
            }
            Execute(string.Format(" interface ip set dns name=\"{0}\" source=static addr={1}", Quoted(intf), Token(DNS)));
        }

        static public void ConnectNetwork(string SSID)
        {
            // Quotes are stripped from the SSID so it stays inside its quoted argument.
            Execute(string.Format(" wlan connect \"{0}\" ", Quoted(SSID)));
        }
        public static void DisConnectNetwork()
        {
            Execute(" wlan disconnect ");
        }
        /// <summary>
        /// Clears the WinHTTP proxy, then disables the per-user browser proxy in the registry.
        /// </summary>
        static public void ResetProxy()
        {
            Execute("winhttp reset proxy");
            // CreateSubKey opens the key for writing, creating it if it does not yet exist.
            Microsoft.Win32.RegistryKey internetSettings = Microsoft.Win32.Registry.CurrentUser
              .CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");

            internetSettings.SetValue("ProxyEnable", 0);
            internetSettings.SetValue("ProxyServer", "");
            internetSettings.Close();
        }
        /// <summary>
        /// read current proxy for log purposes
        /// </summary>
        /// <returns>proxy adress</returns>
        static private string GetProxy()
        {
            string result = Execute("winhttp show proxy");
            // This relies on the netsh output containing this label exactly, spaces included.
            return GetResultPart(result, "Proxyserver     :");
        }
        /// <summary>
        /// set WinHTTP proxy
        /// </summary>
        /// <param name="proxy">ip:port of hotspot proxy</param>
        static public void SetProxy(string proxy)
        {
            // A null proxy leaves every proxy setting untouched.
            if (proxy == null) return;
            string oldProxy = GetProxy();
            // The WinHTTP proxy is set only if it differs from the current one.
            if (oldProxy != proxy) Execute(string.Format(" winhttp set proxy proxy-server=\"{0}\"", Quoted(proxy))); // only if changed

            //still set browser proxy?!?! - WINHTTP should handle this but somehow not
            Microsoft.Win32.RegistryKey internetSettings = Microsoft.Win32.Registry.CurrentUser
              .CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");

            // The browser proxy registry values are written on every call, even when the WinHTTP
            // proxy was already correct.
            internetSettings.SetValue("ProxyEnable", 1);
            internetSettings.SetValue("ProxyServer", proxy);
            internetSettings.Close();
        }
    }
}
