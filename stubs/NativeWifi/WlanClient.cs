// Stand-in for the NativeWifi wrapper of the Windows WLAN service. Without wlan.txt in the program
// folder there is no WLAN interface; with it there is one, and each line is a network in range,
// a '*' before the name marking the connected one.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace NativeWifi
{
    public static class Wlan
    {
        [Flags]
        public enum WlanGetAvailableNetworkFlags { IncludeAllAdhocProfiles = 1, IncludeAllManualHiddenProfiles = 2 }

        [Flags]
        public enum WlanAvailableNetworkFlags { Connected = 1 }

        public enum Dot11BssType { Infrastructure = 1 }

        public struct Dot11Ssid
        {
            public uint SSIDLength;
            public byte[] SSID;
        }

        public struct WlanAvailableNetwork
        {
            public Dot11Ssid dot11Ssid;
            public Dot11BssType dot11BssType;
            public WlanAvailableNetworkFlags flags;
        }
    }

    public class WlanClient
    {
        static readonly string file = Path.Combine(Path.GetDirectoryName(typeof(WlanClient).Assembly.Location), "wlan.txt");

        public WlanInterface[] Interfaces
        {
            get { return File.Exists(file) ? new[] { new WlanInterface() } : new WlanInterface[0]; }
        }

        public class WlanInterface
        {
            public Wlan.WlanAvailableNetwork[] GetAvailableNetworkList(Wlan.WlanGetAvailableNetworkFlags flags)
            {
                return File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0).Select(l =>
                {
                    byte[] ssid = Encoding.ASCII.GetBytes(l.TrimStart('*'));
                    return new Wlan.WlanAvailableNetwork
                    {
                        dot11Ssid = new Wlan.Dot11Ssid { SSID = ssid, SSIDLength = (uint)ssid.Length },
                        dot11BssType = Wlan.Dot11BssType.Infrastructure,
                        flags = l.StartsWith("*") ? Wlan.WlanAvailableNetworkFlags.Connected : 0
                    };
                }).ToArray();
            }
        }
    }
}
